using Android.App;
using Android.OS;
using Android.Webkit;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;

namespace Renbevio.Droid.Views
{
    /// <summary>
    /// Hosts a web page with JavaScript, DOM storage and file access turned on.
    /// </summary>
    [Activity(Label = "GamingView")]
    public class GamingView : BaseActivity<GamingViewModel>
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.GamingView);

            var _localWebView = FindViewById<WebView>(Resource.Id.gwebView);
            _localWebView.SetWebViewClient(new WebViewClient());
            _localWebView.Settings.DomStorageEnabled = true;
            // App cache is pointed at this package's own cache folder.
            _localWebView.Settings.SetAppCachePath("/data/data/" + PackageName + "/cache");
            _localWebView.Settings.AllowFileAccess = true;
            _localWebView.Settings.JavaScriptEnabled = true;
            LoadView(_localWebView);
        }

        private async void LoadView(WebView _localWebView)
        {
           
        }
    }
}
