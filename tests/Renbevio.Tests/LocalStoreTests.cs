/*
 * Runs the favourite and profile services against a fresh SQLite file in each test. NewDatabase
 * resets the IoC container and registers a connection to a uniquely named temporary file. Each
 * service creates its table with CheckTable before use.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Sqlite;
using Xunit;

namespace Renbevio.Tests
{
    public class LocalStoreTests
    {
        private static void NewDatabase()
        {
            MvxSimpleIoCContainer.Initialize();
            var path = Path.Combine(Path.GetTempPath(), "renbevio-test-" + Guid.NewGuid().ToString("N") + ".db");
            Mvx.RegisterSingleton<ISQLiteAsyncConnection>(new SQLiteAsyncConnectionWrapper(path));
        }

        [Fact]
        public async Task FavouritesAreStoredOnceAndDeleted()
        {
            NewDatabase();
            var service = new FavoriteService();
            await service.CheckTable();

            // The same identifier added twice must leave one row, and the stop favourite is kept
            // under its own type.
            await service.AddFavorites(new Favorites { Identifier = "12|Harbour", FavType = FavoritesType.Routes });
            await service.AddFavorites(new Favorites { Identifier = "12|Harbour", FavType = FavoritesType.Routes });
            await service.AddFavorites(new Favorites { Identifier = "stop-3", FavType = FavoritesType.BusStop });

            Assert.Single(await service.GetFavorites(FavoritesType.Routes));
            Assert.True(await service.IsFavorite("stop-3"));

            // Deletion goes by Identifier alone; the object passed carries no type.
            await service.DeleteFavorite(new Favorites { Identifier = "stop-3" });
            Assert.False(await service.IsFavorite("stop-3"));
            Assert.Empty(await service.GetFavorites(FavoritesType.BusStop));
        }

        [Fact]
        public async Task ProfileLogsInAndOut()
        {
            NewDatabase();
            var service = new ProfileService();
            await service.CheckTable();
            await service.CreateProfile(new Profile { Mail = "rider@example.org", Password = "secret" });

            // A wrong password returns null and logs nobody in. The right one returns a profile
            // marked IsLog, and Logout clears both the logged flag and the current profile.
            Assert.Null(await service.Login("rider@example.org", "wrong"));
            Assert.False(await service.GetLogged());

            var profile = await service.Login("rider@example.org", "secret");
            Assert.True(profile.IsLog);
            Assert.True(await service.GetLogged());

            await service.Logout();
            Assert.False(await service.GetLogged());
            Assert.Null(service.GetCurrentProfile());
        }
    }
}
