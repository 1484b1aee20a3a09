/*
 * Stores profiles in an SQLite table and caches the current one, marking the logged-in row with
 * IsLog. CheckTable must run first because it resolves the connection every other method uses.
 * Login and Logout change the flag by deleting the row and reinserting it.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Renbevio.Sqlite;
using MvvmCross.Platform;
using Renbevio.Common;

namespace Renbevio.Business.Services
{
	public class ProfileService : IProfileService
	{
		ISQLiteAsyncConnection _cnx;
		Profile _currentProfile;

		public ProfileService()
		{
		}

		public async Task CheckTable()
		{
			_cnx = Mvx.Resolve<ISQLiteAsyncConnection>();
			await _cnx.CreateTable<Profile>();
		}

		public async Task CreateProfile(Profile p)
		{
			await _cnx.Insert(p);
			_currentProfile = p;
		}

		public Profile GetCurrentProfile()
		{
			return _currentProfile;
		}

		public async Task<bool> GetLogged()
		{
			// When several rows are flagged, the first one returned becomes current; when none
			// are, the cached profile is left unchanged.
			var list = await _cnx.GetTable<Profile>().Where(p => p.IsLog).ToListAsync();
			if (list != null && list.Count > 0)
			{
				_currentProfile = list[0];
				return true;
			}
			else
			{
				return false;
			}
		}
			
		public async Task<Profile> Login(string login, string pass)
		{
			// Mail and password must match exactly; on no match the method returns null and the
			// current profile is unchanged.
			var list = await _cnx.GetTable<Profile>().Where(p => p.Mail.Equals(login) && p.Password.Equals(pass)).ToListAsync();
			if (list != null && list.Count > 0)
			{
				_currentProfile = list[0];
				_currentProfile.IsLog = false;
				await _cnx.Delete(_currentProfile);
				_currentProfile.IsLog = true;
				await _cnx.Insert(_currentProfile);
				return _currentProfile;
			}
			else
			{
				return null;
			}
		}

		public async Task Logout()
		{
			var list = await _cnx.GetTable<Profile>().Where(p => p.IsLog).ToListAsync();
			if (list != null && list.Count > 0)
			{
				_currentProfile = list[0];
				await _cnx.Delete(_currentProfile);
				_currentProfile.IsLog = false;
				await _cnx.Insert(_currentProfile);
			}
			// Cleared even when no row was flagged.
			_currentProfile = null;
		}

		public async Task UpdateProfile(Profile p)
		{
			await _cnx.Update(p);
			_currentProfile = p;
		}
	}
}
