/*
 * Holds a list of TotalCurrentChannel entries for the XML data model. The list is created on first
 * read and reported through change when it is created or replaced. FastCopy builds a fresh
 * TotalCurrent and runs the GerCoreObject base copy. It then appends a FastCopy of each channel to
 * the target's list, so source and copy hold separate channel objects.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TotalCurrent : GerCoreObject {
        
        private GerCoreList<TotalCurrentChannel> totalChannelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalChannel", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<TotalCurrentChannel> TotalChannel {
            get {
                // The getter creates the list on first read, so it never returns null. The
                // creation counts as a change, reported with null as the old value, so merely
                // reading an unset list calls change.
                if ((this.totalChannelField == null)) {
                    this.totalChannelField = new GerCoreList<TotalCurrentChannel>();
                    this.change("TotalChannel", null, this.totalChannelField);
                }
                return this.totalChannelField;
            }
            set {
                object old = this.totalChannelField;
                this.totalChannelField = value;
                this.change("TotalChannel", old, value);
            }
        }

        public static void FastCopy(TotalCurrent source, TotalCurrent target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
            // Because the getter creates the list, this check always passes, and reading it may
            // create an empty list on the source. If the source list is empty, target.TotalChannel
            // is never read, so the target's list stays uncreated.
            if ((source.TotalChannel != null)) {
                foreach (TotalCurrentChannel item in source.TotalChannel) {
                    // Each channel is copied with the same pRef and appended in source order. The
                    // target's list is created by its getter on the first Add.
                    target.TotalChannel.Add(((TotalCurrentChannel)(item.FastCopy(pRef))));
                }
            }
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        /// <summary>
        /// This overload copies with the source's own pRef. The overload below takes the caller's
        /// pRef, and passing null there skips the pRef branch.
        /// </summary>
        public override object FastCopy() {
            TotalCurrent target = new TotalCurrent();
            TotalCurrent.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            TotalCurrent target = new TotalCurrent();
            TotalCurrent.FastCopy(this, target, pRef);
            return target;
        }
    }
}
