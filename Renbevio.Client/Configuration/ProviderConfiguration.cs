/*
 * Loads the agency list from a JSON file embedded in this assembly, reading the resource stream
 * asynchronously and deserializing it with Json.NET. Callers get null instead of an exception when
 * the text can't be parsed.
 */
using Renbevio.Client.User;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;

namespace Renbevio.Client.Configuration
{
    public class ProviderConfiguration
    {
        #region Private Static Final Variables

        /// <summary>
        /// Must match the embedded resource's manifest name exactly, including the namespace
        /// prefix.
        /// </summary>
        private const string AGENCY_FILE = "Renbevio.Client.Configuration.AgencyList.json";

        #endregion Private Static Final Variables

        #region Public Methods

        public async Task<List<Agency>> GetAgencies()
        {
            // The resource is looked up in the assembly that defines this class.
            using (var resource = GetType().GetTypeInfo().Assembly.GetManifestResourceStream(AGENCY_FILE))
            {
                using (var streamReader = new StreamReader(resource))
                {
                    var contents = await streamReader.ReadToEndAsync();

                    try
                    {
                        return JsonConvert.DeserializeObject<List<Agency>>(contents);
                    }
                    catch (Exception)
                    {
                        // Only deserialization errors are caught, so read failures still
                        // propagate. Callers must check for null.
                        return null;
                    }

                }
            }
        }

        #endregion Public Methods

    }
}
