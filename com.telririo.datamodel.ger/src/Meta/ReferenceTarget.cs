/*
 * Serializable description of one object slot of an element: its Id, the element type name, the
 * member type name and the member's path name, as created by MetaModel.CreateRefTargets.
 */
using System;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class ReferenceTarget
    {
        public ObjectIdent Id;
        private String elementTypeName;
        private String objectTypeName;
        private String attributeName;

        /// <summary>
        /// Hexadecimal, right-aligned to at least 8 characters: (0, 5) gives "       5" and (3, 5)
        /// gives "300000005".
        /// </summary>
        public String IdCode
        {
            get
            {
                return String.Format("{0,8:X}", Id.Code);
            }
        }

        public String ElementTypeName
        {
            get
            {
                return elementTypeName;
            }
            set
            {
                elementTypeName = value;
            }
        }

        public String ObjectTypeName
        {
            get
            {
                return objectTypeName;
            }
            set
            {
                objectTypeName = value;
            }
        }

        public String AttributeName
        {
            get
            {
                return attributeName;
            }
            set
            {
                attributeName = value;
            }
        }

        public ObjectIdent mainConfigObjectId;

        public ObjectIdent MainConfigObjectId
        {
            get
            {
                return mainConfigObjectId;
            }
            set
            {
                mainConfigObjectId = value;
            }
        }
    }
}
