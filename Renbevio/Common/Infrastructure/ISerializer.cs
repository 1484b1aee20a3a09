/*
 * Converts between objects and strings; Deserialize needs the target type as its type argument.
 */
namespace Renbevio.Common.Infrastructure
{
    public interface ISerializer
    {
		T Deserialize<T>(string serialized);

	    string Serialize(object item);
    }
}
