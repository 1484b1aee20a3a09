/*
 * Extends the command contract with an awaitable execution method that takes one parameter.
 */
using System.Windows.Input;
using System.Threading.Tasks;

namespace Renbevio.Presentation.Framework
{
	public interface IAsyncCommand : ICommand
	{
		Task ExecuteAsync(object paramerter);
	}
}
