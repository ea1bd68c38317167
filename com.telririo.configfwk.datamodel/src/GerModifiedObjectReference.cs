/*
 * Pairs a reference to an object, given by ID, tName and workspace, with the kind of modification
 * made to it, and optionally with the sender and the change event behind it. The constructors copy
 * identity from an existing reference. Sender and OriginalObjectChangeEvent carry XmlIgnore, so
 * XML serialization writes the action and the inherited members but neither of those two.
 */
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    public class GerModifiedObjectReference : GerBasicReference
    {
        private ModifyActionType actionField;

       
        public ModifyActionType Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        private object sender;

        [XmlIgnore]
        public object Sender
        {
            get
            {
                return this.sender;
            }
            set
            {
                this.sender = value;
            }
            
        }

        private ObjectChangeEvent originalObjectChangeEvent;

        
        [XmlIgnore]
        public ObjectChangeEvent OriginalObjectChangeEvent
        {
            get
            {
                return this.originalObjectChangeEvent;
            }
            set
            {
                this.originalObjectChangeEvent = value;
            }
        }

        /// <summary>
        /// Parameterless constructor that XmlSerializer needs to rebuild instances.
        /// </summary>
        public GerModifiedObjectReference()
        {
        }

        public GerModifiedObjectReference(GerBasicReference objRef, ModifyActionType modifyAction)
        {
            // objRef must not be null; only its ID, tName and Workspace are taken, not the
            // reference object itself.
            this.ID = objRef.ID;
            this.tName = objRef.tName;
            this.Workspace = objRef.Workspace;
            this.Action = modifyAction;
        }

        public GerModifiedObjectReference(GerBasicReference objRef, ModifyActionType modifyAction, object sender )
        {
            this.ID = objRef.ID;
            this.tName = objRef.tName;
            this.Workspace = objRef.Workspace;
            this.Action = modifyAction;
            // Writes the backing field directly, with the same effect as the Sender setter.
            this.sender = sender;
        }

        protected override string GetReferenceTypeLabel()
        {
            // Appends the action's enum name in parentheses to "ModObjectRef".
            return "ModObjectRef (" + Action.ToString() + ")";
        }
    }
}
