namespace Telririo.Base.Serializer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///   Factory which can provide reliable instances for the serializers
    /// </summary>
    public static class SerializerFactory
    {
        #region Static Methods

        /// <summary>
        ///   Provides an instance of the binary serializer
        /// </summary>
        /// <returns></returns>
        public static IBaseSerializer GetBinarySerializer()
        {
            // Each call returns a new instance whose read and write locks are not shared with
            // other instances.
            return new BinarySerializer();
        }

        /// <summary>
        ///   Provides an instance of the xml serializer
        /// </summary>
        /// <returns></returns>
        public static IBaseXmlSerializer GetXmlSerializer()
        {
            // Each call returns a new instance, but the per-type serializers are cached statically
            // and shared by all of them.
            return new XmlSerializer();
        }

        /// <summary>
        ///   Initializes a serializer for every given type.
        ///   This should reduce serialization time because repeated
        ///   initialization of serializers is avoided.
        /// </summary>
        /// <param name="allTypes"> </param>
        public static void InitXmlSerializerCache(List<Type> allTypes)
        {
            // A null list is ignored. A null element throws when its name is read. Duplicate types
            // only hit the existing cache entry.
            if (allTypes == null)
            {
                return;
            }
            foreach (var type in allTypes)
            {
                XmlSerializer.Init(type);
            }
        }

        #endregion
    }
}
