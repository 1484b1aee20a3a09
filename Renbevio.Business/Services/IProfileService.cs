/*
 * Declares profile storage with a current profile, plus credential login, a logged-in check and
 * logout, all behind a table check.
 */
using Renbevio.Common;
using System.Threading.Tasks;

namespace Renbevio.Business.Services
{
	public interface IProfileService
	{
		Task CheckTable();
		Task CreateProfile(Profile p);
		Profile GetCurrentProfile();
		Task UpdateProfile(Profile p);
		Task<Profile> Login(string login, string pass);
		Task<bool> GetLogged();
		Task Logout();
	}
}
