/*
 * Shows loading indicators on the current top activity in two forms. Show(bool) stacks blocking
 * progress dialogs on the main thread: each true pushes a new dialog and each false pops and
 * closes the newest, so nested callers must pair their calls. ShowNonModal(bool) first wraps the
 * activity's root content in a layout holding an indeterminate horizontal bar, which later calls
 * find again by its tag, and afterwards only toggles that bar's visibility. The parameterless
 * overloads show an indicator and return a disposable that hides it, which suits a using block.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Renbevio.Common.Infrastructure;
using Renbevio.Droid.Extensions;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.Droid.Platform;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Text;
using MvvmCross.Platform;
using Renbevio.Business.Services;
using Color = Android.Graphics.Color;

namespace Renbevio.Droid.Infrastructure
{
    public class ProgressService : IProgressService
    {
        /// <summary>
        /// Each Show(true) pushes here and each Show(false) pops; a false call on an empty stack
        /// does nothing.
        /// </summary>
        private Stack<ProgressDialog> progressDialogs = new Stack<ProgressDialog>();

        IMvxAndroidCurrentTopActivity _mvxAndroidCurrentTopActivity;
        private readonly IMvxMainThreadDispatcher _dispatcher;
        private readonly ILanguageService _languageService;
        private const float _progressBarHeightInDp = 0f;

        public ProgressService(IMvxMainThreadDispatcher dispatcher, IMvxAndroidCurrentTopActivity mvxAndroidCurrentTopActivity)
        {
            _mvxAndroidCurrentTopActivity = mvxAndroidCurrentTopActivity;
            _dispatcher = dispatcher;
            // Resolved from the MvvmCross container at construction, so ILanguageService must be
            // registered before this service is built.
            _languageService = Mvx.Resolve<Renbevio.Business.Services.ILanguageService>();
        }

        public void Show(bool show)
        {
            // Dialogs must be created and shown on the main thread, so the work is posted there,
            // which lets Show be called from any thread.
            _dispatcher.RequestMainThreadAction(() =>
            {
                var activity = _mvxAndroidCurrentTopActivity.Activity;
                if (show)
                {
                    var progressDialog = new ProgressDialog(activity);
                    progressDialogs.Push(progressDialog);
                    progressDialog.SetTitle(string.Empty);
                    // The message is the string resource named popup_loading, read through the
                    // language service.
                    progressDialog.SetMessage(_languageService.GetString("popup_loading"));
                    progressDialog.Show();
                }
                else
                {
                    if (progressDialogs.Any())
                    {
                        var dialog = progressDialogs.Pop();
                        // A dialog that is no longer showing is only removed from the stack.
                        if (dialog != null && dialog.IsShowing)
                        {
                            try
                            {
                                dialog.Dismiss();
                            }
                            catch
                            {
                                //this exception is thrown when the dialog is dismissed before it should be
                                //there's nothing we can do here
                            }
                        }
                    }
                }
            }, true);
        }

        /// <summary>
        /// Unlike Show, this runs on the calling thread and touches views directly, so it must be
        /// called from the UI thread.
        /// </summary>
        public void ShowNonModal(bool show)
        {
            var activity = _mvxAndroidCurrentTopActivity.Activity;
            var mContext = activity.ApplicationContext;

            // The decor view's first child is the activity's content; below it is moved into the
            // wrapper, not copied.
            var rootView = activity.Window.DecorView.RootView as ViewGroup;

            if (rootView == null)
                return;

            // The tag lets later calls find the bar without keeping a field.
            var progressBar = rootView.FindViewWithTag("Progress") as ProgressBar;

            // Only the first show rebuilds the layout; a hide before any show finds no bar and
            // does nothing.
            if (progressBar == null && show)
            {
                var mInflatedView = rootView.GetChildAt(0);
                rootView.RemoveView(mInflatedView);

                //Step 2: create a new container layout
                var relativeLayout = new RelativeLayout(mContext);
                relativeLayout.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

                //Step 3: add the original inflated view to the new wrapper layout
                relativeLayout.AddView(mInflatedView);

                //Step 4: create a progress bar
                progressBar = new ProgressBar(mContext, null, Android.Resource.Attribute.ProgressBarStyleHorizontal);

                // This value has no visible effect while the bar is indeterminate, as it is set
                // just below.
                progressBar.Progress = 25;

                // Full width and its own height at the top of the wrapper; the top margin set
                // below converts _progressBarHeightInDp, which is 0, so the bar starts at the very
                // top.
                progressBar.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                progressBar.Indeterminate = true;
                progressBar.Tag = "Progress";

                (progressBar.LayoutParameters as ViewGroup.MarginLayoutParams).TopMargin= _progressBarHeightInDp.ToPixels();

                //Step 5: add the progress bar to the new wrapper layout
                relativeLayout.AddView(progressBar);

                //Step 6: add the new container layout (with old view and the progress bar) to the activity
                rootView.AddView(relativeLayout);
            }
            else if (progressBar != null)
            {
                // Gone rather than Invisible, so the hidden bar takes no space.
                progressBar.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
                progressBar.Indeterminate = true;
                progressBar.Enabled = true;
            }
        }

        public IDisposable Show()
        {
            Show(true);
            // Disposing calls Show(false), which closes the newest dialog on the stack; if calls
            // interleave, that need not be the dialog this call opened.
            return Disposable.Create(() => Show(false));
        }

        public IDisposable ShowNonModal()
        {
            ShowNonModal(true);
            // Disposing hides the bar but leaves the wrapper layout in place for the next show.
            return Disposable.Create(() => ShowNonModal(false));
        }
    }
}
