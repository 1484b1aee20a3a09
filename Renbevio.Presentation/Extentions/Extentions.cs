using System;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Renbevio.Common.Infrastructure;

namespace Renbevio.Presentation.Extentions
{
  public static class Extentions
  {
    /// <summary>
    /// The member that a selector such as x => x.Filter reads, or null when it reads none.
    /// </summary>
    public static MemberExpression GetMemberExpression(this LambdaExpression expression)
    {
      var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
      return body as MemberExpression;
    }

    public static T DisposeWith<T>(this T disposable, CompositeDisposable subscriptions) where T : IDisposable
    {
      subscriptions.Add(disposable);
      return disposable;
    }

    /// <summary>
    /// Shows the progress indicator while the task runs.
    /// </summary>
    public static async Task ShowProgress(this Task task)
    {
      using (Mvx.Resolve<IProgressService>().Show())
        await task;
    }

    public static async Task<T> ShowProgress<T>(this Task<T> task)
    {
      using (Mvx.Resolve<IProgressService>().Show())
        return await task;
    }
  }
}
