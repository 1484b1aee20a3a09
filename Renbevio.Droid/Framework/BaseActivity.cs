/*
 * Common base for activities whose view models derive from BaseViewModel; it replaces the default
 * back action with the app's close prompt.
 */
using Android.App;
using Renbevio.Business.Services;
using Renbevio.Presentation.Framework;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace Renbevio.Droid.Framework
{
    public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : BaseViewModel
    {
        private readonly IMessageService _messageService;
        
        public BaseActivity()
        {
            // Resolved in the constructor, so the IoC container must be ready before any subclass
            // activity is created.
            _messageService = Mvx.Resolve<IMessageService>();
        }

        public override void OnBackPressed()
        {
            _messageService.ShowClose();
        }
        
    }
}
