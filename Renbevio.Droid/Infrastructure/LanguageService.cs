/*
 * Looks up localized strings in the Android string resources by resource name, resolving the name
 * to an id at runtime on each call.
 */
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Renbevio.Business.Services;

namespace Renbevio.Droid.Infrastructure
{
    public class LanguageService : ILanguageService
    {
        private readonly Context _context;

        public LanguageService(IAndroidContext provider)
        {
            _context = provider.Context;
        }
        
        public string GetString(string key)
        {
            // GetIdentifier returns 0 when no string has this name, and GetString then throws
            // Resources.NotFoundException.
            var res = _context.Resources.GetIdentifier(key, "string", _context.PackageName);
            return _context.Resources.GetString(res);
        }
    }
}
