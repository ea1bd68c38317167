/*
 * Defines four XML-serializable configuration types. SimParameterNetz and SimParameterWelle share
 * the same scalar settings and a list of SimParameterKnotenZuordnung items, and differ only in the
 * one reference they hold. SimSignalisierung holds a list of SimVaParameter entries. Every
 * property setter saves the old value, stores the new one and calls the inherited change method
 * with the property name, the old value and the new value. List getters create an empty list on
 * first read and report it through change. Copies go through the static FastCopy(source, target,
 * pRef), which runs the base copy, then copies scalars, references and list items, and finally
 * copies the source's own pRef; the instance overloads only create a fresh target and call it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
/// <summary>
/// Parameter set that points to a NetzVersion by reference. It is serialized in the ger namespace,
/// and as a root element it may be written as nil.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
public class SimParameterNetz : GerConfigObject {
    
    /// <summary>
    /// Backing fields are written only through their properties, so every change passes through
    /// change; assigning a field directly would skip that call.
    /// </summary>
    private int exportPropertiesField;
    
    private bool isAdaptiveExportField;
    
    private int laengeZufahrt_mField;
    
    private string nameDerVissimDateiField;
    
    private GerConfigElementReference netzVersionRefField;
    
    /// <summary>
    /// Created lazily by the SimParameterKnotenZuordnungList getter, so it is null only until the
    /// first read or an explicit assignment of null.
    /// </summary>
    private GerBasicList<SimParameterKnotenZuordnung> simParameterKnotenZuordnungListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ExportProperties {
        get {
            return this.exportPropertiesField;
        }
        set {
            // The old value is boxed into an object before the assignment, so change receives both
            // values; the call happens on every set, even when the value is unchanged.
            Object __oldval = this.exportPropertiesField;
            this.exportPropertiesField = value;
            change("ExportProperties", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool IsAdaptiveExport {
        get {
            return this.isAdaptiveExportField;
        }
        set {
            Object __oldval = this.isAdaptiveExportField;
            this.isAdaptiveExportField = value;
            change("IsAdaptiveExport", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LaengeZufahrt_m {
        get {
            return this.laengeZufahrt_mField;
        }
        set {
            Object __oldval = this.laengeZufahrt_mField;
            this.laengeZufahrt_mField = value;
            change("LaengeZufahrt_m", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NameDerVissimDatei {
        get {
            return this.nameDerVissimDateiField;
        }
        set {
            Object __oldval = this.nameDerVissimDateiField;
            this.nameDerVissimDateiField = value;
            change("NameDerVissimDatei", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName = "NetzVersion")]
    public GerConfigElementReference NetzVersionRef {
        get {
            return this.netzVersionRefField;
        }
        set {
            Object __oldval = this.netzVersionRefField;
            this.netzVersionRefField = value;
            change("NetzVersionRef", __oldval, value);
        }
    }
    
    /// <summary>
    /// Serialized as a wrapper element named after the property, with one ParameterKnotenZuordnung
    /// child per item; Unqualified means these elements carry no namespace.
    /// </summary>
    [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItem("ParameterKnotenZuordnung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SimParameterKnotenZuordnung> SimParameterKnotenZuordnungList {
        get {
            // The getter never returns null. The first read, or a read after null was assigned,
            // creates an empty list and reports it through change with a null old value, so a read
            // alone, as in FastCopy, can cause a change.
            if((this.simParameterKnotenZuordnungListField == null)) {
                this.simParameterKnotenZuordnungListField = new GerBasicList<SimParameterKnotenZuordnung>();
                change("SimParameterKnotenZuordnungList", null, this.simParameterKnotenZuordnungListField);
            }
            return this.simParameterKnotenZuordnungListField;
        }
        set {
            Object __oldval = this.simParameterKnotenZuordnungListField;
            this.simParameterKnotenZuordnungListField = value;
            change("SimParameterKnotenZuordnungList", __oldval, value);
        }
    }
    /// <summary>
    /// Fills an already constructed target from source. pRef is handed to the base copy and to each
    /// list item's FastCopy, while target's own pRef comes from source.
    /// </summary>
    public static void FastCopy(SimParameterNetz source, SimParameterNetz target, GerConfigElementReference pRef)
    {
        // The base part runs first, so the fields below are set on top of whatever
        // GerConfigObject.FastCopy wrote.
        GerConfigObject.FastCopy(source, target, pRef);
        // Assigned through the setters, so each one raises change on target; the string instance
        // is shared with source.
        target.ExportProperties = source.ExportProperties;
        target.IsAdaptiveExport = source.IsAdaptiveExport;
        target.LaengeZufahrt_m = source.LaengeZufahrt_m;
        target.NameDerVissimDatei = source.NameDerVissimDatei;
        // Duplicated with the parameterless FastCopy, so pRef does not reach it. When source has
        // no reference, target keeps its current value and is not cleared.
        if(source.NetzVersionRef != null)
        {
            target.NetzVersionRef = (GerConfigElementReference)source.NetzVersionRef.FastCopy();
        };
        // Reading the getter here creates an empty list on source if it had none.
        if(source.SimParameterKnotenZuordnungList != null)
        {
            // Each item is deep-copied with pRef and appended to target's list. Items already in
            // target stay, so a source with 3 items copied into a target holding 1 leaves target
            // with 4.
            foreach(var tmp2 in source.SimParameterKnotenZuordnungList)
            {
                target.SimParameterKnotenZuordnungList.Add((SimParameterKnotenZuordnung)tmp2.FastCopy(pRef));
            };
        }
        // The pRef argument acts only as a switch. When both it and source.pRef are non-null,
        // target gets a copy of source.pRef, not of the argument; otherwise target's pRef stays as
        // the base copy left it.
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    /// <summary>
    /// Uses this object's own pRef as the switch, so an object without a pRef is copied without the
    /// final pRef step.
    /// </summary>
    public override object FastCopy()
    {
        var target = new SimParameterNetz();
        SimParameterNetz.FastCopy(this, target, this.pRef);
        return target;
    }
    /// <summary>
    /// Lets a caller that is copying a parent pass its pRef down to this object and its list items.
    /// </summary>
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new SimParameterNetz();
        SimParameterNetz.FastCopy(this, target, pRef);
        return target;
    }
    /// <summary>
    /// Base defaults come first, then these values go through the setters, so each raises change.
    /// The reference and the list are left untouched. LaengeZufahrt_m starts at 100 and
    /// NameDerVissimDatei at an empty string rather than null.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.ExportProperties = 0;
        this.IsAdaptiveExport = false;
        this.LaengeZufahrt_m = 100;
        this.NameDerVissimDatei = "";
    }
    /// <summary>
    /// Only defers to the base initialization; there is no type-specific setup.
    /// </summary>
    public override void initialize()
    {
        base.initialize();
    }
}

/// <summary>
/// Same settings and list as SimParameterNetz, but it references a ZeitWegDiagramm through a
/// GerBasicReference instead of a NetzVersion.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
public class SimParameterWelle : GerConfigObject {
    
    private int exportPropertiesField;
    
    private bool isAdaptiveExportField;
    
    private int laengeZufahrt_mField;
    
    private string nameDerVissimDateiField;
    
    private GerBasicList<SimParameterKnotenZuordnung> simParameterKnotenZuordnungListField;
    
    /// <summary>
    /// Typed as GerBasicReference, unlike the GerConfigElementReference that SimParameterNetz
    /// holds.
    /// </summary>
    private GerBasicReference zwdRefField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ExportProperties {
        get {
            return this.exportPropertiesField;
        }
        set {
            Object __oldval = this.exportPropertiesField;
            this.exportPropertiesField = value;
            change("ExportProperties", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool IsAdaptiveExport {
        get {
            return this.isAdaptiveExportField;
        }
        set {
            Object __oldval = this.isAdaptiveExportField;
            this.isAdaptiveExportField = value;
            change("IsAdaptiveExport", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LaengeZufahrt_m {
        get {
            return this.laengeZufahrt_mField;
        }
        set {
            Object __oldval = this.laengeZufahrt_mField;
            this.laengeZufahrt_mField = value;
            change("LaengeZufahrt_m", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NameDerVissimDatei {
        get {
            return this.nameDerVissimDateiField;
        }
        set {
            Object __oldval = this.nameDerVissimDateiField;
            this.nameDerVissimDateiField = value;
            change("NameDerVissimDatei", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItem("ParameterKnotenZuordnung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SimParameterKnotenZuordnung> SimParameterKnotenZuordnungList {
        get {
            // Same lazy creation as in SimParameterNetz: the first read makes an empty list and
            // reports it through change with a null old value.
            if((this.simParameterKnotenZuordnungListField == null)) {
                this.simParameterKnotenZuordnungListField = new GerBasicList<SimParameterKnotenZuordnung>();
                change("SimParameterKnotenZuordnungList", null, this.simParameterKnotenZuordnungListField);
            }
            return this.simParameterKnotenZuordnungListField;
        }
        set {
            Object __oldval = this.simParameterKnotenZuordnungListField;
            this.simParameterKnotenZuordnungListField = value;
            change("SimParameterKnotenZuordnungList", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName = "ZeitWegDiagramm")]
    public GerBasicReference ZwdRef {
        get {
            return this.zwdRefField;
        }
        set {
            Object __oldval = this.zwdRefField;
            this.zwdRefField = value;
            change("ZwdRef", __oldval, value);
        }
    }
    /// <summary>
    /// Same steps as SimParameterNetz.FastCopy, except that the list is copied before the
    /// reference.
    /// </summary>
    public static void FastCopy(SimParameterWelle source, SimParameterWelle target, GerConfigElementReference pRef)
    {
        GerConfigObject.FastCopy(source, target, pRef);
        target.ExportProperties = source.ExportProperties;
        target.IsAdaptiveExport = source.IsAdaptiveExport;
        target.LaengeZufahrt_m = source.LaengeZufahrt_m;
        target.NameDerVissimDatei = source.NameDerVissimDatei;
        if(source.SimParameterKnotenZuordnungList != null)
        {
            foreach(var tmp2 in source.SimParameterKnotenZuordnungList)
            {
                target.SimParameterKnotenZuordnungList.Add((SimParameterKnotenZuordnung)tmp2.FastCopy(pRef));
            };
        }
        // Copied with the parameterless FastCopy; a null source reference leaves target's ZwdRef
        // unchanged.
        if(source.ZwdRef != null)
        {
            target.ZwdRef = (GerBasicReference)source.ZwdRef.FastCopy();
        };
        // Target receives a copy of source.pRef only when the pRef argument is also non-null.
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    public override object FastCopy()
    {
        var target = new SimParameterWelle();
        SimParameterWelle.FastCopy(this, target, this.pRef);
        return target;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new SimParameterWelle();
        SimParameterWelle.FastCopy(this, target, pRef);
        return target;
    }
    /// <summary>
    /// Same defaults as SimParameterNetz, each raising change; ZwdRef and the list are not set
    /// here.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.ExportProperties = 0;
        this.IsAdaptiveExport = false;
        this.LaengeZufahrt_m = 100;
        this.NameDerVissimDatei = "";
    }
    public override void initialize()
    {
        base.initialize();
    }
}

/// <summary>
/// Holds a StgKomponenteType, three integer settings and a list of SimVaParameter entries. It
/// derives from GerBasicObject rather than GerConfigObject.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
public class SimSignalisierung : GerBasicObject {
    
    private StgKomponenteType typField;
    
    private int spNrField;
    
    private int tu_100msField;
    
    private int versatzZeit_100msField;
    
    private GerBasicList<SimVaParameter> vaParameterListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StgKomponenteType Typ {
        get {
            return this.typField;
        }
        set {
            Object __oldval = this.typField;
            this.typField = value;
            change("Typ", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SpNr {
        get {
            return this.spNrField;
        }
        set {
            Object __oldval = this.spNrField;
            this.spNrField = value;
            change("SpNr", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Tu_100ms {
        get {
            return this.tu_100msField;
        }
        set {
            Object __oldval = this.tu_100msField;
            this.tu_100msField = value;
            change("Tu_100ms", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int VersatzZeit_100ms {
        get {
            return this.versatzZeit_100msField;
        }
        set {
            Object __oldval = this.versatzZeit_100msField;
            this.versatzZeit_100msField = value;
            change("VersatzZeit_100ms", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItem("VaParameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SimVaParameter> VaParameterList {
        get {
            // The first read creates and reports an empty list, so the getter never returns null.
            if((this.vaParameterListField == null)) {
                this.vaParameterListField = new GerBasicList<SimVaParameter>();
                change("VaParameterList", null, this.vaParameterListField);
            }
            return this.vaParameterListField;
        }
        set {
            Object __oldval = this.vaParameterListField;
            this.vaParameterListField = value;
            change("VaParameterList", __oldval, value);
        }
    }
    /// <summary>
    /// Runs the base copy, then copies Typ and the three integers, then deep-copies each
    /// SimVaParameter with pRef and appends it to target's list.
    /// </summary>
    public static void FastCopy(SimSignalisierung source, SimSignalisierung target, GerConfigElementReference pRef)
    {
        GerBasicObject.FastCopy(source, target, pRef);
        target.Typ = source.Typ;
        target.SpNr = source.SpNr;
        target.Tu_100ms = source.Tu_100ms;
        target.VersatzZeit_100ms = source.VersatzZeit_100ms;
        // The getter may create an empty list on source here.
        if(source.VaParameterList != null)
        {
            foreach(var tmp2 in source.VaParameterList)
            {
                target.VaParameterList.Add((SimVaParameter)tmp2.FastCopy(pRef));
            };
        }
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    public override object FastCopy()
    {
        var target = new SimSignalisierung();
        SimSignalisierung.FastCopy(this, target, this.pRef);
        return target;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new SimSignalisierung();
        SimSignalisierung.FastCopy(this, target, pRef);
        return target;
    }
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        // Only Typ gets a default, GV_1. The integer fields keep their current values, which are 0
        // on a newly constructed object.
        this.Typ = StgKomponenteType.GV_1;
    }
    public override void initialize()
    {
        base.initialize();
    }
}

/// <summary>
/// Holds a reference to a StgKomponente element, the NameExeDll and NameExeDll2 strings, and a list
/// of name strings.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
public class SimVaParameter : GerBasicObject {
    
    private StgKomponenteElementRef vaKomponenteField;
    
    private string nameExeDllField;
    
    private string nameExeDll2Field;
    
    /// <summary>
    /// FastCopy adds the same string instances to target's list; .NET strings are immutable, so
    /// changing one object's entries cannot alter the other's.
    /// </summary>
    private CoreList<string> nameVersorgungsdateiListField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StgKomponenteElementRef VaKomponente {
        get {
            return this.vaKomponenteField;
        }
        set {
            Object __oldval = this.vaKomponenteField;
            this.vaKomponenteField = value;
            change("VaKomponente", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NameExeDll {
        get {
            return this.nameExeDllField;
        }
        set {
            Object __oldval = this.nameExeDllField;
            this.nameExeDllField = value;
            change("NameExeDll", __oldval, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NameExeDll2 {
        get {
            return this.nameExeDll2Field;
        }
        set {
            Object __oldval = this.nameExeDll2Field;
            this.nameExeDll2Field = value;
            change("NameExeDll2", __oldval, value);
        }
    }
    
    /// <summary>
    /// Serialized as a wrapper element with one child element per string.
    /// </summary>
    [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreList<string> NameVersorgungsdateiList {
        get {
            if((this.nameVersorgungsdateiListField == null)) {
                this.nameVersorgungsdateiListField = new CoreList<string>();
                change("NameVersorgungsdateiList", null, this.nameVersorgungsdateiListField);
            }
            return this.nameVersorgungsdateiListField;
        }
        set {
            Object __oldval = this.nameVersorgungsdateiListField;
            this.nameVersorgungsdateiListField = value;
            change("NameVersorgungsdateiList", __oldval, value);
        }
    }
    public static void FastCopy(SimVaParameter source, SimVaParameter target, GerConfigElementReference pRef)
    {
        GerBasicObject.FastCopy(source, target, pRef);
        // Unlike the references in the two parameter classes, this one is copied with
        // FastCopy(pRef), so the pRef argument reaches it.
        if(source.VaKomponente != null)
        {
            target.VaKomponente = (StgKomponenteElementRef)source.VaKomponente.FastCopy(pRef);
        };
        target.NameExeDll = source.NameExeDll;
        target.NameExeDll2 = source.NameExeDll2;
        if(source.NameVersorgungsdateiList != null)
        {
            // Appends to whatever target already holds, the same as the other list copies.
            foreach(var tmp in source.NameVersorgungsdateiList)
            {
                target.NameVersorgungsdateiList.Add(tmp);
            }
        }
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    public override object FastCopy()
    {
        var target = new SimVaParameter();
        SimVaParameter.FastCopy(this, target, this.pRef);
        return target;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new SimVaParameter();
        SimVaParameter.FastCopy(this, target, pRef);
        return target;
    }
    /// <summary>
    /// No defaults beyond the base ones, so the reference, both strings and the list stay unset
    /// until assigned or read.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
    }
    public override void initialize()
    {
        base.initialize();
    }
}
}
