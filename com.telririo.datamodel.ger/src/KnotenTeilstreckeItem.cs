/*
 * Pairs a KnotenVersion with a Teilstrecke and a display flag in a plain holder. Unlike the config
 * elements, it has no parent reference and its setters raise no change notification.
 */
namespace com.telririo.datamodel.ger {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KnotenTeilstreckeItem {
        
        private bool showTeilstreckeField;

        private KnotenVersion knotenVersionField;

        private Teilstrecke teilstreckeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ShowTeilstrecke {
            get {
                return this.showTeilstreckeField;
            }
            set {
                this.showTeilstreckeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenVersion KnotenVersion {
            get {
                return this.knotenVersionField;
            }
            set {
                this.knotenVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Teilstrecke Teilstrecke {
            get {
                return this.teilstreckeField;
            }
            set {
                this.teilstreckeField = value;
            }
        }

        /// <summary>
        /// Deep-copies both objects, passing each its own pRef for FastCopy, and copies the flag
        /// directly. A null source member is skipped, which leaves the target member null when the
        /// target is new, as it is in FastCopy().
        /// </summary>
        public static void FastCopy(KnotenTeilstreckeItem source, KnotenTeilstreckeItem target) {
            target.ShowTeilstrecke = source.ShowTeilstrecke;
            if ((source.KnotenVersion != null)) {
                target.KnotenVersion = ((KnotenVersion)(source.KnotenVersion.FastCopy(source.KnotenVersion.pRef)));
            }
            if ((source.Teilstrecke != null)) {
                target.Teilstrecke = ((Teilstrecke)(source.Teilstrecke.FastCopy(source.Teilstrecke.pRef)));
            }
        }
        
        /// <summary>
        /// Returns the copy typed as object, so callers cast it back to KnotenTeilstreckeItem.
        /// </summary>
        public virtual object FastCopy() {
            KnotenTeilstreckeItem target = new KnotenTeilstreckeItem();
            FastCopy(this, target);
            return target;
        }
    }
}
