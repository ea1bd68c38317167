/*
 * Anwenderdaten is a serializable config object holding two collections: a hashed list of
 * key/value entries (AwpData) and a list of RtfKlassenZuordnung items. Each collection is created
 * lazily on first read and the creation is reported through change. Its FastCopy family builds a
 * new instance and lets GerConfigObject.FastCopy copy the inherited state. It then copies each
 * collection entry into the target and finally clones the source's pRef when both references are
 * present. The parameterless FastCopy passes the object's own pRef, and the other overload passes
 * the caller's.
 */
#pragma warning disable 1591
namespace com.telririo.configfwk.datamodel {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class Anwenderdaten : GerConfigObject {
        
        private GerHashedList<GerHashedListEntryOfStringArrayOfByte> awpDataField;

        private  GerCoreList<RtfKlassenZuordnung> rtfKlassenZuordnungListField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Entry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerHashedList<GerHashedListEntryOfStringArrayOfByte> AwpData {
            // Reading the property never yields null: an absent list is created and announced via
            // change with a null old value, so even a read can raise a change.
            get { 
                if ( this.awpDataField == null ) { 
                    this.awpDataField = new GerHashedList<GerHashedListEntryOfStringArrayOfByte>();
                    change( "AwpData", null, this.awpDataField );
                }
                return this.awpDataField;
            }
            // Null may be assigned; the next get then replaces it with a new empty list.
            set {
                object oldValue = this.awpDataField;
                this.awpDataField = value;
                change( "AwpData", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<RtfKlassenZuordnung> RtfKlassenZuordnungList {
            get { 
                if ( this.rtfKlassenZuordnungListField == null ) { 
                    this.rtfKlassenZuordnungListField = new GerCoreList<RtfKlassenZuordnung>();
                    change( "RtfKlassenZuordnungList", null, this.rtfKlassenZuordnungListField );
                }
                return this.rtfKlassenZuordnungListField;
            }
            set {
                object oldValue = this.rtfKlassenZuordnungListField;
                this.rtfKlassenZuordnungListField = value;
                change( "RtfKlassenZuordnungList", oldValue, value );
            }
        }

        /// <summary>
        /// Entries are added to whatever the target already holds; nothing in the target is cleared
        /// first.
        /// </summary>
        public static void FastCopy( Anwenderdaten source, Anwenderdaten target, GerConfigElementReference pRef ) {
            GerConfigObject.FastCopy( source, target, pRef );
            // Reading source.AwpData creates and reports an empty list on the source when none
            // exists.
            if ( source.AwpData != null ) {
                foreach ( GerHashedListEntryOfStringArrayOfByte arraysource in source.AwpData ) {
                    // Key and Value are read by reflection on the entry's runtime type, so the
                    // lookup goes through whatever public properties with those names that type
                    // exposes.
                    object copiedKey = arraysource.GetType().GetProperty( "Key" ).GetValue( arraysource, null );
                    object copiedValue = arraysource.GetType().GetProperty( "Value" ).GetValue( arraysource, null );

                    // Keys and values that are references or core objects are replaced by copies;
                    // any other object is carried over as the same instance.
                    if ( copiedKey is GerBasicReference ) {
                        copiedKey = ( ( GerBasicReference )copiedKey ).FastCopy();
                    }
                    if ( copiedValue is GerBasicReference ) {
                        copiedValue = ( ( GerBasicReference )copiedValue ).FastCopy();
                    }
                    // Core objects are copied with the caller's pRef, while the basic references
                    // above use the parameterless copy.
                    if ( copiedKey is GerCoreObject ) {
                        copiedKey = ( ( GerCoreObject )copiedKey ).FastCopy( pRef );
                    }
                    if ( copiedValue is GerCoreObject ) {
                        copiedValue = ( ( GerCoreObject )copiedValue ).FastCopy( pRef );
                    }
                    // A key already present in the target has its value overwritten, so with
                    // duplicate keys the last copied entry wins instead of Add being called twice.
                    if ( target.AwpData.ContainsKey( copiedKey ) ) {
                        target.AwpData.SetValue( copiedKey, copiedValue );
                    }
                    else {
                        target.AwpData.Add( copiedKey, copiedValue );
                    }
                }
            }
            if ( source.RtfKlassenZuordnungList != null ) {
                // Each item is cloned through its own FastCopy(pRef) and cast back; the cast
                // throws if an item's copy is not an RtfKlassenZuordnung.
                foreach ( RtfKlassenZuordnung arraysource in source.RtfKlassenZuordnungList ) {
                    target.RtfKlassenZuordnungList.Add( ( RtfKlassenZuordnung )arraysource.FastCopy( pRef ) );
                }
            }        
            // The target gets its own copy of the source's pRef only when the caller also passed a
            // non-null pRef; otherwise the target keeps whatever the base copy left.
            if ( pRef != null && source.pRef != null ) {
                target.pRef = ( GerConfigElementReference )source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so a copy made this way also clones that reference when
        /// it is set.
        /// </summary>
        public override System.Object FastCopy() {
            Anwenderdaten new_var = new Anwenderdaten();
            FastCopy( this, new_var, base.pRef );
            return new_var;
        }

        public override System.Object FastCopy( GerConfigElementReference pRef ) {
            Anwenderdaten new_var = new Anwenderdaten();
            FastCopy( this, new_var, pRef );
            return new_var;
        }
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate( "Prefix_Anwenderdaten" );
        }
    }
}
#pragma warning restore 1591
