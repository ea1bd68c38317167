/*
 * Holds the configuration of one Signalgruppe as an XML-serializable object. Every property setter
 * records the old value, stores the new one and reports both through the inherited change method,
 * and the two list getters create their lists on first read. The object is built along fixed
 * paths: initialize creates the nested core objects, setDefaultAttributeValues fills plain
 * defaults, and the static FastCopy copies property by property through the setters, deep-copying
 * nested objects with a back reference. The type and the detail type are each held twice, as an
 * enum and as an integer, and the private OnSet hooks keep each pair consistent. Further methods
 * derive colour codes from the type, build Signalgeber entries with chambers, and test the type or
 * the chambers.
 */
#region using

using Telririo.Annotations;
using Telririo.Base.Serializer;
using Telririo.Common.Attribute;
using Telririo.Common.Logging;
using com.telririo.configfwk.datamodel;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

// ReSharper disable InconsistentNaming
// ReSharper disable InvalidXmlDocComment

#endregion // using

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlType and XmlRoot place the class in the given XML namespace, and IsNullable lets a null
    /// root be written as a nil element. [Serializable] also admits it to runtime formatters, whose
    /// deserializing callback is handled further down.
    /// </summary>
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [DesignerCategory("code")]
    [Serializable]
    public class Signalgruppe : GerConfigObject, IObjectIndexEntry
    {
        #region private fields
        /// <summary>
        /// Nested core object that initialize creates and FastCopy deep-copies with the back
        /// reference.
        /// </summary>
        private SignalgruppenLagePhasendefinition lagePhasendefinitionField;

        /// <summary>
        /// Holds a colour code: iniFarbenStandard and iniFarbenFromTyp write Colorcodes constants
        /// here.
        /// </summary>
        private int allesGelbField;

        /// <summary>
        /// Channel-off setting paired with AllesGelb. It starts at NO_CHANNELS_15, and
        /// OnDeserializing resets it to the same value.
        /// </summary>
        private DeactivationChannels allAmber_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int allesRotField;

        /// <summary>
        /// Paired with AllesRot and defaulted like the other channel-off fields.
        /// </summary>
        private DeactivationChannels allRed_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int blinkenField;

        /// <summary>
        /// Paired with Blinken, with the same NO_CHANNELS_15 default.
        /// </summary>
        private DeactivationChannels offFlashing_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int sonderAusBlinkenField;

        /// <summary>
        /// Paired with SonderAusBlinken, with the same NO_CHANNELS_15 default.
        /// </summary>
        private DeactivationChannels errorFlashing_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int ausDunkelField;

        /// <summary>
        /// Paired with AusDunkel, with the same NO_CHANNELS_15 default.
        /// </summary>
        private DeactivationChannels offDark_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int allAmberFlashingField;

        /// <summary>
        /// Paired with AllAmberFlashing. The colour methods below never write either field of this
        /// pair.
        /// </summary>
        private DeactivationChannels allAmberFlashing_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int specialFlashingField;

        /// <summary>
        /// Paired with SpecialFlashing and, like AllAmberFlashing_ChannelOff, left alone by the
        /// colour methods.
        /// </summary>
        private DeactivationChannels specialFlashing_ChannelOffField = DeactivationChannels.NO_CHANNELS_15;

        private int actDeactColorsAllowedField;

        /// <summary>
        /// OnDeserializing resets this to HwType.NORMAL_0.
        /// </summary>
        private HwType pseudoField;

        /// <summary>
        /// setDefaultAttributeValues sets this to an empty string, so a defaulted object carries ""
        /// rather than null.
        /// </summary>
        private string herstellernameField;

        private bool optimalerUebergangField;

        /// <summary>
        /// Enum form of the type. OnSetSgTyp copies its integer value into signalgroupTypeField,
        /// and OnSetSignalgroupType can overwrite it with UNKNOWN_9999.
        /// </summary>
        private SignalgruppenTyp sgTypField = SignalgruppenTyp.OHNE_10255;

        /// <summary>
        /// Integer form of the type, starting at 9999 next to the OHNE_10255 enum default. Unlike
        /// sgTypField, it can keep an integer that SignalgruppenTyp does not define.
        /// </summary>
        private int signalgroupTypeField = 9999;

        /// <summary>
        /// Enum form of the detail type, coupled to signalgroupDetailTypeField in the same way as
        /// sgTypField.
        /// </summary>
        private SignalgruppenDetailTyp sgDetailTypField = SignalgruppenDetailTyp.OHNE_TYP_255;

        /// <summary>
        /// Integer form of the detail type, starting at 9999. It keeps undefined values as given.
        /// </summary>
        private int signalgroupDetailTypeField = 9999;

        private Signalisierungstyp signalisierungField;

        /// <summary>
        /// Reference to a Teilknoten. A null here, together with SgTyp OHNE_10255, makes
        /// isReserveSg return true.
        /// </summary>
        private GerBasicReference teilknotenRefField;

        private bool blinkerField;

        /// <summary>
        /// Fahrverkehr is the only one of the seven category flags that setDefaultAttributeValues
        /// sets to true.
        /// </summary>
        private bool fahrverkehrField;

        private bool fussgaengerField;

        private bool hauptrichtungField;

        private bool oevFahrzeugeField;

        private bool radfahrerField;

        private bool sonstigeField;

        /// <summary>
        /// setDefaultAttributeValues starts this at 1.
        /// </summary>
        private int verkehrstechnischeTeilknotennrField;

        private PointInt posField;

        private PointDouble geoPosField;

        private PointInt topologieField;

        /// <summary>
        /// Weighting factor. Together with gewichtsfaktor_WartezeitField it defaults to 0.8 and
        /// 0.2, which sum to 1.0.
        /// </summary>
        private double gewichtsfaktor_HaltezeitField;

        private double gewichtsfaktor_WartezeitField;

        private AusfallOperandBasic ausfallOperandStartField;

        /// <summary>
        /// Stays null until first read or assignment; the getter then creates an empty list.
        /// </summary>
        private GerBasicList<AusfallOperand> ausfallOperandListField;

        /// <summary>
        /// Signalgeber entries. The getter creates the list on first read, and the geber methods
        /// below look entries up by number.
        /// </summary>
        private GerConfigObjectList<Signalgeber> geberListField;

        private ColorDefinition colorDefinitionField;
        private ArrowsSymbol symbolField;

        private SignalMonitoringType signalMonitoringField;
        #endregion

        #region public properties

        /// <summary>
        /// Like every plain property here, the setter boxes the previous value before overwriting
        /// it, so change receives both old and new values even for value types. The getter returns
        /// the field unchanged.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public SignalgruppenLagePhasendefinition LagePhasendefinition
        {
            get { return this.lagePhasendefinitionField; }
            set
            {
                // The old value must be captured before the field is written. Read afterwards, it
                // would already be the new value and change would see no difference.
                object oldValue = this.lagePhasendefinitionField;
                this.lagePhasendefinitionField = value;
                change("LagePhasendefinition", oldValue, value);
            }
        }

        /// <summary>
        /// Receives colour codes from the colour methods. OnDeserializing does not reset it, nor
        /// AllesRot, Blinken or SonderAusBlinken.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesGelb
        {
            get { return this.allesGelbField; }
            set
            {
                object oldValue = this.allesGelbField;
                this.allesGelbField = value;
                change("AllesGelb", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels AllAmber_ChannelOff
        {
            get { return allAmber_ChannelOffField; }
            set
            {
                object oldValue = this.allAmber_ChannelOffField;
                this.allAmber_ChannelOffField = value;
                change("AllAmber_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesRot
        {
            get { return this.allesRotField; }
            set
            {
                object oldValue = this.allesRotField;
                this.allesRotField = value;
                change("AllesRot", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels AllRed_ChannelOff
        {
            get { return allRed_ChannelOffField; }
            set
            {
                object oldValue = this.allRed_ChannelOffField;
                this.allRed_ChannelOffField = value;
                change("AllRed_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Blinken
        {
            get { return this.blinkenField; }
            set
            {
                object oldValue = this.blinkenField;
                this.blinkenField = value;
                change("Blinken", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels OffFlashing_ChannelOff
        {
            get { return offFlashing_ChannelOffField; }
            set
            {
                object oldValue = this.offFlashing_ChannelOffField;
                this.offFlashing_ChannelOffField = value;
                change("OffFlashing_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SonderAusBlinken
        {
            get { return this.sonderAusBlinkenField; }
            set
            {
                object oldValue = this.sonderAusBlinkenField;
                this.sonderAusBlinkenField = value;
                change("SonderAusBlinken", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels ErrorFlashing_ChannelOff
        {
            get { return errorFlashing_ChannelOffField; }
            set
            {
                object oldValue = this.errorFlashing_ChannelOffField;
                this.errorFlashing_ChannelOffField = value;
                change("ErrorFlashing_ChannelOff", oldValue, value);
            }
        }

        /// <summary>
        /// Unlike AllesGelb, AllesRot, Blinken and SonderAusBlinken, this one is reset to 0 by
        /// OnDeserializing.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AusDunkel
        {
            get { return this.ausDunkelField; }
            set
            {
                object oldValue = this.ausDunkelField;
                this.ausDunkelField = value;
                change("AusDunkel", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels OffDark_ChannelOff
        {
            get { return offDark_ChannelOffField; }
            set
            {
                object oldValue = this.offDark_ChannelOffField;
                this.offDark_ChannelOffField = value;
                change("OffDark_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllAmberFlashing
        {
            get { return this.allAmberFlashingField; }
            set
            {
                object oldValue = this.allAmberFlashingField;
                this.allAmberFlashingField = value;
                change("AllAmberFlashing", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels AllAmberFlashing_ChannelOff
        {
            get { return allAmberFlashing_ChannelOffField; }
            set
            {
                object oldValue = this.allAmberFlashing_ChannelOffField;
                this.allAmberFlashing_ChannelOffField = value;
                change("AllAmberFlashing_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpecialFlashing
        {
            get { return this.specialFlashingField; }
            set
            {
                object oldValue = this.specialFlashingField;
                this.specialFlashingField = value;
                change("SpecialFlashing", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeactivationChannels SpecialFlashing_ChannelOff
        {
            get { return specialFlashing_ChannelOffField; }
            set
            {
                object oldValue = this.specialFlashing_ChannelOffField;
                this.specialFlashing_ChannelOffField = value;
                change("SpecialFlashing_ChannelOff", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ActDeactColorsAllowed
        {
            get { return this.actDeactColorsAllowedField; }
            set
            {
                object oldValue = this.actDeactColorsAllowedField;
                this.actDeactColorsAllowedField = value;
                change("ActDeactColorsAllowed", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HwType Pseudo
        {
            get { return this.pseudoField; }
            set
            {
                object oldValue = this.pseudoField;
                this.pseudoField = value;
                change("Pseudo", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Herstellername
        {
            get { return this.herstellernameField; }
            set
            {
                object oldValue = this.herstellernameField;
                this.herstellernameField = value;
                change("Herstellername", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OptimalerUebergang
        {
            get { return this.optimalerUebergangField; }
            set
            {
                object oldValue = this.optimalerUebergangField;
                this.optimalerUebergangField = value;
                change("OptimalerUebergang", oldValue, value);
            }
        }

        /// <summary>
        /// Getter and setter pass through the OnGetSgTyp and OnSetSgTyp hooks.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenTyp SgTyp
        {
            get { return OnGetSgTyp(this.sgTypField); }
            set
            {
                object oldValue = this.sgTypField;
                // The hook writes signalgroupTypeField before returning the value stored here.
                // change is raised only for SgTyp, not for the integer it updated on the side.
                this.sgTypField = OnSetSgTyp(value);
                change("SgTyp", oldValue, value);
            }
        }

        /// <summary>
        /// Integer view of the type. Assigning a value that SignalgruppenTyp does not define
        /// switches the enum field to UNKNOWN_9999. Assigning a defined value leaves the enum field
        /// as it was.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalgroupType
        {
            get { return OnGetSignalgroupType(this.signalgroupTypeField); }
            set
            {
                object oldValue = this.signalgroupTypeField;
                // Example: after assigning an integer outside the enum, SgTyp reads UNKNOWN_9999
                // and this property still returns the integer exactly as given.
                this.signalgroupTypeField = OnSetSignalgroupType(value);
                change("SignalgroupType", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenDetailTyp SgDetailTyp
        {
            get { return OnGetSgDetailTyp(this.sgDetailTypField); }
            set
            {
                object oldValue = this.sgDetailTypField;
                // Same coupling as SgTyp: a known detail type also writes
                // signalgroupDetailTypeField, and UNKNOWN_9999 leaves it unchanged.
                this.sgDetailTypField = OnSetSgDetailTyp(value);
                change("SgDetailTyp", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalgroupDetailType
        {
            get { return OnGetSignalgroupDetailType(this.signalgroupDetailTypeField); }
            set
            {
                object oldValue = this.signalgroupDetailTypeField;
                // An integer that SignalgruppenDetailTyp does not define turns SgDetailTyp into
                // UNKNOWN_9999. The integer is stored as given.
                this.signalgroupDetailTypeField = OnSetSignalgroupDetailType(value);
                change("SignalgroupDetailType", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Signalisierungstyp Signalisierung
        {
            get { return this.signalisierungField; }
            set
            {
                object oldValue = this.signalisierungField;
                this.signalisierungField = value;
                change("Signalisierung", oldValue, value);
            }
        }

        /// <summary>
        /// ReferenceTargetType names Teilknoten as the type this reference points to.
        /// </summary>
        [ReferenceTargetType(TypeName = "Teilknoten")]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReference TeilknotenRef
        {
            get { return this.teilknotenRefField; }
            set
            {
                object oldValue = this.teilknotenRefField;
                this.teilknotenRefField = value;
                change("TeilknotenRef", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Blinker
        {
            get { return this.blinkerField; }
            set
            {
                object oldValue = this.blinkerField;
                this.blinkerField = value;
                change("Blinker", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fahrverkehr
        {
            get { return this.fahrverkehrField; }
            set
            {
                object oldValue = this.fahrverkehrField;
                this.fahrverkehrField = value;
                change("Fahrverkehr", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fussgaenger
        {
            get { return this.fussgaengerField; }
            set
            {
                object oldValue = this.fussgaengerField;
                this.fussgaengerField = value;
                change("Fussgaenger", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Hauptrichtung
        {
            get { return this.hauptrichtungField; }
            set
            {
                object oldValue = this.hauptrichtungField;
                this.hauptrichtungField = value;
                change("Hauptrichtung", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OevFahrzeuge
        {
            get { return this.oevFahrzeugeField; }
            set
            {
                object oldValue = this.oevFahrzeugeField;
                this.oevFahrzeugeField = value;
                change("OevFahrzeuge", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Radfahrer
        {
            get { return this.radfahrerField; }
            set
            {
                object oldValue = this.radfahrerField;
                this.radfahrerField = value;
                change("Radfahrer", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Sonstige
        {
            get { return this.sonstigeField; }
            set
            {
                object oldValue = this.sonstigeField;
                this.sonstigeField = value;
                change("Sonstige", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VerkehrstechnischeTeilknotennr
        {
            get { return this.verkehrstechnischeTeilknotennrField; }
            set
            {
                object oldValue = this.verkehrstechnischeTeilknotennrField;
                this.verkehrstechnischeTeilknotennrField = value;
                change("VerkehrstechnischeTeilknotennr", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt Pos
        {
            get { return this.posField; }
            set
            {
                object oldValue = this.posField;
                this.posField = value;
                change("Pos", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble GeoPos
        {
            get { return this.geoPosField; }
            set
            {
                object oldValue = this.geoPosField;
                this.geoPosField = value;
                change("GeoPos", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt Topologie
        {
            get { return this.topologieField; }
            set
            {
                object oldValue = this.topologieField;
                this.topologieField = value;
                change("Topologie", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Gewichtsfaktor_Haltezeit
        {
            get { return this.gewichtsfaktor_HaltezeitField; }
            set
            {
                object oldValue = this.gewichtsfaktor_HaltezeitField;
                this.gewichtsfaktor_HaltezeitField = value;
                change("Gewichtsfaktor_Haltezeit", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Gewichtsfaktor_Wartezeit
        {
            get { return this.gewichtsfaktor_WartezeitField; }
            set
            {
                object oldValue = this.gewichtsfaktor_WartezeitField;
                this.gewichtsfaktor_WartezeitField = value;
                change("Gewichtsfaktor_Wartezeit", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AusfallOperandBasic AusfallOperandStart
        {
            get { return this.ausfallOperandStartField; }
            set
            {
                object oldValue = this.ausfallOperandStartField;
                this.ausfallOperandStartField = value;
                change("AusfallOperandStart", oldValue, value);
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<AusfallOperand> AusfallOperandList
        {
            get
            {
                // Reading creates an empty list when none exists and raises change with a null old
                // value. Even read-only access, as in FastCopy, can therefore raise change.
                if (this.ausfallOperandListField == null)
                {
                    this.ausfallOperandListField =
                    new GerBasicList<AusfallOperand>();
                    change("AusfallOperandList", null, this.ausfallOperandListField);
                }
                return this.ausfallOperandListField;
            }
            set
            {
                object oldValue = this.ausfallOperandListField;
                this.ausfallOperandListField = value;
                change("AusfallOperandList", oldValue, value);
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Signalgeber> GeberList
        {
            get
            {
                // Same lazy creation as AusfallOperandList, so this getter never returns null;
                // every caller in this class depends on that.
                if (this.geberListField == null) {
                    this.geberListField = new GerConfigObjectList<Signalgeber>();
                    change("GeberList", null, this.geberListField);
                }
                return this.geberListField;
            }
            set
            {
                object oldValue = this.geberListField;
                this.geberListField = value;
                change("GeberList", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColorDefinition ColorDefinition
        {
            get { return this.colorDefinitionField; }
            set
            {
                object oldValue = this.colorDefinitionField;
                this.colorDefinitionField = value;
                change("ColorDefinition", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ArrowsSymbol Symbol
        {
            get { return this.symbolField; }
            set
            {
                object oldValue = this.symbolField;
                this.symbolField = value;
                change("Symbol", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalMonitoringType SignalMonitoring
        {
            get { return signalMonitoringField; }
            set
            {
                object oldValue = this.signalMonitoringField;
                this.signalMonitoringField = value;
                change("SignalMonitoring", oldValue, value);
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Copies every property of source onto target through the setters, so each assignment
        /// raises change on target. Nested objects are deep-copied with pRef passed down. Where
        /// source's nested object is null, target keeps its own value instead of being cleared. The
        /// base class's FastCopy handles inherited state first.
        /// </summary>
        public static void FastCopy(Signalgruppe source, Signalgruppe target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.LagePhasendefinition != null)
            {
                target.LagePhasendefinition = (SignalgruppenLagePhasendefinition)source.LagePhasendefinition.FastCopy(pRef);
            }
            target.AllesGelb = source.AllesGelb;
            target.AllAmber_ChannelOff = source.AllAmber_ChannelOff;
            target.AllesRot = source.AllesRot;
            target.AllRed_ChannelOff = source.AllRed_ChannelOff;
            target.Blinken = source.Blinken;
            target.OffFlashing_ChannelOff = source.OffFlashing_ChannelOff;
            target.SonderAusBlinken = source.SonderAusBlinken;
            target.ErrorFlashing_ChannelOff = source.ErrorFlashing_ChannelOff;
            target.AusDunkel = source.AusDunkel;
            target.OffDark_ChannelOff = source.OffDark_ChannelOff;
            target.AllAmberFlashing = source.AllAmberFlashing;
            target.AllAmberFlashing_ChannelOff = source.AllAmberFlashing_ChannelOff;
            target.SpecialFlashing = source.SpecialFlashing;
            target.SpecialFlashing_ChannelOff = source.SpecialFlashing_ChannelOff;
            target.ActDeactColorsAllowed = source.ActDeactColorsAllowed;
            target.Pseudo = source.Pseudo;
            target.Herstellername = source.Herstellername;
            target.OptimalerUebergang = source.OptimalerUebergang;
            // SgTyp is copied before SignalgroupType. The SgTyp setter syncs target's integer, and
            // the next assignment sets that integer to source's exact value. If that integer is
            // not a SignalgruppenTyp value, target's enum becomes UNKNOWN_9999.
            target.SgTyp = source.SgTyp;
            target.SignalgroupType = source.SignalgroupType;
            // Same order for the detail type: the enum assignment first, then the exact integer.
            target.SgDetailTyp = source.SgDetailTyp;
            target.SignalgroupDetailType = source.SignalgroupDetailType;
            if (source.Signalisierung != null)
            {
                target.Signalisierung = (Signalisierungstyp)source.Signalisierung.FastCopy(pRef);
            }
            if (source.TeilknotenRef != null)
            {
                // TeilknotenRef is copied with the parameterless FastCopy, so pRef is not passed
                // to it.
                target.TeilknotenRef = (GerBasicReference)source.TeilknotenRef.FastCopy();
            }
            target.Blinker = source.Blinker;
            target.Fahrverkehr = source.Fahrverkehr;
            target.Fussgaenger = source.Fussgaenger;
            target.Hauptrichtung = source.Hauptrichtung;
            target.OevFahrzeuge = source.OevFahrzeuge;
            target.Radfahrer = source.Radfahrer;
            target.Sonstige = source.Sonstige;
            target.VerkehrstechnischeTeilknotennr = source.VerkehrstechnischeTeilknotennr;
            if (source.Pos != null)
            {
                target.Pos = (PointInt)source.Pos.FastCopy(pRef);
            }
            if (source.GeoPos != null)
            {
                target.GeoPos = (PointDouble)source.GeoPos.FastCopy(pRef);
            }
            if (source.Topologie != null)
            {
                target.Topologie = (PointInt)source.Topologie.FastCopy(pRef);
            }
            target.Gewichtsfaktor_Haltezeit = source.Gewichtsfaktor_Haltezeit;
            target.Gewichtsfaktor_Wartezeit = source.Gewichtsfaktor_Wartezeit;
            if (source.AusfallOperandStart != null)
            {
                target.AusfallOperandStart = (AusfallOperandBasic)source.AusfallOperandStart.FastCopy(pRef);
            }
            // Reading source.AusfallOperandList creates an empty list on source when none exists.
            // Copies are appended to target's list, so entries already held by a passed-in target
            // are kept.
            if (source.AusfallOperandList != null)
            {
                foreach (AusfallOperand oldItem in source.AusfallOperandList)
                {
                    target.AusfallOperandList.Add((AusfallOperand)oldItem.FastCopy(pRef));
                }
            }
            // Signalgeber copies are appended in source order in the same way, each deep-copied
            // with pRef.
            if (source.GeberList != null)
            {
                foreach (Signalgeber oldItem in source.GeberList)
                {
                    target.GeberList.Add((Signalgeber)oldItem.FastCopy(pRef));
                }
            }
            if (source.ColorDefinition != null)
            {
                target.ColorDefinition = (ColorDefinition)source.ColorDefinition.FastCopy(pRef);
            }
            if (source.Symbol != null)
            {
                target.Symbol = (ArrowsSymbol)source.Symbol.FastCopy(pRef);
            }
            // Assigned as is, unlike the other object-valued properties, which go through
            // FastCopy.
            target.SignalMonitoring = source.SignalMonitoring;
            // target.pRef is replaced with a copy of source's own pRef only when a non-null pRef
            // was passed and source has one. This step does not store the pRef argument itself on
            // target.
            if (pRef != null)
            {
                if (source.pRef != null)
                {
                    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
                }
            }
        }

        /// <summary>
        /// Copies into a new instance, using this object's own pRef as the back reference for
        /// nested copies.
        /// </summary>
        public override object FastCopy()
        {
            Signalgruppe target = new Signalgruppe();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// Copies into a new instance, passing the given back reference to nested copies. A null
        /// pRef also skips copying this object's pRef onto the copy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Signalgruppe target = new Signalgruppe();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Runs before a formatter that honours serialization callbacks fills the fields from the
        /// stream; XmlSerializer does not call it. Such formatters create the object without
        /// running field initializers, so this restores those defaults, plus a few zeros, for
        /// fields the stream may lack. The assignments go through the setters, so each one raises
        /// change.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            AllAmber_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            AllRed_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            OffFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            ErrorFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            AusDunkel = 0;
            OffDark_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            AllAmberFlashing = 0;
            AllAmberFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            SpecialFlashing = 0;
            SpecialFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
            Pseudo = HwType.NORMAL_0;
            // Order matters here: SgTyp sets the integer to OHNE_10255's value, then
            // SignalgroupType overwrites it with 9999. If 9999 is not a defined SignalgruppenTyp
            // value, that second setter also changes the enum to UNKNOWN_9999. The detail-type
            // pair below behaves the same way.
            SgTyp = SignalgruppenTyp.OHNE_10255;
            SignalgroupType = 9999;
            SgDetailTyp = SignalgruppenDetailTyp.OHNE_TYP_255;
            SignalgroupDetailType = 9999;
        }

        /// <summary>
        /// Returns the translated prefix text for this object kind.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Signalgruppe");
        }

        /// <summary>
        /// The type text is the translation of the current SgTyp enum value.
        /// </summary>
        protected override string getVtTyp()
        {
            return NlsTranslate(typeof(SignalgruppenTyp), SgTyp);
        }

        public override void setDefaultAttributeValues()
        {

            // Base defaults are applied first; the assignments below then overwrite or extend
            // them.
            base.setDefaultAttributeValues();

            //
            // Here additional attributes depending on the type are set and 
            // default values are set.
            //
            iniFarbenStandard();
            Herstellername = "";
            OptimalerUebergang = false;
            // Both type setters also sync their integer fields to these enum values.
            SgTyp = SignalgruppenTyp.OHNE_10255;
            SgDetailTyp = SignalgruppenDetailTyp.OHNE_TYP_255;
            Blinker = false;
            Fahrverkehr = true;
            Fussgaenger = false;
            Hauptrichtung = false;
            OevFahrzeuge = false;
            Radfahrer = false;
            Sonstige = false;
            VerkehrstechnischeTeilknotennr = 1;
            Gewichtsfaktor_Haltezeit = .8;
            Gewichtsfaktor_Wartezeit = .2;
        }

        /// <summary>
        /// Builds the nested core objects after base initialisation. setDefaultAttributeValues does
        /// not create them, so iniStandardFreiFromTyp and iniStandardSperrFromTyp need initialize,
        /// or an assigned Signalisierung, first.
        /// </summary>
        public override void initialize()
        {
          base.initialize();
          
          // Create CoreObjects: LagePhasendefinition Signalisierung Pos GeoPos AusfallOperandStart Symbol ColorDefinition
          LagePhasendefinition = new SignalgruppenLagePhasendefinition();
          // Each new core object is assigned through its setter, which raises change, and is then
          // initialised in place.
          LagePhasendefinition.initialize();

          // Create CoreObjects with back pointer: Signalisierung
          Signalisierung = new Signalisierungstyp();
          // Signalisierung receives a copy of this object's pRef before its initialize runs. When
          // pRef is null, it is initialised without one. No other core object here receives a
          // pRef.
          if (this.pRef != null)
          {
            ((GerCoreObject)Signalisierung).pRef = pRef.Copy();
          }
          ((GerCoreObject)Signalisierung).initialize();

          Pos = new PointInt();
          Pos.initialize();
          GeoPos = new PointDouble();
          GeoPos.initialize();
          AusfallOperandStart = new AusfallOperandBasic();
          ((GerCoreObject)AusfallOperandStart).initialize();
          Symbol = new ArrowsSymbol();
          Symbol.initialize();
          ColorDefinition = new ColorDefinition();
          ((GerCoreObject)ColorDefinition).initialize();
        }

        /// <summary>
        /// Creates and initializes the <see cref="ColorDefinition"/> if it does not exist yet.
        /// </summary>
        public void CreateColorDefinitionIfNotExists()
        {
            // An existing ColorDefinition is left untouched; only a missing one is replaced by a
            // newly initialised instance.
            if (this.ColorDefinition == null)
            {
                this.ColorDefinition = new ColorDefinition();
                ((GerCoreObject)this.ColorDefinition).initialize();
            }
        }

        /// <summary>
        /// Sets the five mode colour codes from SgTyp. FU, BLINDE, RAD_FU and FU_BLINDE get DUNKEL
        /// everywhere except AllesRot, and BLINKER_10009 gets DUNKEL for all five. Any other type,
        /// OHNE_10255 and UNKNOWN_9999 included, gets the standard set. AllAmberFlashing and
        /// SpecialFlashing are not touched.
        /// </summary>
        public void iniFarbenFromTyp()
        {
            if (SgTyp == SignalgruppenTyp.FU_10007 
                || SgTyp == SignalgruppenTyp.BLINDE_10008 
                || SgTyp == SignalgruppenTyp.RAD_FU_10010
                || SgTyp == SignalgruppenTyp.FU_BLINDE_10011)
            {
                // Example: SgTyp FU_10007 gives AllesGelb DUNKEL and AllesRot ROT, where the
                // standard set would give AllesGelb GELB.
                AllesGelb = Colorcodes.DUNKEL;
                AllesRot = Colorcodes.ROT;
                Blinken = Colorcodes.DUNKEL;
                SonderAusBlinken = Colorcodes.DUNKEL;
                AusDunkel = Colorcodes.DUNKEL;
            }
            else if (SgTyp == SignalgruppenTyp.BLINKER_10009)
            {
                AllesGelb = Colorcodes.DUNKEL;
                AllesRot = Colorcodes.DUNKEL;
                Blinken = Colorcodes.DUNKEL;
                SonderAusBlinken = Colorcodes.DUNKEL;
                AusDunkel = Colorcodes.DUNKEL;
            }
            else
            {
                iniFarbenStandard();
            }
        }

        /// <summary>
        /// Standard set: GELB for AllesGelb, ROT for AllesRot and DUNKEL for the other three.
        /// setDefaultAttributeValues uses it too.
        /// </summary>
        private void iniFarbenStandard()
        {
            AllesGelb = Colorcodes.GELB;
            AllesRot = Colorcodes.ROT;
            Blinken = Colorcodes.DUNKEL;
            SonderAusBlinken = Colorcodes.DUNKEL;
            AusDunkel = Colorcodes.DUNKEL;
        }

        /// <summary>
        /// Chooses the standard colour for Signalisierung.Frei from SgDetailTyp. Signalisierung
        /// must already exist, since initialize is what creates it; otherwise the first access
        /// throws. Frei itself is created and initialised on demand.
        /// </summary>
        public void iniStandardFreiFromTyp()
        {
            if (Signalisierung.Frei == null)
            {
              Signalisierung.Frei = new SGZulaessigeFarben();
              Signalisierung.Frei.initialize();
            }
            // Detail types not listed, such as RAD_FUS_SIG_29, FU_BLINDEN_SIG_249 and
            // UNKNOWN_9999, fall to the default and get GRUEN like the first group.
            switch (SgDetailTyp) 
            { 
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.BLINDEN_SIG_20:
                case SignalgruppenDetailTyp.GESCHWIND_SIG_21:
                case SignalgruppenDetailTyp.KONTAKT_SIG_25:
                case SignalgruppenDetailTyp.TUERSCHLIESS_SIG_26: 
                  Signalisierung.Frei.Standard = Colorcodes.GRUEN;
                  break;
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                case SignalgruppenDetailTyp.SCHUTZBLINKER_23:
                case SignalgruppenDetailTyp.SPRINGBLINKER_24:
                // OHNE_TYP_255, the field default, yields DUNKEL.
                case SignalgruppenDetailTyp.OHNE_TYP_255:
                  Signalisierung.Frei.Standard = Colorcodes.DUNKEL;
                  break;
                // BLINKER_22 is the only detail type whose Frei standard is GELBBLINKEN_2HZ.
                case SignalgruppenDetailTyp.BLINKER_22: 
                  Signalisierung.Frei.Standard = Colorcodes.GELBBLINKEN_2HZ;
                  break;
                default: 
                  Signalisierung.Frei.Standard = Colorcodes.GRUEN;
                  break;
            }
        }

        /// <summary>
        /// Counterpart for Signalisierung.Sperren, with the same precondition: Signalisierung must
        /// exist. Sperren is created on demand.
        /// </summary>
        public void iniStandardSperrFromTyp()
        {
            if (Signalisierung.Sperren == null)
            {
              Signalisierung.Sperren = new SGZulaessigeFarben();
              Signalisierung.Sperren.initialize();
            }
            // The grouping differs from the Frei mapping. KFZ_1FELDIG_3 gets GRUEN for Frei but
            // DUNKEL here, and KFZ_2FELDIG_2 gets DUNKEL for Frei but ROT here. Unlisted detail
            // types default to ROT.
            switch (SgDetailTyp) 
            { 
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                    Signalisierung.Sperren.Standard = Colorcodes.ROT;
                    break;
                // The two blinker kinds get distinct Sperren codes: GELBBLINKEN_2HZ for
                // SCHUTZBLINKER_23 and WBL_GEGN for SPRINGBLINKER_24.
                case SignalgruppenDetailTyp.SCHUTZBLINKER_23:
                    Signalisierung.Sperren.Standard = Colorcodes.GELBBLINKEN_2HZ;
                    break;
                case SignalgruppenDetailTyp.SPRINGBLINKER_24:
                    Signalisierung.Sperren.Standard = Colorcodes.WBL_GEGN;
                    break;
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                case SignalgruppenDetailTyp.BLINDEN_SIG_20:
                case SignalgruppenDetailTyp.GESCHWIND_SIG_21:
                case SignalgruppenDetailTyp.BLINKER_22:
                case SignalgruppenDetailTyp.KONTAKT_SIG_25:
                case SignalgruppenDetailTyp.TUERSCHLIESS_SIG_26:
                case SignalgruppenDetailTyp.OHNE_TYP_255:
                    Signalisierung.Sperren.Standard = Colorcodes.DUNKEL;
                    break;
                default: 
                  Signalisierung.Sperren.Standard = Colorcodes.ROT;
                  break;
            }
        }

        /// <summary>
        /// Returns true only for the eleven listed detail types, and false for every other,
        /// including OHNE_TYP_255 and UNKNOWN_9999.
        /// </summary>
        public bool isOesiSg()
        {
            switch (SgDetailTyp)
            {
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:  
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:  
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:  
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:  
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.RAD_FUS_SIG_29:
                case SignalgruppenDetailTyp.FU_BLINDEN_SIG_249:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tests if this instance refers to a reserve Signalgruppe, which is
        /// not defined in an Teilknoten.
        /// </summary>
        /// <returns></returns>
        public bool isReserveSg()
        {
            // Both conditions are required. A group with SgTyp OHNE_10255 that still has a
            // TeilknotenRef is not reserve, and neither is a typed group without one.
            if ((SgTyp == SignalgruppenTyp.OHNE_10255) 
             && (TeilknotenRef == null))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Ensures a Signalgeber numbered geberNr exists and carries geberName as both Name and
        /// ShortName. A null geberName throws at Trim, and a name that is empty after trimming
        /// returns without any change. A new geber receives a copy of this object's pRef, so pRef
        /// must be set. Chambers for SgDetailTyp are created only when the geber has none.
        /// </summary>
        public void createAndAddGeberWithGivenProperties(int geberNr, string geberName)
        {
            geberName = geberName.Trim();
            if (geberName == "")
            {
                return;
            }

            // Example: a second call with the same geberNr and a new name finds the existing geber
            // and only renames it, because its chambers already exist.
            Signalgeber sge = GeberList.findByNr(geberNr);
            if (sge == null) 
            {
                sge = new Signalgeber();
                sge.pRef = pRef.Copy();
                sge.initialize();
                sge.setBaseProperties(geberNr);
                sge.MastNr = geberNr;
                // MastBezeichnung is the translated mounting text with the mast number appended;
                // for geberNr 3 that is the text followed by 3.
                sge.MastBezeichnung = NlsTranslate(typeof(Mastanbringung), sge.MastAnbringung) + sge.MastNr;
                GeberList.Add(sge);
            }
            // Applies to found and new geber alike, overwriting any earlier name.
            sge.Name = sge.ShortName = geberName;
            if (sge.KammerList.Count == 0)
            {
              sge.CreateSignalkammern(SgDetailTyp);
            }
        }

        /// <summary>
        /// Adds missing geber with technical names including default mast number.
        /// </summary>
        public void createAndAddGeberForMissingNumbers()
        {
            // create only missing geber to avoid conflicts
            int max = GeberList.getMaxNr();
            // The bound is exclusive. With getMaxNr returning 4 and geber 1 and 4 present, numbers
            // 2 and 3 are added and 4 is never created here. A result of 1 or less adds nothing.
            // Unlike the other creation paths, these geber get no chambers and no MastBezeichnung.
            for (int i = 1; i < max; ++i)
            {
                if (GeberList.findByNr(i)==null)
                {
                    var sge = new Signalgeber();
                    sge.pRef = pRef.Copy();
                    sge.initialize();
                    sge.setBaseProperties(i);
                    sge.MastNr = i;
                    GeberList.Add(sge);
                }
            }
        }

        /// <summary>
        /// Creates a numbered first geber only when GeberList is empty, and returns it. Otherwise
        /// it returns null and leaves the list unchanged. Nr and GuiNr come from nextNr, and Name,
        /// ShortName and MastBezeichnung append that number to translated texts. A non-null pRef is
        /// needed for the copy.
        /// </summary>
        public Signalgeber CreateFirstSignalgeber()
        {
            if (GeberList.Count == 0)
            {
                var sge = new Signalgeber();
                sge.pRef = pRef.Copy();
                sge.initialize();
                sge.GuiNr = sge.Nr = GeberList.nextNr();
                sge.Name = NlsTranslate("Geber") + sge.Nr;
                sge.ShortName = NlsTranslate("geber_shortname") + sge.Nr;
                sge.MastNr = sge.Nr;
                sge.MastBezeichnung = NlsTranslate(typeof(Mastanbringung), sge.MastAnbringung) + sge.MastNr;
                // Chambers are created from SgDetailTyp before the geber is added to the list.
                sge.CreateSignalkammern(SgDetailTyp);
                GeberList.Add(sge);
                return sge;
            }
            return null;
        }

        /// <summary>
        /// Turns the SgDetailTyp name into display text. KFZ_3FELDIG_1 loses its last segment to
        /// give KFZ_3FELDIG, becomes kfz 3feldig, is capitalised to Kfz 3feldig, and the hyphen
        /// insertion makes it Kfz 3-feldig. OHNE_TYP_255 gives Ohne typ.
        /// </summary>
        public string GetSgDetailTyp()
        {
            string result = SgDetailTyp.ToString();
            // remove "..._1FELDIG"
            int pos = result.LastIndexOf('_');
            // pos > 0 keeps a name whose only underscore is at index 0 intact. A name with no
            // underscore, such as the digits an undefined enum value prints, is kept whole.
            if (pos > 0)
            {
              result = result.Substring(0, pos);
            }
            // replace rest div '_'
            result = result.Replace('_', ' ');
            result = result.ToLower();
            // Upper-cases only the first character and leaves the rest lower case, so KFZ becomes
            // Kfz.
            result = result[0].ToString().ToUpper() + result.Substring(1, result.Length - 1);
            pos = result.IndexOf("feldig", StringComparison.Ordinal);
            // Replace inserts the hyphen before every occurrence of feldig, not only the one found
            // at pos.
            if (pos > 0)
            {
              result = result.Replace("feldig", "-feldig");
            }
            return result;
        }

        /// <summary>
        /// The red, amber and green checks share HasChamber, each passing the matching
        /// KammerFarbTyp.
        /// </summary>
        public bool HasChamberRed()
        {
            return HasChamber(KammerFarbTyp.ROT_0);
        }

        public bool HasChamberAmber()
        {
            return HasChamber(KammerFarbTyp.GELB_1);
        }

        public bool HasChamberGreen()
        {
            return HasChamber(KammerFarbTyp.GRUEN_2);
        }

        /// <summary>
        /// Scans every chamber of every geber and returns true at the first chamber whose
        /// KammerFarbe equals the requested colour. An empty GeberList, or geber without chambers,
        /// gives false. Reading GeberList creates the list if it was null.
        /// </summary>
        private bool HasChamber(KammerFarbTyp chamberType)
        {
            foreach (Signalgeber geber in GeberList)
            {
                foreach (Signalkammer geberSignalkammer in geber.KammerList)
                {
                    if (geberSignalkammer.KammerFarbe.Equals(chamberType))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True for the four types that iniFarbenFromTyp treats specially, plus RAD_10006, which
        /// there gets the standard colours.
        /// </summary>
        public bool IsRelevantFuOrRadForDependencies()
        {
            return SgTyp == SignalgruppenTyp.FU_10007 ||
                SgTyp == SignalgruppenTyp.BLINDE_10008 ||
                SgTyp == SignalgruppenTyp.RAD_FU_10010 ||
                SgTyp == SignalgruppenTyp.FU_BLINDE_10011 ||
                SgTyp == SignalgruppenTyp.RAD_10006;
        }

        /// <summary>
        /// True only for KFZ_10001.
        /// </summary>
        public bool IsRelevantKfzForDependencies()
        {
            return SgTyp == SignalgruppenTyp.KFZ_10001;
        }
        #endregion // public methods

        #region OnGet/OnSet-Methods

        /// <summary>
        /// Pass-through hook that returns the stored value unchanged; the other OnGet hooks below
        /// do the same.
        /// </summary>
        private SignalgruppenTyp OnGetSgTyp(SignalgruppenTyp signalgruppenTyp)
        {
            return signalgruppenTyp;
        }

        private SignalgruppenTyp OnSetSgTyp(SignalgruppenTyp signalgruppenTyp)
        {
            // Keeps the integer field in step with any known enum value. UNKNOWN_9999 leaves the
            // integer as it was, so an unrecognised integer survives a later assignment of
            // UNKNOWN_9999.
            if (signalgruppenTyp != SignalgruppenTyp.UNKNOWN_9999)
            {
                this.signalgroupTypeField = (int)signalgruppenTyp;
            }
            return signalgruppenTyp;
        }

        private int OnGetSignalgroupType(int signalgroupType)
        {
            return signalgroupType;
        }

        private int OnSetSignalgroupType(int signalgroupType)
        {
            // When the integer is not a defined SignalgruppenTyp value, the enum field becomes
            // UNKNOWN_9999. A defined value leaves the enum field unchanged. The integer is
            // returned, and so stored, as given.
            if (!Enum.IsDefined(typeof(SignalgruppenTyp), signalgroupType))
            {
                this.sgTypField = SignalgruppenTyp.UNKNOWN_9999;
            }
            return signalgroupType;
        }

        private SignalgruppenDetailTyp OnGetSgDetailTyp(SignalgruppenDetailTyp signalgruppenDetailTyp)
        {
            return signalgruppenDetailTyp;
        }

        private SignalgruppenDetailTyp OnSetSgDetailTyp(SignalgruppenDetailTyp signalgruppenDetailTyp)
        {
            // Same rule for the detail type: any value except UNKNOWN_9999 is mirrored into
            // signalgroupDetailTypeField.
            if (signalgruppenDetailTyp != SignalgruppenDetailTyp.UNKNOWN_9999)
            {
                this.signalgroupDetailTypeField = (int)signalgruppenDetailTyp;
            }
            return signalgruppenDetailTyp;
        }

        private int OnGetSignalgroupDetailType(int signalgroupDetailType)
        {
            return signalgroupDetailType;
        }

        private int OnSetSignalgroupDetailType(int signalgroupDetailType)
        {
            // An integer outside SignalgruppenDetailTyp marks the enum field UNKNOWN_9999. A
            // defined one leaves the enum field untouched.
            if (!Enum.IsDefined(typeof(SignalgruppenDetailTyp), signalgroupDetailType))
            {
                this.sgDetailTypField = SignalgruppenDetailTyp.UNKNOWN_9999;
            }
            return signalgroupDetailType;
        }
        #endregion // OnGet/OnSet-Methods
    }
}
