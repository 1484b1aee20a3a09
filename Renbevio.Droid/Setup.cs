/*
 * Configures the MvvmCross container for the Android app in two phases. InitializeFirstChance
 * registers the platform services, most as lazy singletons built on first resolve. It then
 * registers every creatable type named with a Service ending in the business assembly, the
 * database downloader, and a SQLite connection on a file in the personal folder.
 * InitializeLastChance waits for the favourite and planner tables to be checked, then starts the
 * user service's map subscription and positioning. The edition and the mail settings come from
 * environment variables with defaults.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.IoC;
using Renbevio.Business.Analytics;
using Renbevio.Business.BP;
using Renbevio.Business.Database;
using Renbevio.Business.Services;
using Renbevio.Business.Services.LocationService;
using Renbevio.Common;
using Renbevio.Common.Extentions;
using Renbevio.Common.Infrastructure;
using Renbevio.Droid.Converters;
using Renbevio.Droid.Infrastructure;
using Renbevio.Droid.PlateformIntegration;
using Renbevio.Droid.Services;
using Renbevio.Droid.Services.LocationService;
using Renbevio.Presentation;
using Renbevio.Sqlite;

namespace Renbevio.Droid
{
    /// <summary>
    /// Creates the app and registers the platform's services and the business services.
    /// </summary>
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext) : base(applicationContext)
        {
        }

        /// <summary>
        /// The edition is a setting of the device: RENBEVIO_EDITION=Monitoring starts the
        /// monitoring edition, anything else the rider's.
        /// </summary>
        protected override IMvxApplication CreateApp()
        {
            App.AppType edition;
            // If RENBEVIO_EDITION is unset, the default name gives the rider edition, and any
            // value that is not an AppType name also falls back to it. Enum.TryParse is
            // case-sensitive in this form, and it also accepts a numeric string as that AppType
            // value.
            return new App(Enum.TryParse(Setting("RENBEVIO_EDITION", "Renbevio"), out edition) ? edition : App.AppType.Renbevio);
        }

        private static string Setting(string name, string defaultValue)
        {
            // An empty variable is returned as it is; only an unset one takes the default.
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        protected override System.Collections.Generic.IEnumerable<Type> ValueConverterHolders => new[] { typeof(AppConverters) };

        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();

            // These two are instances created now, while the lines after register types built on
            // first resolve.
            Mvx.RegisterSingleton<IAndroidContext>(new AndroidContext(ApplicationContext));
            Mvx.RegisterSingleton(new LocationServiceSettings());
            Mvx.LazyConstructAndRegisterSingleton<ILocationService, LocationService>();
            Mvx.LazyConstructAndRegisterSingleton<IMapService, MapService>();
            Mvx.LazyConstructAndRegisterSingleton<ILanguageService, LanguageService>();
            Mvx.LazyConstructAndRegisterSingleton<IImageManager, ImageManager>();
            Mvx.LazyConstructAndRegisterSingleton<ISystemClockEngine, SystemClockEngine>();
            Mvx.LazyConstructAndRegisterSingleton<IEnvironmentService, EnvironmentService>();
            Mvx.LazyConstructAndRegisterSingleton<IFileManager, FileManager>();
            Mvx.LazyConstructAndRegisterSingleton<ITemplateProvider, RenbevioTemplateProvider>();
            Mvx.LazyConstructAndRegisterSingleton<IPickerService, PickerService>();
            Mvx.LazyConstructAndRegisterSingleton<IProgressService, ProgressService>();
            Mvx.LazyConstructAndRegisterSingleton<ISerializer, JsonSerializer>();
            Mvx.LazyConstructAndRegisterSingleton<ITextToSpeechService, DroidTextToSpeechService>();
            Mvx.LazyConstructAndRegisterSingleton<IMessageService, MessageService>();
            Mvx.LazyConstructAndRegisterSingleton<IAnalyticsService, AnalyticsService>();
            // If RENBEVIO_SMTP_PORT holds a non-numeric value, int.Parse throws and setup stops
            // here.
            Mvx.RegisterSingleton(new MailSenderSettings
            {
                Host = Setting("RENBEVIO_SMTP_HOST", "localhost"),
                Port = int.Parse(Setting("RENBEVIO_SMTP_PORT", "2525")),
                From = Setting("RENBEVIO_MAIL_FROM", "monitoring@renbevio.example"),
                To = Setting("RENBEVIO_MAIL_TO", "operations@renbevio.example")
            });
            Mvx.LazyConstructAndRegisterSingleton<IMailSender, MailSender>();

            // Convention registration: each creatable class in UserService's assembly whose name
            // ends in Service is registered against the interfaces it implements and built lazily
            // on first resolve.
            typeof(UserService).Assembly.CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
            Mvx.LazyConstructAndRegisterSingleton<IDbDownloader, DbDownloader>();
            // The factory runs on first resolve, so IFileManager is resolved only at that point.
            // The database file name inside the personal folder is fixed.
            Mvx.LazyConstructAndRegisterSingleton<ISQLiteAsyncConnection>(() =>
                new SQLiteAsyncConnectionWrapper(Path.Combine(Mvx.Resolve<IFileManager>().PersonalFolder, "renbevio_local.db3")));
        }

        /// <summary>
        /// Opens the local tables and sets the position loop going: the rider's positions are
        /// sent and what is around the map centre is fetched again as the map moves.
        /// </summary>
        protected override void InitializeLastChance()
        {
            base.InitializeLastChance();

            // Blocks startup until both table checks finish. A failed check surfaces here as an
            // AggregateException.
            Task.WaitAll(Mvx.Resolve<IFavoriteService>().CheckTable(), Mvx.Resolve<IPlannerService>().CheckTable());

            var userService = Mvx.Resolve<IUserService>();
            // The map-moving subscription is set up first, then positioning is started, then
            // sending of the user's position is started.
            userService.SubscribeToMapMoving();
            userService.StartPositioning();
            userService.SetUserPosition().DoTheJob();
        }
    }
}
