namespace Telririo.Base.Serializer
{
    using System;

    /// <summary>
    ///   Defines a general serializing and deserializing interface which
    ///   can serialize objects to xml files
    /// </summary>
    public interface IBaseXmlSerializer : IBaseSerializer
    {
        #region Public Methods

        /// <summary>
        ///   Converts an object to its xml representation
        /// </summary>
        /// <param name="obj"> The object to convert </param>
        /// <param name="t"> Type of the given object </param>
        /// <returns> The xml representation of the object </returns>
        string ObjectToXml(object obj, Type t);

        /// <summary>
        /// Casts the result of Read(Type, string); a missing file yields null.
        /// </summary>
        T Read<T>(String path);

        object ReadBytes(Byte[] bytes, Type type);

        /// <summary>
        /// The cast throws if the document deserializes to another type.
        /// </summary>
        T ReadBytes<T>(byte[] b);

        #endregion
    }
}
