/*
 * Common base of member objects and references: a type code, a name, and an Id kept as a public
 * struct field so its parts can be set in place.
 */
using System;

namespace com.telririo.datamodel.ger.Meta
{
    public abstract class MetaInfoAbstractItem
    {
        #region public properties
        public ObjectIdent Id;
        private UInt32 typeCode;
        private string name;
        public UInt32 TypeCode
        {
            get
            {
                return typeCode;
            }
            set
            {
                typeCode = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        #endregion
    }
}
