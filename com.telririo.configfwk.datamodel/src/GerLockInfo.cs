/*
 * Describes the lock state of an element: who holds the lock, since when, for which briefcase, and
 * whether the element exists only locally. IsWriteable and IsLockedByOtherUser turn these values
 * into permission answers for a given user name. Its setters send no change notifications, and the
 * local-only flag is neither stored by XmlSerializer nor by binary serialization.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.logic;
using System.ComponentModel;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerLockInfo {
        
        private string lockUserField;
        
        private bool isLockedField;
        
        private System.DateTime lockDateField;
        
        private string briefcaseGUIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LockUser {
            get {
                return this.lockUserField;
            }
            set {
                this.lockUserField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsLocked {
            get {
                return this.isLockedField;
            }
            set {
                this.isLockedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime LockDate {
            get {
                return this.lockDateField;
            }
            set {
                this.lockDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BriefcaseGUID {
            get {
                return this.briefcaseGUIDField;
            }
            set {
                this.briefcaseGUIDField = value;
            }
        }
        /// <summary>
        /// Marked NonSerialized and exposed through an XmlIgnore property, so it holds for the
        /// current process only and reads as false after deserialization.
        /// </summary>
        [NonSerialized]
        private bool isOnlyLocal;

        /// <summary>
        /// Copies the four serialized values but not IsOnlyLocal, so the copy starts with it false.
        /// Copy below carries that flag over.
        /// </summary>
        public static void FastCopy(GerLockInfo source, GerLockInfo target) {
            target.LockUser = source.LockUser;
            target.IsLocked = source.IsLocked;
            target.LockDate = source.LockDate;
            target.BriefcaseGUID = source.BriefcaseGUID;
        }

        /// <summary>
        /// Erstellt eine physikalische Kopie des Objektes
        /// <br/>
        /// gibt eine Sicht auf das Objekt zurück.
        /// </summary>
        /// <returns>physikalische Kopie des Objektes</returns>
        public virtual object FastCopy() {
            GerLockInfo source = this;
            GerLockInfo target = new GerLockInfo();

            FastCopy(source, target);

            return target;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool IsOnlyLocal {
            get { return isOnlyLocal; }
            set { isOnlyLocal = value; }
        }

        /// <summary>
        /// Unlike FastCopy, this also carries over IsOnlyLocal.
        /// </summary>
        public GerLockInfo Copy() {
            return new GerLockInfo() { IsLocked = IsLocked, IsOnlyLocal = IsOnlyLocal, LockDate = LockDate, LockUser = LockUser, BriefcaseGUID = BriefcaseGUID };
        }

        /// <summary>
        /// For example, a locked server element gives "server element locked by user:
        /// &lt;LockUser&gt; since &lt;local LockDate&gt;". An unlocked local one gives "local
        /// element not locked".
        /// </summary>
        public override string ToString() {
            string lockinfo = "server element ";
            if (isOnlyLocal) {
                lockinfo = "local element ";
            }
            if (IsLocked) {
                lockinfo += "locked by user: " + LockUser + " since " + LockDate.ToLocalTime();
            }
            else {
                lockinfo += "not locked";
            }
            return lockinfo;
        }

        /**
         * Liefert eine Aussage, ob das Element vom User geschrieben werden kann
         */ 
        public bool IsWriteable(String username) {
            // A local-only element is writable by anyone. Otherwise the lock must be held by
            // exactly this user name, with a case-sensitive Equals. LockUser is dereferenced
            // whenever IsLocked is true, so it must not be null then.
            return isOnlyLocal || (IsLocked && LockUser.Equals(username));
        }

        /**
         * Liefert eine Aussage, ob das Element von einem anderen Benutzer geschrieben werden kann
         */
        public bool IsLockedByOtherUser(String username) {
            // Uses string inequality, which accepts a null LockUser. The local-only flag is not
            // consulted here, so a local element can still report a lock by another user.
            return IsLocked && LockUser != username;
        }
    }
}
