/*
 * Converts between objects and gzip-compressed XML bytes: Serialize writes an object with
 * XmlSerializer and gzips the result, and DeSerialize reverses this, ungzipping first unless the
 * caller says the bytes are plain XML.
 */
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace Renbevio.Client
{
    public static class RenbevioSerializer
    {

        #region DeSerialize
        /// <summary>
        /// With the default uncompress_IT of true the input must be gzip data, such as Serialize
        /// produces; pass false for raw XML. The root element must match T, or XmlSerializer
        /// throws.
        /// </summary>
        public static T DeSerialize<T>(byte[] data, bool uncompress_IT = true)
        {
            object ret = null;
            if (uncompress_IT)
            {
                MemoryStream ms = new MemoryStream(UnCompress(data));

                XmlSerializer serializer = new XmlSerializer(typeof(T));

                ret = serializer.Deserialize(ms);
            }
            else
            {
                MemoryStream ms = new MemoryStream(data);

                XmlSerializer serializer = new XmlSerializer(typeof(T));

                ret = serializer.Deserialize(ms);
            }
            return (T)ret;


        }

        #region helpers
        public static byte[] Compress(byte[] raw)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                // The gzip stream is disposed before ToArray so its final block is written. With
                // leaveOpen false that disposal also closes memory, but ToArray still works on a
                // closed MemoryStream.
                using (GZipStream gzip = new GZipStream(memory, CompressionMode.Compress, false))
                {
                    gzip.Write(raw, 0, raw.Length);
                }

                return memory.ToArray();
            }
        }

        public static byte[] UnCompress(byte[] raw)
        {
            using (MemoryStream memory = new MemoryStream(raw))
            {
                using (GZipStream gzip = new GZipStream(memory, CompressionMode.Decompress))
                {
                    using (MemoryStream os = new MemoryStream())
                    {
                        gzip.CopyTo(os);
                        return os.ToArray();
                    }
                }
            }
        }

        public static byte[] Serialize(object data)
        {
            // The serializer is built from the runtime type of data, so a null argument throws
            // before anything is written.
            XmlSerializer serializer = new XmlSerializer(data.GetType());
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, data);
                ms.Position = 0;
                return Compress(ms.ToArray());
            }
        }
        #endregion
        #endregion
    }

}
