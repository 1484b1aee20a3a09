/*
 * A generic contract, typed by a result parameter, that exposes only a read-only message
 * identifier.
 */
namespace Renbevio.Presentation.Framework
{
	public interface ISubViewModel<TResult>
	{
		string MessageId { get; }
	}
}
