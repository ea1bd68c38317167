/*
 * Holds the display and input flags of a meta-window element as XML-serialized properties, each
 * setter reporting its old and new value through the inherited change method. SetDisplayFormat and
 * GetDisplayFormat translate between these booleans and one integer bit field built from
 * OfficeMetaWindowDisplayFormat flags. On both sides the ShowDefault bit can be inverted, so a
 * value written under one reverseShowDefault setting reads back the same under that setting.
 * Display exposes Binary and DisplayHex as a single three-way format. FastCopy duplicates all
 * stored flags, and setDefaultAttributeValues resets them to false, zero and alNone_0.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class OfficeMetaWindowAppearance : GerCoreObject {
    
    /// <summary>
    /// Backing fields for the serialized properties below. Code in this class can write them
    /// directly, which skips the change notification the property setters raise; the Display setter
    /// does this.
    /// </summary>
    private OfficeMetaWindowAligment alignmentField;
    
    private bool binaryField;
    
    private bool calculatedField;
    
    private bool displayDiagonalField;
    
    private bool displayHexField;
    
    private bool displayUpperCaseField;
    
    private bool enabledField;
    
    private bool indexDefaultField;
    
    private bool nullterminatedField;
    
    private bool numbersOnlyField;
    
    private bool showDefaultField;
    
    private bool symetricField;
    
    private int tabOrderField;
    
    private bool transponatedField;
    
    private bool visibleField;
    
    private bool vzField;
    
    private bool zzField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OfficeMetaWindowAligment Alignment {
        get {
            return this.alignmentField;
        }
        set {
            // The old value is captured before the assignment so change receives both the previous
            // and the new value. Every setter in this class follows this capture, assign, notify
            // order.
            object oldValue = this.alignmentField;
            this.alignmentField = value;
            change("Alignment", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Binary {
        get {
            return this.binaryField;
        }
        set {
            bool oldValue = this.binaryField;
            this.binaryField = value;
            change("Binary", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Calculated {
        get {
            return this.calculatedField;
        }
        set {
            bool oldValue = this.calculatedField;
            this.calculatedField = value;
            change("Calculated", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool DisplayDiagonal {
        get {
            return this.displayDiagonalField;
        }
        set {
            bool oldValue = this.displayDiagonalField;
            this.displayDiagonalField = value;
            change("DisplayDiagonal", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool DisplayHex {
        get {
            return this.displayHexField;
        }
        set {
            bool oldValue = this.displayHexField;
            this.displayHexField = value;
            change("DisplayHex", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool DisplayUpperCase {
        get {
            return this.displayUpperCaseField;
        }
        set {
            bool oldValue = this.displayUpperCaseField;
            this.displayUpperCaseField = value;
            change("DisplayUpperCase", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Enabled {
        get {
            return this.enabledField;
        }
        set {
            bool oldValue = this.enabledField;
            this.enabledField = value;
            change("Enabled", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool IndexDefault {
        get {
            return this.indexDefaultField;
        }
        set {
            bool oldValue = this.indexDefaultField;
            this.indexDefaultField = value;
            change("IndexDefault", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Nullterminated {
        get {
            return this.nullterminatedField;
        }
        set {
            bool oldValue = this.nullterminatedField;
            this.nullterminatedField = value;
            change("Nullterminated", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool NumbersOnly {
        get {
            return this.numbersOnlyField;
        }
        set {
            bool oldValue = this.numbersOnlyField;
            this.numbersOnlyField = value;
            change("NumbersOnly", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [OfficePropertyEditorAtribute(Occurrence="AWPSingleEditor",Visible=true)]
    [OfficePropertyEditorAtribute(Occurrence="AWPTimeEditor",Visible=true)]
    [OfficePropertyEditorAtribute(Occurrence="AWPTDAEditor",Visible=true)]
    public bool ShowDefault {
        // Stored uninverted. The reverseShowDefault parameter of SetDisplayFormat,
        // GetDisplayFormat and GetCorrectedShowDefault decides how it maps to and from the bit
        // field.
        get {
            return this.showDefaultField;
        }
        set {
            bool oldValue = this.showDefaultField;
            this.showDefaultField = value;
            change("ShowDefault", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Symetric {
        get {
            return this.symetricField;
        }
        set {
            bool oldValue = this.symetricField;
            this.symetricField = value;
            change("Symetric", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TabOrder {
        get {
            return this.tabOrderField;
        }
        set {
            int oldValue = this.tabOrderField;
            this.tabOrderField = value;
            change("TabOrder", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Transponated {
        get {
            return this.transponatedField;
        }
        set {
            bool oldValue = this.transponatedField;
            this.transponatedField = value;
            change("Transponated", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Visible {
        get {
            return this.visibleField;
        }
        set {
            bool oldValue = this.visibleField;
            this.visibleField = value;
            change("Visible", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool VZ {
        get {
            return this.vzField;
        }
        set {
            bool oldValue = this.vzField;
            this.vzField = value;
            change("VZ", oldValue, value);
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool ZZ {
        get {
            return this.zzField;
        }
        set {
            bool oldValue = this.zzField;
            this.zzField = value;
            change("ZZ", oldValue, value);
        }
    }

    #region copy
    /// <summary>
    /// Copies the inherited state first through GerCoreObject.FastCopy, then each stored flag
    /// through its public setter, so change is raised on the target for every property. Display is
    /// not copied separately because it is derived from Binary and DisplayHex.
    /// </summary>
    public static void FastCopy(
        OfficeMetaWindowAppearance source,
        OfficeMetaWindowAppearance target,
        GerConfigElementReference pRef)
    {
        GerCoreObject.FastCopy(source, target, pRef);

        target.Alignment = source.Alignment;
        target.Binary = source.Binary;
        target.Calculated = source.Calculated;
        target.DisplayDiagonal = source.DisplayDiagonal;
        target.DisplayHex = source.DisplayHex;
        target.DisplayUpperCase = source.DisplayUpperCase;
        target.Enabled = source.Enabled;
        target.IndexDefault = source.IndexDefault;
        target.Nullterminated = source.Nullterminated;
        target.NumbersOnly = source.NumbersOnly;
        target.ShowDefault = source.ShowDefault;
        target.Symetric = source.Symetric;
        target.TabOrder = source.TabOrder;
        target.Transponated = source.Transponated;
        target.Visible = source.Visible;
        target.VZ = source.VZ;
        target.ZZ = source.ZZ;
		// The parent reference is deep-copied from the source only when a pRef argument is passed
		// and the source has one. Otherwise target.pRef keeps the value it has after the base
		// copy.
		if(pRef != null && source.pRef != null)
		{
			target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
		}
}

    public override Object FastCopy(GerConfigElementReference pRef)
    {
        OfficeMetaWindowAppearance target = new OfficeMetaWindowAppearance();
        FastCopy(this, target, pRef);
        return target;
    }

    /// <summary>
    /// Passes this object's own pRef, so the copy receives a deep copy of it whenever it is
    /// non-null.
    /// </summary>
    public override Object FastCopy()
    {
        OfficeMetaWindowAppearance target = new OfficeMetaWindowAppearance();
        FastCopy(this, target, this.pRef);
        return target;
    }
    #endregion

    #region divers

    /// <summary>
    /// Editor-facing view of Binary and DisplayHex as one format. It is excluded from XML because
    /// those two properties are serialized themselves.
    /// </summary>
    [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
    [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
    [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
    [XmlIgnore]
    public OfficeMetaAppearanceFormat Display
    {
        get
        {
            // Binary is tested before DisplayHex, so when a bit field set both flags the format
            // reads as BINARY_1. DECIMAL_0 is returned only when both are false.
            if (Binary) return OfficeMetaAppearanceFormat.BINARY_1;
            else if (DisplayHex) return OfficeMetaAppearanceFormat.DISPLAYHEX_2;
            else return OfficeMetaAppearanceFormat.DECIMAL_0;
        }
        set
        {
            // Both flags are cleared first so at most one is true afterwards. DECIMAL_0, or any
            // value not listed in the switch, leaves both false. These writes go to the fields
            // directly, so change is not called for them.
            displayHexField = false;
            binaryField = false;
            switch (value)
            {
                case OfficeMetaAppearanceFormat.BINARY_1: binaryField = true; break;
                case OfficeMetaAppearanceFormat.DISPLAYHEX_2: displayHexField = true; break;
            }
        }
    }
    #endregion

    /// <summary>
    /// Setzt die Attribut-Werte des Objektes auf die Default-Werte 
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        // Runs the base reset first, then sets every flag through its setter so each reset is
        // reported via change.
        base.setDefaultAttributeValues();
        this.Alignment = OfficeMetaWindowAligment.alNone_0;
        this.Binary = false;
        this.Calculated = false;
        this.DisplayDiagonal = false;
        this.DisplayHex = false;
        this.DisplayUpperCase = false;
        this.Enabled = false;
        this.IndexDefault = false;
        this.Nullterminated = false;
        this.NumbersOnly = false;
        this.ShowDefault = false;
        this.Symetric = false;
        this.TabOrder = 0;
        this.Transponated = false;
        this.Visible = false;
        this.VZ = false;
        this.ZZ = false;
    }

    /// <summary>
    /// Initialisert die Eigenschaften aus einem Bitfeld
    /// </summary>
    /// <param name="bits">Bitfeld</param>
    /// <param name="reverseShowDefault">Invertieren Default anzeige</param>
    public void SetDisplayFormat(int bits, bool reverseShowDefault)
    {
        // Each flag is tested with a bitwise AND against its OfficeMetaWindowDisplayFormat member,
        // and Convert.ToBoolean turns any nonzero result into true. Every property is overwritten,
        // so flags absent from bits become false. For example, bits holding only the Hex and
        // Binary flags set DisplayHex and Binary true and all others false, and Display then
        // reports BINARY_1.
        DisplayHex = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Hex_1);
        DisplayUpperCase = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.UpperCase_2);	//used only for legacy GZN-Editor
        DisplayDiagonal = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Diagonal_4);	//used only for legacy GZN-Editor
        Symetric = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Symetric_8);
        ZZ = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.ZZ_16);
        VZ = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.VZ_32);
        Nullterminated = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Nullterminated_64);
        // The ShowDefault flag goes through SetShowDefault so its meaning can be inverted by
        // reverseShowDefault.
        SetShowDefault(bits, reverseShowDefault);
        IndexDefault = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.IndexDefault_256);
        Calculated = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Calculated_512);
        NumbersOnly = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.NumbersOnly_1024);
        Transponated = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Transponated_2048);
        Binary = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.Binary_4096);	//used only for legacy GZN-Editor
    }

    private void SetShowDefault(int bits, bool reverseShowDefault)
    {
        // With reverseShowDefault true, a set bit yields ShowDefault false and a clear bit yields
        // true. With false, the bit is taken as it is.
        bool show = Convert.ToBoolean(bits & (int)OfficeMetaWindowDisplayFormat.ShowDefault_128);
        if (reverseShowDefault)
            ShowDefault = !show;
        else
            ShowDefault = show;
    }

    /// <summary>
    /// Bitfeld für Display Format
    /// </summary>
    public int GetDisplayFormat(bool reverseShowDefault)
    {
        // Starts from zero, so an object with every flag false encodes as 0. Each true property
        // adds its flag value once. As long as the flag members are distinct bits, this sum equals
        // a bitwise OR, and SetDisplayFormat with the same reverseShowDefault restores the same
        // properties.
        int result = 0;

        if (DisplayHex)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Hex_1);

        if (DisplayUpperCase)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.UpperCase_2);	//used only for legacy GZN-Editor

        if (DisplayDiagonal)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Diagonal_4);	//used only for legacy GZN-Editor

        if (Symetric)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Symetric_8);

        if (ZZ)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.ZZ_16);

        if (VZ)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.VZ_32);

        if (Nullterminated)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Nullterminated_64);

        // The bit is set when ShowDefault differs from reverseShowDefault, the inverse of
        // SetShowDefault. With reverseShowDefault true and ShowDefault false the bit is set, and
        // decoding that bit with reverseShowDefault true gives ShowDefault false again.
        if (reverseShowDefault != ShowDefault)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.ShowDefault_128);

        if (IndexDefault)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.IndexDefault_256);

        if (Calculated)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Calculated_512);

        if (NumbersOnly)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.NumbersOnly_1024);

        if (Transponated)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Transponated_2048);

        if (Binary)
            result += Convert.ToInt32(OfficeMetaWindowDisplayFormat.Binary_4096);	//used only for legacy GZN-Editor

        return result;
    }

    /// <summary>
    /// Returns the value for Default-Anzeige
    /// - For the target "Zzstneu" 
    /// - For the target "Office"
    /// Can be inverted "Default-Anzeige-Steuerung" from SystemParameter
    /// </summary>
    /// <param name="reverseShowDefault"></param>
    /// <returns></returns>
    internal bool GetCorrectedShowDefault(bool reverseShowDefault)
    {
        // Same inversion as the ShowDefault bit in GetDisplayFormat, but returned as a bool:
        // reverseShowDefault true flips the stored value, false returns it unchanged.
        return reverseShowDefault ? !ShowDefault : ShowDefault;
    }
}
}
