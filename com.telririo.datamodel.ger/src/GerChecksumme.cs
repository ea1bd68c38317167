/*
 * Holds value strings and their metadata as XML-serializable objects in the ger namespace,
 * arranged as a tree. An OcitChecksumme pairs a ChecksummeWert string with an OcitChecksummenInfo,
 * which holds four strings, a DateTime and an OcitProgrammInfo. The two version-stamp classes each
 * own several OcitChecksumme children, four in one and two in the other. Every class follows the
 * same pattern. Setters report changes through change, and the static FastCopy copies fields and
 * clones nested objects down the tree. Calling initialize on a version stamp builds the whole
 * chain down to OcitProgrammInfo from the top.
 */
namespace com.telririo.datamodel.ger {
    
    
    /// <summary>
    /// Root-capable XML type, with IsNullable=true on the root. Its child elements are written
    /// unqualified, so only the root element carries the ger namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OcitChecksumme : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Stays null until initialize or the setter assigns it. FastCopy clones it rather than
        /// sharing the source instance.
        /// </summary>
        private OcitChecksummenInfo checksummeInfoField;
        
        private string checksummeWertField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksummenInfo ChecksummeInfo {
            get {
                return this.checksummeInfoField;
            }
            set {
                // The old value is captured before the field is overwritten, so change receives
                // both the previous and the new value. Every setter in this document uses the same
                // capture, assign, notify order and none compares the values first, so assigning
                // an equal value still calls change.
                object oldValue = this.checksummeInfoField;
                this.checksummeInfoField = value;
                this.change("ChecksummeInfo", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ChecksummeWert {
            get {
                return this.checksummeWertField;
            }
            set {
                object oldValue = this.checksummeWertField;
                this.checksummeWertField = value;
                this.change("ChecksummeWert", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies source into an existing target in three steps. First the base class copies
        /// inherited state. Then nested objects are cloned through their own FastCopy(pRef) and
        /// strings are assigned directly, which is harmless because strings are immutable. Finally
        /// source's own pRef is cloned onto target, but only when both the argument and source.pRef
        /// are non-null. The pRef argument is never stored on target; it only gates that last step
        /// and is handed down to nested copies.
        /// </summary>
        public static void FastCopy(OcitChecksumme source, OcitChecksumme target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            // A null ChecksummeInfo on source leaves target's property unassigned, so target keeps
            // whatever value it already had instead of being set to null.
            if (source.ChecksummeInfo != null) 
            {
                target.ChecksummeInfo = (OcitChecksummenInfo)source.ChecksummeInfo.FastCopy(pRef);
            }
            target.ChecksummeWert = source.ChecksummeWert;
            // If pRef is null, target.pRef is not touched here even when source has one. If pRef
            // is non-null, target receives source.pRef.FastCopy(), not the argument itself.
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Passes this object's own pRef. When that pRef is non-null, the clone gets a copy of it,
        /// and the same reference is passed to every nested FastCopy.
        /// </summary>
        public override object FastCopy() 
        {
            OcitChecksumme returnObject = new OcitChecksumme();
            OcitChecksumme.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        /// <summary>
        /// Returns a new instance filled by the static overload. The given pRef decides whether
        /// this object's own reference is copied and is forwarded to the nested copies.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OcitChecksumme returnObject = new OcitChecksumme();
            OcitChecksumme.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        /// <summary>
        /// Resets only ChecksummeWert after the base defaults and leaves ChecksummeInfo as it is.
        /// The reset goes through the setter, so change is called.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
            this.ChecksummeWert = null;
        }
        /// <summary>
        /// Base initialization runs first. A fresh OcitChecksummenInfo then replaces any existing
        /// one, and its own initialize creates Versorgungsprogramm, so afterwards the chain down to
        /// OcitProgrammInfo exists. Unlike the version stamps, no pRef is assigned to the new
        /// child.
        /// </summary>
        public override void initialize() 
        {
            base.initialize();
            this.ChecksummeInfo = new OcitChecksummenInfo();
            this.ChecksummeInfo.initialize();
        }
    }
    
    /// <summary>
    /// Metadata attached to one OcitChecksumme: the strings Bearbeiter, Bemerkung, Maschine and
    /// Versionsnummer, the DateTime Zeitstempel, and a nested OcitProgrammInfo.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OcitChecksummenInfo : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private string bearbeiterField;
        
        private string bemerkungField;
        
        private string maschineField;
        
        private string versionsnummerField;
        
        private OcitProgrammInfo versorgungsprogrammField;
        
        /// <summary>
        /// A value type, so it is never null and starts at default(DateTime), which is
        /// DateTime.MinValue. FastCopy copies it by value.
        /// </summary>
        private System.DateTime zeitstempelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bearbeiter {
            get {
                return this.bearbeiterField;
            }
            set {
                object oldValue = this.bearbeiterField;
                this.bearbeiterField = value;
                this.change("Bearbeiter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bemerkung {
            get {
                return this.bemerkungField;
            }
            set {
                object oldValue = this.bemerkungField;
                this.bemerkungField = value;
                this.change("Bemerkung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maschine {
            get {
                return this.maschineField;
            }
            set {
                object oldValue = this.maschineField;
                this.maschineField = value;
                this.change("Maschine", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                object oldValue = this.versionsnummerField;
                this.versionsnummerField = value;
                this.change("Versionsnummer", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitProgrammInfo Versorgungsprogramm {
            get {
                return this.versorgungsprogrammField;
            }
            set {
                object oldValue = this.versorgungsprogrammField;
                this.versorgungsprogrammField = value;
                this.change("Versorgungsprogramm", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Zeitstempel {
            get {
                return this.zeitstempelField;
            }
            set {
                // oldValue is typed object, so the DateTime is boxed before it is handed to
                // change.
                object oldValue = this.zeitstempelField;
                this.zeitstempelField = value;
                this.change("Zeitstempel", oldValue, value);
            }
        }
        
        /// <summary>
        /// The four strings and Zeitstempel are assigned straight across. Only Versorgungsprogramm
        /// is cloned, through OcitProgrammInfo.FastCopy(pRef), which returns a new instance, so
        /// source and target do not share it.
        /// </summary>
        public static void FastCopy(OcitChecksummenInfo source, OcitChecksummenInfo target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.Bearbeiter = source.Bearbeiter;
            target.Bemerkung = source.Bemerkung;
            target.Maschine = source.Maschine;
            target.Versionsnummer = source.Versionsnummer;
            // When source.Versorgungsprogramm is null, the target's value is left untouched rather
            // than cleared.
            if (source.Versorgungsprogramm != null) 
            {
                target.Versorgungsprogramm = (OcitProgrammInfo)source.Versorgungsprogramm.FastCopy(pRef);
            }
            target.Zeitstempel = source.Zeitstempel;
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy() 
        {
            OcitChecksummenInfo returnObject = new OcitChecksummenInfo();
            OcitChecksummenInfo.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OcitChecksummenInfo returnObject = new OcitChecksummenInfo();
            OcitChecksummenInfo.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        /// <summary>
        /// Clears the four strings to null and Zeitstempel to default(DateTime), each through its
        /// setter. Versorgungsprogramm is not reset, so an existing OcitProgrammInfo survives.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
            this.Bearbeiter = null;
            this.Bemerkung = null;
            this.Maschine = null;
            this.Versionsnummer = null;
            this.Zeitstempel = new System.DateTime();
        }
        /// <summary>
        /// Replaces Versorgungsprogramm with a new, initialized OcitProgrammInfo. This is the last
        /// step of the initialize chain started by OcitChecksumme.initialize.
        /// </summary>
        public override void initialize() 
        {
            base.initialize();
            this.Versorgungsprogramm = new OcitProgrammInfo();
            this.Versorgungsprogramm.initialize();
        }
    }
    
    /// <summary>
    /// Leaf of the tree, holding the strings Name and Version. Unlike the other classes here it
    /// derives from GerCoreObject, so its static FastCopy hands inherited copying to
    /// GerCoreObject.FastCopy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OcitProgrammInfo : com.telririo.configfwk.datamodel.GerCoreObject {
        
        private string nameField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object oldValue = this.nameField;
                this.nameField = value;
                this.change("Name", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                object oldValue = this.versionField;
                this.versionField = value;
                this.change("Version", oldValue, value);
            }
        }
        
        /// <summary>
        /// There are no nested objects, so copying is the base copy, two string assignments and the
        /// same conditional pRef clone as the other classes.
        /// </summary>
        public static void FastCopy(OcitProgrammInfo source, OcitProgrammInfo target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
            target.Name = source.Name;
            target.Version = source.Version;
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy() 
        {
            OcitProgrammInfo returnObject = new OcitProgrammInfo();
            OcitProgrammInfo.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OcitProgrammInfo returnObject = new OcitProgrammInfo();
            OcitProgrammInfo.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        /// <summary>
        /// Clears both strings after the base defaults. There are no children, so initialize does
        /// nothing beyond base.initialize.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
            this.Name = null;
            this.Version = null;
        }
        public override void initialize() 
        {
            base.initialize();
        }
    }
    
    /// <summary>
    /// Groups four OcitChecksumme children: DatenMitNetzbezug, VAParameter, VASteuerverfahren and
    /// VTGrunddatenFestzeit. It has no scalar fields of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OcitVersionStampAnwenderversorgung : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private OcitChecksumme datenMitNetzbezugField;
        
        private OcitChecksumme vAParameterField;
        
        private OcitChecksumme vASteuerverfahrenField;
        
        private OcitChecksumme vTGrunddatenFestzeitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme DatenMitNetzbezug {
            get {
                return this.datenMitNetzbezugField;
            }
            set {
                object oldValue = this.datenMitNetzbezugField;
                this.datenMitNetzbezugField = value;
                this.change("DatenMitNetzbezug", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme VAParameter {
            get {
                return this.vAParameterField;
            }
            set {
                object oldValue = this.vAParameterField;
                this.vAParameterField = value;
                this.change("VAParameter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme VASteuerverfahren {
            get {
                return this.vASteuerverfahrenField;
            }
            set {
                object oldValue = this.vASteuerverfahrenField;
                this.vASteuerverfahrenField = value;
                this.change("VASteuerverfahren", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme VTGrunddatenFestzeit {
            get {
                return this.vTGrunddatenFestzeitField;
            }
            set {
                object oldValue = this.vTGrunddatenFestzeitField;
                this.vTGrunddatenFestzeitField = value;
                this.change("VTGrunddatenFestzeit", oldValue, value);
            }
        }
        
        /// <summary>
        /// Each of the four children is cloned independently through OcitChecksumme.FastCopy(pRef).
        /// A null child on source is skipped rather than nulled on target. Example: a source with
        /// only VAParameter set produces one cloned child and leaves the other three target
        /// properties as they were.
        /// </summary>
        public static void FastCopy(OcitVersionStampAnwenderversorgung source, OcitVersionStampAnwenderversorgung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if (source.DatenMitNetzbezug != null) 
            {
                target.DatenMitNetzbezug = (OcitChecksumme)source.DatenMitNetzbezug.FastCopy(pRef);
            }
            if (source.VAParameter != null) 
            {
                target.VAParameter = (OcitChecksumme)source.VAParameter.FastCopy(pRef);
            }
            if (source.VASteuerverfahren != null) 
            {
                target.VASteuerverfahren = (OcitChecksumme)source.VASteuerverfahren.FastCopy(pRef);
            }
            if (source.VTGrunddatenFestzeit != null) 
            {
                target.VTGrunddatenFestzeit = (OcitChecksumme)source.VTGrunddatenFestzeit.FastCopy(pRef);
            }
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy() 
        {
            OcitVersionStampAnwenderversorgung returnObject = new OcitVersionStampAnwenderversorgung();
            OcitVersionStampAnwenderversorgung.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OcitVersionStampAnwenderversorgung returnObject = new OcitVersionStampAnwenderversorgung();
            OcitVersionStampAnwenderversorgung.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        /// <summary>
        /// Adds no defaults of its own, and the child checksums are not reset here.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Requires this.pRef to be non-null, because each child receives the result of its own
        /// this.pRef.Copy() call. Each pRef is assigned before that child's initialize runs. If
        /// pRef is null, DatenMitNetzbezug has already been set to an uninitialized OcitChecksumme
        /// when the NullReferenceException is thrown, and the other three children are never
        /// created. On success, four children exist, each with its own ChecksummeInfo and
        /// Versorgungsprogramm.
        /// </summary>
        public override void initialize() 
        {
            base.initialize();
            this.DatenMitNetzbezug = new OcitChecksumme();
            this.DatenMitNetzbezug.pRef = this.pRef.Copy();
            this.DatenMitNetzbezug.initialize();
            this.VAParameter = new OcitChecksumme();
            this.VAParameter.pRef = this.pRef.Copy();
            this.VAParameter.initialize();
            this.VASteuerverfahren = new OcitChecksumme();
            this.VASteuerverfahren.pRef = this.pRef.Copy();
            this.VASteuerverfahren.initialize();
            this.VTGrunddatenFestzeit = new OcitChecksumme();
            this.VTGrunddatenFestzeit.pRef = this.pRef.Copy();
            this.VTGrunddatenFestzeit.initialize();
        }
    }
    
    /// <summary>
    /// Same structure as OcitVersionStampAnwenderversorgung, but with two OcitChecksumme children:
    /// Geraetetechnik and Sicherheitstechnik.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OcitVersionStampHerstellerversorgung : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private OcitChecksumme geraetetechnikField;
        
        private OcitChecksumme sicherheitstechnikField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme Geraetetechnik {
            get {
                return this.geraetetechnikField;
            }
            set {
                object oldValue = this.geraetetechnikField;
                this.geraetetechnikField = value;
                this.change("Geraetetechnik", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme Sicherheitstechnik {
            get {
                return this.sicherheitstechnikField;
            }
            set {
                object oldValue = this.sicherheitstechnikField;
                this.sicherheitstechnikField = value;
                this.change("Sicherheitstechnik", oldValue, value);
            }
        }
        
        /// <summary>
        /// Clones Geraetetechnik and Sicherheitstechnik through OcitChecksumme.FastCopy(pRef) when
        /// present; a null child on source leaves target's child unchanged. It then applies the
        /// same conditional pRef clone as the other classes.
        /// </summary>
        public static void FastCopy(OcitVersionStampHerstellerversorgung source, OcitVersionStampHerstellerversorgung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if (source.Geraetetechnik != null) 
            {
                target.Geraetetechnik = (OcitChecksumme)source.Geraetetechnik.FastCopy(pRef);
            }
            if (source.Sicherheitstechnik != null) 
            {
                target.Sicherheitstechnik = (OcitChecksumme)source.Sicherheitstechnik.FastCopy(pRef);
            }
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy() 
        {
            OcitVersionStampHerstellerversorgung returnObject = new OcitVersionStampHerstellerversorgung();
            OcitVersionStampHerstellerversorgung.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OcitVersionStampHerstellerversorgung returnObject = new OcitVersionStampHerstellerversorgung();
            OcitVersionStampHerstellerversorgung.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Same precondition as the other version stamp: this.pRef must be non-null. Each of the
        /// two children gets its own Copy() result before initialize runs on it.
        /// </summary>
        public override void initialize() 
        {
            base.initialize();
            this.Geraetetechnik = new OcitChecksumme();
            this.Geraetetechnik.pRef = this.pRef.Copy();
            this.Geraetetechnik.initialize();
            this.Sicherheitstechnik = new OcitChecksumme();
            this.Sicherheitstechnik.pRef = this.pRef.Copy();
            this.Sicherheitstechnik.initialize();
        }
    }
}
