/*
 * Carries an exception as event data, set once through the constructor.
 */
using System;

namespace Renbevio.Presentation.Framework
{
  public class ExceptionEventArgs : EventArgs
  {
    public ExceptionEventArgs(Exception Exception)
    {
      this.Exception = Exception;
    }
    public Exception Exception { get; private set; }
  }
}
