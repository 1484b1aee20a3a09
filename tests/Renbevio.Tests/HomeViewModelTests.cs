/*
 * Builds the app's services with an offline environment and a language service that echoes keys,
 * then checks HomeViewModel. Offline, it shows one ticker carrying the raw key no_connection.
 * Quickly typed filters reach IFavoriteService as a single FilterChanged with the last value.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Presentation;
using Renbevio.Presentation.ViewModels;
using Xunit;

namespace Renbevio.Tests
{
    public class HomeViewModelTests
    {
        private class Environment : IEnvironmentService
        {
            public string GetIMEI() => "test-device";
            public string GetVersion() => "1.0";
            public bool HasNetwork() => false;
        }

        private class Language : ILanguageService
        {
            public string GetString(string key) => key;
        }

        [Fact]
        public async Task TypedFilterReachesTheFavouritesAfterThePause()
        {
            MvxSimpleIoCContainer.Initialize();
            Mvx.RegisterSingleton<IEnvironmentService>(new Environment());
            Mvx.RegisterSingleton<ILanguageService>(new Language());
            // Every creatable type in the services' assembly whose name ends in Service is
            // registered under its interfaces as a lazy singleton.
            typeof(FavoriteService).Assembly.CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
            new App(App.AppType.Renbevio).Initialize();
            // A plain SynchronizationContext posts continuations to the thread pool, so work the
            // view model posts can run without a UI thread.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            var received = new List<string>();
            Mvx.Resolve<IFavoriteService>().FilterChanged += (s, e) => { lock (received) received.Add(e.Filter); };
            var home = Mvx.IocConstruct<HomeViewModel>();
            Assert.Equal("no_connection", Assert.Single(home.Tickers).Description);

            home.Filter = "1";
            home.Filter = "12";
            // Waits at most 40 × 50 ms, two seconds, for "12"; "1" was replaced within the pause
            // and must never arrive.
            for (int i = 0; i < 40 && !received.Contains("12"); i++)
                await Task.Delay(50);

            // Null filters are ignored; anything else besides a single "12" fails.
            lock (received)
                Assert.Equal(new[] { "12" }, received.FindAll(f => f != null));
        }
    }
}
