/*
 * Serializes objects to and from JSON with Newtonsoft.Json, using camel-case property names on
 * every call. One class serves both the app's own serializer interface and the MvvmCross JSON
 * interfaces. The MvvmCross-named methods forward to Deserialize and Serialize or pass the same
 * settings, so each path writes and reads the same shape.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.IO;
using Renbevio.Common.Infrastructure;
using MvvmCross.Platform.Platform;

namespace Renbevio.Droid.Infrastructure
{
    public class JsonSerializer : ISerializer, IMvxJsonConverter, IMvxTextSerializer
    {
        /// <summary>
        /// The camel-case resolver writes a property named FirstName as "firstName"; when reading,
        /// Newtonsoft matches names without regard to case.
        /// </summary>
        private readonly JsonSerializerSettings _settings = new JsonSerializerSettings()
	    {ContractResolver = new CamelCasePropertyNamesContractResolver()};

        public T Deserialize<T>(string serialized)
        {
            return JsonConvert.DeserializeObject<T>(serialized, _settings);
        }

        public string Serialize(object item)
        {
            return JsonConvert.SerializeObject(item, _settings);
        }

        public T DeserializeObject<T>(string serialized)
        {
            return Deserialize<T>(serialized);
        }

        public string SerializeObject(object item)
        {
            return Serialize(item);
        }

        public object DeserializeObject(Type type, string serialized)
        {
            return JsonConvert.DeserializeObject(serialized, type, _settings);
        }

        public T DeserializeObject<T>(Stream stream) 
        {
            // The reader is not disposed, so the caller's stream stays open; reading starts from
            // the stream's current position.
            var reader = new StreamReader(stream);
            return Deserialize<T>(reader.ReadToEnd());
        }
    }
}
