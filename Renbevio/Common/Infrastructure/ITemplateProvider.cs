/*
 * Maps a type, given either as a type argument or through an instance, to an integer template.
 */
namespace Renbevio.Common.Infrastructure
{
	public interface ITemplateProvider
	{
		int GetTemplate<T>();

	    int GetTemplate(object obj);
    }
}
