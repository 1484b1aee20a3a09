/*
 * Base for page view models that clears its subscriptions when the view unloads and offers a
 * command that closes the page.
 */
using MvvmCross.Core.ViewModels;
using System.Windows.Input;
using Renbevio.Presentation.Extentions;

namespace Renbevio.Presentation.Framework
{
  public abstract class PageViewModel : BaseViewModel
  {
    protected PageViewModel()
    {
    }

    public virtual void OnViewUnloaded()
    {
      Subscriptions.Clear();
    }

    public virtual ICommand CloseCommand
    {
      get { return this.GetCommand(()=>Close(this)); }
    }
  }
}
