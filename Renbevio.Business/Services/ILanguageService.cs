/*
 * Declares a single lookup that returns a string for a given key.
 */
namespace Renbevio.Business.Services
{
    public interface ILanguageService
    {
        string GetString(string key);
    }
}
