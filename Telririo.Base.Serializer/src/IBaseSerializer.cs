namespace Telririo.Base.Serializer
{
    using System;
    using System.IO;

    /// <summary>
    ///   Defines a general serializing and deserializing interface
    /// </summary>
    public interface IBaseSerializer
    {
        #region Public Methods

        /// <summary>
        ///   Deserializes an object from a file
        /// </summary>
        /// <param name="t"> Type of the object to deserialize </param>
        /// <param name="path"> The path to the serialized file </param>
        /// <returns> The deserialized object </returns>
        object Read(Type t, string path);

        /// <summary>
        /// Both implementations shown dispose the given stream before returning.
        /// </summary>
        T ReadStream<T>(Stream stream);

        /// <summary>
        /// The returned object must be cast by the caller.
        /// </summary>
        object ReadStream(Stream stream, Type type);

        /// <summary>
        ///   Serializes an object to a file
        /// </summary>
        /// <param name="obj"> The object to serialize </param>
        /// <param name="t"> Type of the object to serialize </param>
        /// <param name="path"> Path to file </param>
        void Write(object obj, Type t, string path);

        /// <summary>
        /// Produces the same bytes that Write stores in a file.
        /// </summary>
        byte[] ObjectToByteArray(object obj, Type t);

        #endregion
    }
}
