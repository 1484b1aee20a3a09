using MvvmCross.Core.ViewModels;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Platform;
using Renbevio.Common;
using Renbevio.Presentation.Framework;
using MvvmCross.Platform.IoC;

namespace Renbevio.Presentation
{
    public class App : MvxApplication
    {
        public enum AppType
        {
            Renbevio,
            Monitoring
        }

		public AppType AType { get; private set; }

		public App(AppType t)
		{
			AType = t;
		}

		public override  void Initialize()
        {
            // Every creatable type whose name ends in "Service" is registered under its interfaces
            // as a lazy singleton, built on first resolve.
            CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();

			// The rider edition starts at HomeViewModel, the monitoring edition at
			// MonitoringViewModel. Any other AType value registers no start.
			switch (AType) {
			case AppType.Renbevio:
				RegisterAppStart<HomeViewModel>();
				break;
			case AppType.Monitoring:
				RegisterAppStart<MonitoringViewModel>();
				break;
			}
        }
    }
}
