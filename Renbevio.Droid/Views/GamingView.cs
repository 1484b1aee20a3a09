/*
 * Activity that shows a web view set up for scripted pages, with DOM storage, file access and an
 * app cache directory inside the package's data folder.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;

namespace Renbevio.Droid.Views
{
    [Activity(Label = "GamingView")]
    public class GamingView : BaseActivity<GamingViewModel>
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.GamingView);

            var webView = FindViewById<WebView>(Resource.Id.gwebView);
            // A plain WebViewClient keeps link navigation inside this view instead of handing it
            // to a browser.
            webView.SetWebViewClient(new WebViewClient());
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.SetAppCachePath("/data/data/" + PackageName + "/cache");
            webView.Settings.AllowFileAccess = true;
            webView.Settings.JavaScriptEnabled = true;
            LoadView(webView);
        }

        private async void LoadView(WebView webView)
        {
           
        }
    }
}
