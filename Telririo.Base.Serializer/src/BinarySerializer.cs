namespace Telririo.Base.Serializer
{
    using Framework.InputOutput;

    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    ///   Class which can serialize objects to byte arrays or files
    /// </summary>
    internal class BinarySerializer : IBaseSerializer
    {
        #region Fields

        private readonly object _readlock = new object();

        private readonly BinaryFormatter _serializer = new BinaryFormatter();

        private readonly object _writelock = new object();

        #endregion

        #region IBaseSerializer Members

        /// <summary>
        ///   Write the specified object to a file
        /// </summary>
        /// <param name="obj"> Object that will be written to file </param>
        /// <param name="t"> Type of the given object </param>
        /// <param name="path"> Path to file </param>
        public void Write(object obj, Type t, string path)
        {
            // The factory creates a new instance on every call, so this lock only orders writes
            // made through the same instance.
            lock (_writelock)
            {
                TelririoFile s = new TelririoFile(path);
                s.WriteFile(filePath =>
                {
                    // FileMode.Create truncates an existing file, so a smaller object graph leaves
                    // no trailing bytes from the earlier content.
                    using (FileStream fs = new FileStream(filePath, FileMode.Create))
                    {
                        _serializer.Serialize(fs, obj);
                    }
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
            using (MemoryStream ms = new MemoryStream())
            {
                _serializer.Serialize(ms, obj);
                ms.Position = 0; // Reset position for the next read
                byte[] content = ms.ToArray();
                return content;
            }
        }

        /// <summary>
        /// The given stream is disposed when this returns, including when deserialization throws,
        /// so callers cannot reuse it afterwards.
        /// </summary>
        public T ReadStream<T>(Stream stream)
        {
            using (stream)
            {
                // Throws InvalidCastException when the stored graph is not a T.
                return (T) _serializer.Deserialize(stream);
            }
        }

        /// <summary>
        ///   Deserializes a given stream to the specified type
        /// </summary>
        /// <param name="stream"> The stream object </param>
        /// <param name="type"> The type of the object to deserialize to </param>
        /// <returns></returns>
        public object ReadStream(Stream stream, Type type)
        {
            return ReadStream<object>(stream);
        }

        public object Read(Type t, string path)
        {
            // Reads hold their own lock, separate from _writelock, so a read through this instance
            // is not ordered against a write.
            lock (_readlock)
            {
                TelririoFile s = new TelririoFile(path);
                return s.ReadFile<object>(ReadFunc, String.Format("Could not read file \"{0}\"", path));
            }
        }

        private object ReadFunc(string filePath)
        {
            // FileMode.Open throws FileNotFoundException when the file does not exist.
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                return _serializer.Deserialize(fs);
            }
        }

        #endregion
    }
}
