/*
 * Shared base for the service clients: holds a server-state flag and the target server and host
 * names, and builds the HTTP binding that each derived client pairs with its own endpoint address.
 */
using System;
using System.IO.Compression;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Renbevio.Client
{
    public abstract class BaseClient
    {
        #region fields
        protected bool _serverOk = false; //to server not good
        protected const string TARGET_SERVER = "kotol";
        protected const string TARGET_IP = "transit-api.example";
        #endregion
        #region Properties
        public string TargetServer
        {
            get { return BaseClient.TARGET_SERVER; }
        }
        #endregion
        #region methods

        /// <summary>
        /// Raises the message size, buffer size and XML reader quotas to their maximums so large
        /// replies are not rejected, and sets one-minute send, open and receive timeouts.
        /// </summary>
        protected static BasicHttpBinding CreateBasicHttp()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Name = "basicHttpBinding";
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            TimeSpan timeout = new TimeSpan(0, 1, 0);
            binding.SendTimeout = timeout;
            binding.OpenTimeout = timeout;
            binding.ReceiveTimeout = timeout;
            return binding;
        }
        #endregion
    }

}
