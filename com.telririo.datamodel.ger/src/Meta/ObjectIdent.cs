/*
 * A pair of 32-bit numbers, element and object, packed into a 64-bit Code used as a dictionary
 * key; as a struct it is copied on assignment.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public struct ObjectIdent
    {
        #region private variables
        private UInt32 elementNr;
        private UInt32 nr;
        #endregion

        #region public properties

        public UInt32 ElementNr
        {
            get
            {
                return elementNr;
            }
            set
            {
                elementNr = value;
            }
        }
        public UInt32 Nr
        {
            get
            {
                return nr;
            }
            set
            {
                nr = value;
            }
        }

        /// <summary>
        /// Not serialized. The element goes in the high 32 bits and the object in the low, so (3,
        /// 5) gives 3 * 2^32 + 5 = 12884901893.
        /// </summary>
        [XmlIgnore()]
		public UInt64 Code {
			get {
				return ((UInt64)elementNr << 32) + nr;
				}
			set {
                // Reverses the getter: the low 32 bits become Nr and the high 32 bits become
                // ElementNr.
                UInt64 ulNr = 4294967295 & value;
                this.nr = Convert.ToUInt32(ulNr);
                ulNr = value >> 32;
                this.elementNr = Convert.ToUInt32(ulNr);
				}
			}
		#endregion
	}
}
