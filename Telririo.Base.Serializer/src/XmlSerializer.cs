namespace Telririo.Base.Serializer
{
    using Framework.InputOutput;

    using Common.Logging;
    using Common.LockService;

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///   Class which can serialize objects to byte arrays or files in xml format
    /// </summary>
    internal class XmlSerializer : IBaseXmlSerializer
    {
        #region Static Fields

        /// <summary>
        /// Each set pairs prefixes with namespace URIs. GetTypeNamespace picks one by the CLR
        /// namespace of the type being written.
        /// </summary>
        private static readonly XmlSerializerNamespaces C10_NS = new XmlSerializerNamespaces();

        private static readonly XmlSerializerNamespaces OFFICE_S6_NS = new XmlSerializerNamespaces();

        private static readonly XmlSerializerNamespaces OFFICE_S7_NS = new XmlSerializerNamespaces();

        private static readonly LogService LOG = new LogService("serializer(xml)");

        /// <summary>
        /// This is static and keyed by assembly-qualified name, so all instances share one
        /// serializer per type, and same-named types from different assemblies get separate
        /// entries.
        /// </summary>
        private static readonly Dictionary<string, System.Xml.Serialization.XmlSerializer> SERIALIZER_DICT =
            new Dictionary<string, System.Xml.Serialization.XmlSerializer>();

        private static readonly object SERIALIZER_CACHE_LOCK = new object();

        #endregion

        #region Constructors and Destructors

        static XmlSerializer()
        {
            /* Namespace initialization because the generated serializer are incomplete when using the default 
               constructor */
            OFFICE_S6_NS.Add("cfg", "http://telririo.com/configfwk/datamodel");
            OFFICE_S6_NS.Add("office", "http://telririo.com/datamodel/ger");

            OFFICE_S7_NS.Add("cfg", "http://telririo/scala/data/core");
            OFFICE_S7_NS.Add("office", "http://telririo/scala/data");

            C10_NS.Add("controller", "http://telririo.com/datamodel/ger/controller");
        }

        #endregion

        #region Fields

        private readonly object _readlock = new object();

        private readonly object _writelock = new object();

        protected readonly Encoding _enc;

        #endregion

        #region Constructors and Destructors

        public XmlSerializer()
        {
            // No byte order mark is written, so the bytes start directly with the XML declaration
            // and ObjectToXml returns no leading U+FEFF.
            _enc = new UTF8Encoding(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///   Initializes a serializer for a specific type
        /// </summary>
        /// <param name="t"> </param>
        public static void Init(Type t)
        {
            GetTypeSerializer(t);
        }

        /// <summary>
        ///   Write the specified object to a file
        /// </summary>
        /// <param name="obj"> Object that will be written to file </param>
        /// <param name="t"> Type of the given object </param>
        /// <param name="path"> Path to file </param>
        public void Write(object obj, Type t, string path)
        {
            // The lock is per instance, and the factory creates a new instance on every call.
            using (new Lock(_writelock))
            {
                new TelririoFile(path).WriteFile(filePath =>
                {
                    // The object is serialized fully in memory first, so a serialization error
                    // throws before the file is created or truncated.
                    byte[] content = ObjectToByteArray(obj, t);

                    File.WriteAllBytes(filePath, content);
                }, String.Format("Could not write file \"{0}\"", path));
            }
        }

        /// <summary>
        ///   Converts a given object to a byte array
        /// </summary>
        /// <param name="obj"> Object to serialize </param>
        /// <param name="t"> Type of the given object </param>
        /// <returns> Serialized object </returns>
        public byte[] ObjectToByteArray(object obj, Type t)
        {
            byte[] content = null;

            using (MemoryStream ms = new MemoryStream())
            {
                System.Xml.Serialization.XmlSerializer serializer;

                // On first use of t this builds and caches a serializer. A null t throws.
                serializer = GetTypeSerializer(t);

                try
                {
                    using (TextWriter sw = new StreamWriter(ms, _enc))
                    {
                        XmlSerializerNamespaces ns = GetTypeNamespace(t);
                        // A null or empty set falls back to the overload that chooses its own
                        // namespace declarations.
                        if (ns != null && ns.Count > 0)
                        {
                            serializer.Serialize(sw, obj, ns);
                        }
                        else
                        {
                            serializer.Serialize(sw, obj);
                        }

                        content = ms.ToArray();
                        ms.Flush();
                        sw.Flush();
                        serializer = null;
                    }
                }
                catch (Exception e)
                {
                    LOG.Error("object -> xml", e);
                    // XmlSerializer usually wraps the real cause in InvalidOperationException.
                    // Every level of the chain is logged, then the original is rethrown with its
                    // stack intact.
                    for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                    {
                        LOG.Error("  object -> xml (InnerException)", inner);
                    }
                    throw;
                }
            }

            return content;
        }

        /// <summary>
        ///   Converts a given object to a xml string
        /// </summary>
        /// <param name="obj"> Object to serialize </param>
        /// <param name="t"> Type of the given object </param>
        /// <returns> Serialized object </returns>
        public string ObjectToXml(object obj, Type t)
        {
            // The bytes are decoded with the same encoding that wrote them.
            return _enc.GetString(ObjectToByteArray(obj, t));
        }

        private XmlSerializerNamespaces GetTypeNamespace(Type t)
        {
            // Types declared outside any namespace have a null Namespace and get the default
            // declarations.
            if (t.Namespace == null)
            {
                return null;
            }

            // The match is exact and case-sensitive, so nested namespaces of these fall to the
            // default.
            switch (t.Namespace)
            {
                case "com.telririo.datamodel.ger.controller":
                    {
                        return C10_NS;
                    }
                case "com.telririo.datamodel.ger":
                    {
                        return OFFICE_S6_NS;
                    }
                case "Telririo.Scala7.Data":
                    {
                        return OFFICE_S7_NS;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        ///   Deserializes a given stream to the specified type
        /// </summary>
        /// <param name="t"> Type to deserialize the given object to </param>
        /// <param name="path"> Path to file </param>
        /// <returns> Deserialized object </returns>
        public object Read(Type t, string path)
        {
            using (new Lock(_readlock))
            {
                // A missing file yields null instead of an exception. Read<T> with a value type T
                // then throws NullReferenceException on unboxing.
                if (!File.Exists(path))
                {
                    return null;
                }

                TelririoFile s = new TelririoFile(path);
                return s.ReadFile<object>(filePath =>
                {
                    byte[] content = File.ReadAllBytes(filePath);
                    return ReadBytes(content, t);
                }, String.Format("Could not read file \"{0}\"", path));
            }
        }

        public T Read<T>(String path)
        {
            return (T) Read(typeof (T), path);
        }

        /// <summary>
        ///   Deserializes the given byte array to the specified type
        /// </summary>
        /// <param name="b"> Byte array to deserialize </param>
        /// <param name="t"> Type to deserialize the given object to </param>
        /// <returns> Deserialized object </returns>
        public object ReadBytes(byte[] b, Type t)
        {
            // b must not be null, or MemoryStream throws ArgumentNullException.
            using (MemoryStream memoryStream = new MemoryStream(b))
            {
                return ReadStream(memoryStream, t);
            }
        }

        public T ReadBytes<T>(byte[] b)
        {
            return (T) ReadBytes(b, typeof (T));
        }

        /// <summary>
        ///   Deserializes a given stream to the specified type
        /// </summary>
        /// <param name="stream"> The stream object </param>
        /// <param name="t"> The type of the object to deserialize to </param>
        /// <returns></returns>
        /// Normalization is set to false because we do not need it
        public object ReadStream(Stream stream, Type t)
        {
            // Passing true lets a byte order mark override the UTF-8 default. Disposing the reader
            // also closes the caller's stream.
            using (StreamReader sr = new StreamReader(stream, _enc, true))
            {
                try
                {
                    // With XmlResolver null, external resources referenced by the document are not
                    // loaded. With Normalization off, attribute values are returned as written.
                    var xmlReader = new XmlTextReader(sr)
                    {
                        Normalization = false,
                        XmlResolver = null
                    };
                    object result = GetTypeSerializer(t).Deserialize(xmlReader);
                    stream.Flush();
                    return result;
                }
                catch (Exception e)
                {
                    LOG.Error("xml -> object", e);
                    for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                    {
                        LOG.Error("  xml -> object (InnerException)", inner);
                    }
                    throw;
                }
            }
        }

        public T ReadStream<T>(Stream stream)
        {
            return (T) ReadStream(stream, typeof (T));
        }

        #endregion

        #region Private Methods

        private static System.Xml.Serialization.XmlSerializer GetTypeSerializer(Type t)
        {
            // One lock guards both the lookup and the Add, so concurrent first calls for a type
            // never build two serializers or hit a duplicate-key exception.
            using (new Lock(SERIALIZER_CACHE_LOCK))
            {
                System.Xml.Serialization.XmlSerializer result;
                string key = t.AssemblyQualifiedName;

                if (!SERIALIZER_DICT.ContainsKey(key))
                {
                    // Building an XmlSerializer for a type generates serialization code and is
                    // costly, so entries are kept for the life of the process. The handlers are
                    // attached once per type.
                    result = new System.Xml.Serialization.XmlSerializer(t);
                    result.UnknownNode += SerializerUnknownNode;
                    result.UnknownAttribute += SerializerUnknownAttribute;
                    SERIALIZER_DICT.Add(key, result);
                    LOG.DebugFormat("initialized xml serializer({0})", key);
                }
                else
                {
                    result = SERIALIZER_DICT[key];
                }

                return result;
            }
        }

        /// <summary>
        /// Unknown elements do not fail deserialization. They are skipped and only logged at debug
        /// level.
        /// </summary>
        private static void SerializerUnknownNode(object sender, XmlNodeEventArgs e)
        {
            LOG.DebugFormat(String.Format("Unknown Node:{0}\t{1}", e.Name, e.Text));
        }

        private static void SerializerUnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            XmlAttribute attr = e.Attr;
            LOG.DebugFormat(String.Format("Unknown attribute {0}='{1}'", attr.Name, attr.Value));
        }

        #endregion
    }
}
