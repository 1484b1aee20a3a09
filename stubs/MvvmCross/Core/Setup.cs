// Stands in for MvvmCross.Core.Platform (MvxSetup): the portable start-up sequence a platform setup extends.
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.IoC;
using MvvmCross.Plugins.DownloadCache;
using MvvmCross.Plugins.File;

namespace MvvmCross.Core.Platform
{
    /// <summary>
    /// Initialize(): fresh IoC container, main-thread dispatcher, view presenter, view model loader,
    /// plugins (file store, downloader), InitializeFirstChance, the app (registered as IMvxApplication,
    /// then Initialize()), InitializeLastChance. The app start is then Mvx.Resolve&lt;IMvxAppStart&gt;().
    /// </summary>
    public abstract class MvxSetup
    {
        public virtual void Initialize()
        {
            InitializeIoC();
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(CreateMainThreadDispatcher());
            Mvx.RegisterSingleton<IMvxViewPresenter>(CreateViewPresenter());
            Mvx.RegisterSingleton<IMvxViewModelLoader>(CreateViewModelLoader());
            LoadPlugins();
            InitializeFirstChance();
            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
            InitializeLastChance();
        }

        protected virtual void InitializeIoC() => MvxSimpleIoCContainer.Initialize();

        protected virtual IMvxMainThreadDispatcher CreateMainThreadDispatcher() => new MvxInlineMainThreadDispatcher();

        protected abstract IMvxViewPresenter CreateViewPresenter();

        protected virtual IMvxViewModelLoader CreateViewModelLoader() => new MvxViewModelLoader();

        /// <summary>Registers the File and DownloadCache plugins.</summary>
        protected virtual void LoadPlugins()
        {
            Mvx.RegisterSingleton<IMvxFileStore>(CreateFileStore());
            Mvx.RegisterSingleton<IMvxHttpFileDownloader>(new MvxHttpFileDownloader());
        }

        protected virtual IMvxFileStore CreateFileStore() => new MvxFileStore();

        protected virtual void InitializeFirstChance() { }

        protected abstract IMvxApplication CreateApp();

        protected virtual void InitializeLastChance() { }
    }
}
