/*
 * Holds one calculation case as a serializable object on top of AbstractZZBerechnungsfall. Most
 * values come in Ein and Raeum pairs: TYP, VAnnaeherung_m_s, Beschleunigung_m_ss, FallRef, AbbRef
 * and a section list. Next to these are shared values such as FzLaenge_m, FGZuschlag_s,
 * Mitschleppeffekt_s, Ueberfahrzeit_s, ZzTheo_s, ZzMin_s, Nr and BemerkungUser. Every setter
 * stores its value and then reports the name, old value and new value through base.change, and the
 * two list getters also report when they create their list on first read. XmlInclude lets
 * XmlSerializer read and write ZZBerechnungsfall_Pl objects where this type is expected.
 */
namespace com.telririo.datamodel.ger {
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;

    /// <remarks/>
    [SuppressMessage("Microsoft.Performance", "CA1047:DoNotDeclareProtectedMembers", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="Code", Justification="Because it is automatically generated.")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZZBerechnungsfall_Pl))]
    public partial class ZZBerechnungsfall : AbstractZZBerechnungsfall {
        
        /// <summary>
        /// Null means no value. setDefaultAttributeValues clears all ten nullable numbers of this
        /// class back to null.
        /// </summary>
        private double? raeumBeschleunigung_m_ssField;
        
        /// <summary>
        /// There is no initializer, so this is null after construction. setDefaultAttributeValues
        /// sets it to empty text.
        /// </summary>
        private string bemerkungUserField;
        
        /// <summary>
        /// This holds the reference object itself. FastCopy gives a copy its own clone through the
        /// reference's FastCopy.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReference einFallRefField;
        
        /// <summary>
        /// The type is FZTYPE_KFZ_1 after construction and after OnDeserializing, but UNKNOWN_9999
        /// after setDefaultAttributeValues, so the starting type depends on how the object was
        /// made.
        /// </summary>
        private FahrzeugType einTYPField = FahrzeugType.FZTYPE_KFZ_1;
        
        private int? fGZuschlag_sField;
        
        private double? fzLaenge_mField;
        
        private int? mitschleppeffekt_sField;
        
        /// <summary>
        /// This is a plain int, so it is 0 after construction and always serialized.
        /// setDefaultAttributeValues makes it 1.
        /// </summary>
        private int nrField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicReference raeumFallRefField;
        
        private FahrzeugType raeumTYPField = FahrzeugType.FZTYPE_KFZ_1;
        
        private double? ueberfahrzeit_sField;
        
        private double? raeumVAnnaeherung_m_sField;
        
        private double? zzTheo_sField;
        
        /// <summary>
        /// EinVAnnaeherung_m_s and EinBeschleunigung_m_ss are the Ein counterparts of the Raeum
        /// values above. Both start as null and FastCopy copies them one to one.
        /// </summary>
        private double? einVAnnaeherung_m_sField;
        
        private double? einBeschleunigung_m_ssField;
        
        private double? zzMin_sField;
        
        /// <summary>
        /// This stays null until RaeumAbschnittList is first read, and the getter then creates an
        /// empty list.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt> raeumAbschnittListField;
        
        /// <summary>
        /// FastCopy copies each item of this list and of the Raeum list through the item's own
        /// FastCopy, passing the caller's pRef.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt> einfahrAbschnittListField;
        
        /// <summary>
        /// There is no initializer, so this stays null unless it is set or copied, and FastCopy
        /// skips it when null.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReference einAbbRefField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicReference raeumAbbRefField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumBeschleunigung_m_ss {
            get {
                return this.raeumBeschleunigung_m_ssField;
            }
            set {
                // The old value is boxed first. A Nullable<double> without a value boxes to a null
                // reference, so base.change sees null rather than an empty Nullable.
                object oldValue = this.raeumBeschleunigung_m_ssField;
                this.raeumBeschleunigung_m_ssField = value;
                base.change("RaeumBeschleunigung_m_ss", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BemerkungUser {
            get {
                return this.bemerkungUserField;
            }
            set {
                // A null remark is simply stored, and XmlSerializer then leaves the element out
                // because IsNullable is not set.
                object oldValue = this.bemerkungUserField;
                this.bemerkungUserField = value;
                base.change("BemerkungUser", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion", ObjectTypeName="FahrzeugtypFallBase")]
        public global::com.telririo.configfwk.datamodel.GerBasicReference EinFallRef {
            get {
                return this.einFallRefField;
            }
            set {
                // The ReferenceTargetType attribute names KnotenVersion and FahrzeugtypFallBase as
                // the target, but this setter stores any GerBasicReference, including null,
                // without checking it.
                object oldValue = this.einFallRefField;
                this.einFallRefField = value;
                base.change("EinFallRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugType EinTYP {
            get {
                return this.einTYPField;
            }
            set {
                // The enum is boxed for base.change, and any underlying value is accepted whether
                // it is named in FahrzeugType or not.
                object oldValue = this.einTYPField;
                this.einTYPField = value;
                base.change("EinTYP", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> FGZuschlag_s {
            get {
                return this.fGZuschlag_sField;
            }
            // This is a nullable int: null means no value, while 0 is stored and serialized as a
            // real value.
            set {
                object oldValue = this.fGZuschlag_sField;
                this.fGZuschlag_sField = value;
                base.change("FGZuschlag_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FzLaenge_m {
            get {
                return this.fzLaenge_mField;
            }
            set {
                object oldValue = this.fzLaenge_mField;
                this.fzLaenge_mField = value;
                base.change("FzLaenge_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Mitschleppeffekt_s {
            get {
                return this.mitschleppeffekt_sField;
            }
            set {
                object oldValue = this.mitschleppeffekt_sField;
                this.mitschleppeffekt_sField = value;
                base.change("Mitschleppeffekt_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            // Any integer, including zero or a negative number, is stored. No uniqueness among
            // cases is checked here.
            set {
                object oldValue = this.nrField;
                this.nrField = value;
                base.change("Nr", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion", ObjectTypeName="FahrzeugtypFallBase")]
        public global::com.telririo.configfwk.datamodel.GerBasicReference RaeumFallRef {
            get {
                return this.raeumFallRefField;
            }
            // This stores its reference without checking it, the same as EinFallRef. FastCopy
            // clones whatever object is held here.
            set {
                object oldValue = this.raeumFallRefField;
                this.raeumFallRefField = value;
                base.change("RaeumFallRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugType RaeumTYP {
            get {
                return this.raeumTYPField;
            }
            set {
                object oldValue = this.raeumTYPField;
                this.raeumTYPField = value;
                base.change("RaeumTYP", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Ueberfahrzeit_s {
            get {
                return this.ueberfahrzeit_sField;
            }
            // Like the other numbers, this is stored without a range or sign check and reported on
            // every assignment, even an unchanged one.
            set {
                object oldValue = this.ueberfahrzeit_sField;
                this.ueberfahrzeit_sField = value;
                base.change("Ueberfahrzeit_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumVAnnaeherung_m_s {
            get {
                return this.raeumVAnnaeherung_m_sField;
            }
            set {
                object oldValue = this.raeumVAnnaeherung_m_sField;
                this.raeumVAnnaeherung_m_sField = value;
                base.change("RaeumVAnnaeherung_m_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> ZzTheo_s {
            get {
                return this.zzTheo_sField;
            }
            set {
                object oldValue = this.zzTheo_sField;
                this.zzTheo_sField = value;
                base.change("ZzTheo_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinVAnnaeherung_m_s {
            get {
                return this.einVAnnaeherung_m_sField;
            }
            set {
                object oldValue = this.einVAnnaeherung_m_sField;
                this.einVAnnaeherung_m_sField = value;
                base.change("EinVAnnaeherung_m_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinBeschleunigung_m_ss {
            get {
                return this.einBeschleunigung_m_ssField;
            }
            set {
                object oldValue = this.einBeschleunigung_m_ssField;
                this.einBeschleunigung_m_ssField = value;
                base.change("EinBeschleunigung_m_ss", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> ZzMin_s {
            // ZzMin_s and ZzTheo_s are only stored here; nothing in this class computes or
            // compares them.
            get {
                return this.zzMin_sField;
            }
            set {
                object oldValue = this.zzMin_sField;
                this.zzMin_sField = value;
                base.change("ZzMin_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt> RaeumAbschnittList {
            get {
                // The list is created lazily: the first read on an object without a list makes an
                // empty one, so callers such as FastCopy can call Add without checking for null.
                if ((this.raeumAbschnittListField == null)) {
                    this.raeumAbschnittListField = new global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt>();
                    // This is reported with null as the old value, so even a plain read counts as
                    // a change when it creates the list.
                    base.change("RaeumAbschnittList", null, this.raeumAbschnittListField);
                }
                return this.raeumAbschnittListField;
            }
            set {
                object oldValue = this.raeumAbschnittListField;
                // Null may be assigned. The next read then creates and reports a fresh empty list
                // instead of returning null.
                this.raeumAbschnittListField = value;
                base.change("RaeumAbschnittList", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt> EinfahrAbschnittList {
            get {
                // This uses the same lazy creation as RaeumAbschnittList, with its own change
                // report under its own name.
                if ((this.einfahrAbschnittListField == null)) {
                    this.einfahrAbschnittListField = new global::com.telririo.configfwk.datamodel.GerCoreList<ZZBerechnungAbschnitt>();
                    base.change("EinfahrAbschnittList", null, this.einfahrAbschnittListField);
                }
                return this.einfahrAbschnittListField;
            }
            set {
                object oldValue = this.einfahrAbschnittListField;
                this.einfahrAbschnittListField = value;
                base.change("EinfahrAbschnittList", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Abbiegebeziehung")]
        public global::com.telririo.configfwk.datamodel.GerBasicReference EinAbbRef {
            get {
                return this.einAbbRefField;
            }
            // Abbiegebeziehung is the target named by the attribute, but the setter itself does
            // not check the reference.
            set {
                object oldValue = this.einAbbRefField;
                this.einAbbRefField = value;
                base.change("EinAbbRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Abbiegebeziehung")]
        public global::com.telririo.configfwk.datamodel.GerBasicReference RaeumAbbRef {
            get {
                return this.raeumAbbRefField;
            }
            set {
                object oldValue = this.raeumAbbRefField;
                this.raeumAbbRefField = value;
                // This is reported like every other setter, with the previous reference object as
                // the old value.
                base.change("RaeumAbbRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// This runs before formatter-based deserialization fills the fields. Because that path
        /// runs no constructor, only the two vehicle types get their starting value here; the lists
        /// stay null until read and Nr stays 0 unless the stream sets it.
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c) {
            // The values go through the setters, so both resets are also reported through
            // base.change.
            this.EinTYP = FahrzeugType.FZTYPE_KFZ_1;
            this.RaeumTYP = FahrzeugType.FZTYPE_KFZ_1;
        }
    }
}
