using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Renbevio.Business.BP;
using Renbevio.Business.Monitoring;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Business.Services;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Newtonsoft.Json;

namespace Renbevio.Presentation.ViewModels
{
	/// <summary>
	/// Keeps testing the backend endpoints and e-mails alerts on failure and on recovery.
	/// </summary>
	public class MonitoringViewModel : PageViewModel
	{
		#region Data

		private readonly IMailSender _mailSender;
		private readonly MonitoringGateway _gateway;
		private readonly IEnvironmentService _envServ;
		private readonly IMapService _mapService;

		private const int TEST_FREQUENCY = 30000;
		private const int TEST_DELAY = 1000;
		private bool _looping;

		#endregion

		#region C'tor

		public MonitoringViewModel(IMailSender mailService, IEnvironmentService envServ, IMapService mapService)
		{
			_mailSender = mailService;
			_envServ = envServ;
			_mapService = mapService;

			// Testing is on from construction, and the constructor starts the loop at once.
			_gateway = new MonitoringGateway()
			{
				TestingStarted = true,
			};
			MaxTries = 5;

			TestServer();
		}

		#endregion

		#region Testing

		/// <summary>
		/// Runs the four tests in turn, 1 s apart, then waits 30 s before the next round; the loop
		/// stops after a round in which TestingStarted was turned off. While a loop runs, a call
		/// starts no second one.
		/// </summary>
		public async void TestServer()
		{
			if (_looping) return;
			_looping = true;
			while (_gateway.TestingStarted)
			{
				var resOK = await _gateway.TestServerOK();
				ProcessResult(resOK);
				ServerOK = WriteResult(resOK);
				RaisePropertyChanged(() => ServerOK);

				await Task.Delay(TEST_DELAY);

				var resLogin = await _gateway.TestLogin(_envServ.GetIMEI(), _envServ.GetVersion());
				ProcessResult(resLogin);
				Login = WriteResult(resLogin);
				RaisePropertyChanged(() => Login);

				await Task.Delay(TEST_DELAY);

				var resFlattenRoutes = await _gateway.TestGetFlattenRoutes();
				ProcessResult(resFlattenRoutes);
				FlattenRoutes = WriteResult(resFlattenRoutes);
				RaisePropertyChanged(() => FlattenRoutes);

				await Task.Delay(TEST_DELAY);

				var resReports = await _gateway.TestReports();
				ProcessResult(resReports);
				Reports = WriteResult(resReports);
				RaisePropertyChanged(() => Reports);

				await Task.Delay(TEST_FREQUENCY);
			}
			_looping = false;
		}

		/// <summary>
		/// One result leads to an alert mail, a recovery mail, or none.
		/// </summary>
		private void ProcessResult(MonitoringResult res)
		{
			var title = string.Empty;
			var content = string.Empty;

			// fail > failureLimit
			if (res.MaxFailureReached)
			{

				title = $"ALERT : Renbevio server error [{res.Method}]";
				content = $"Date time : {res.MonitoringTime} " +
						  $"\nError Description : {res.ErrorMsg} " +
						  $"\n{Target}" +
						  $"\nRetry count : {res.TotalFails}";
				_mailSender.SendMail(title, content);
			}

			// back to normal conds
			if (res.BackToNormal)
			{
				title = $"INFO : Renbevio function [{res.Method}]";
				content = $"Date time : {res.MonitoringTime} " +
						  $"\n{Target}" +
						  $"\nDescription : the function is now responding well " +
						  $"\n" + res.MonitoringTime;

				_mailSender.SendMail(title, content);
			}
		}

		private string WriteResult(MonitoringResult res)
		{
			return $"{res.Method} Result : {(res.Success ? "Success" : "Fail")}";
		}

		#endregion

		#region Commands

		/// <summary>
		/// Turning testing back on starts a new loop; a loop still waiting in a delay goes on
		/// instead, so only one loop runs.
		/// </summary>
		public ICommand ToggleTesting => new MvxCommand(() =>
		{
			_gateway.TestingStarted = !_gateway.TestingStarted;
			TestServer();
			RaisePropertyChanged(() => IsTesting);
			RaisePropertyChanged(() => MonitoringStarted);
		});

		/// <summary>
		/// The gateway uses MaxTries only after this command runs; the initial 5 is never passed on
		/// without it.
		/// </summary>
		public ICommand UpdateTries => new MvxCommand(() =>
		{
			_gateway.SetMaxTries(MaxTries);
		});

		#endregion

		#region Properties

		public int MaxTries { get; set; }

		public bool IsTesting => _gateway.TestingStarted;

		public string MonitoringStarted => IsTesting ? "Monitoring ON" : "Monitoring OFF";

		public string Target => _gateway.Target;

		public string ServerOK { get; set; }

		public string Login { get; set; }

		public string SetUserPos { get; set; }

		public string FlattenRoutes { get; set; }

		public string Reports { get; set; }

		#endregion
	}
}
