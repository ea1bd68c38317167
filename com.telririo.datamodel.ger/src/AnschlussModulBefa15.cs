/*
 * Defines XML-serializable configuration types: a family of connection modules derived from
 * AnschlussModulBase, a user-parameter container with its numbered elements, and a library root
 * element. Each stored property setter keeps the old value, stores the new one and then passes the
 * name, old value and new value to change. List getters create an empty list on first read.
 * Copying goes through one static FastCopy per type, which first calls the base type's static
 * FastCopy and then copies the type's own properties through their setters; the two instance
 * FastCopy overloads only allocate a new object of the same type and call it.
 * setDefaultAttributeValues chains to the base first, then resets the type's own strings or
 * numbers.
 */
using com.telririo.configfwk.datamodel;
using Telririo.Annotations;
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Module type whose only own setting is Rechnername. It is serialized in the ger namespace,
    /// and IsNullable on the root lets a null instance be written as a nil root element.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulBefa15Central : AnschlussModulBase
    {
        /// <summary>
        /// Backing field, read and written through Rechnername so that assignments are reported to
        /// change.
        /// </summary>
        private string rechnernameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Rechnername
        {
            get { return rechnernameField; }
            // The previous value is captured before it is overwritten so that change receives both
            // values. There is no equality check, so assigning the same string again still calls
            // change.
            set
            {
                var temp = rechnernameField;
                rechnernameField = value;
                change("Rechnername", temp, value);
            }
        }

        /// <summary>
        /// Hides the base static FastCopy. Base state is copied first, then Rechnername is copied
        /// through its setter, so the target reports that assignment too. The pRef argument only
        /// acts as a switch. When it and source.pRef are both non-null, the target gets a fresh
        /// copy of the source's own reference, not of the argument. For example, FastCopy(s, t,
        /// someRef) with s.pRef set gives t a clone of s.pRef; with s.pRef null, nothing is
        /// assigned here.
        /// </summary>
        public static new void FastCopy(AnschlussModulBefa15Central source, AnschlussModulBefa15Central target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.Rechnername = source.Rechnername;
            if ((pRef != null) && (source.pRef!=null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this instance's own pRef as the argument, so the reference is cloned only when
        /// this instance and the source (the same object) have one.
        /// </summary>
        public override object FastCopy()
        {
            var target = new AnschlussModulBefa15Central();
            AnschlussModulBefa15Central.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// The parameter pRef shadows the member here. The caller's value decides whether the
        /// source's reference is cloned, and it is also handed on to the base copy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulBefa15Central();
            AnschlussModulBefa15Central.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Base defaults run first. Rechnername is then reset to an empty string through its
        /// setter, so the reset is reported like any other edit.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            Rechnername = "";
        }
    }

    /// <summary>
    /// Module type with no settings of its own. All copied state comes from AnschlussModulBase plus
    /// the reference handling below.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulBefa15Scala : AnschlussModulBase
    {
        /// <summary>
        /// Follows the same pattern as the other module types: copy the base state, then clone
        /// source.pRef when both the argument and source.pRef are non-null.
        /// </summary>
        public static new void FastCopy(AnschlussModulBefa15Scala source, AnschlussModulBefa15Scala target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Creates an empty instance of the concrete type so that the copy keeps its runtime type,
        /// then fills it via the static overload using this instance's pRef.
        /// </summary>
        public override object FastCopy()
        {
            var target = new AnschlussModulBefa15Scala();
            AnschlussModulBefa15Scala.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulBefa15Scala();
            AnschlussModulBefa15Scala.FastCopy(this, target, pRef);
            return target;
        }
    }

    /// <summary>
    /// Another module type without settings of its own. Its copy methods differ from those of its
    /// siblings only in the concrete type they create.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulBefa15SicompLan : AnschlussModulBase
    {
        /// <summary>
        /// Only base state and, when the argument and source.pRef are both non-null, a clone of the
        /// source reference are copied.
        /// </summary>
        public static new void FastCopy(AnschlussModulBefa15SicompLan source, AnschlussModulBefa15SicompLan target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulBefa15SicompLan();
            AnschlussModulBefa15SicompLan.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// The argument decides whether the reference is cloned; with null, target.pRef is left to
        /// whatever the base copy assigned.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulBefa15SicompLan();
            AnschlussModulBefa15SicompLan.FastCopy(this, target, pRef);
            return target;
        }
    }

    /// <summary>
    /// Module type without settings of its own; it is serialized and copied exactly like the other
    /// settings-free modules here.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulBefa15SicompSeriell : AnschlussModulBase
    {
        /// <summary>
        /// Base copy, then the conditional clone of source.pRef.
        /// </summary>
        public static new void FastCopy(AnschlussModulBefa15SicompSeriell source, AnschlussModulBefa15SicompSeriell target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulBefa15SicompSeriell();
            AnschlussModulBefa15SicompSeriell.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulBefa15SicompSeriell();
            AnschlussModulBefa15SicompSeriell.FastCopy(this, target, pRef);
            return target;
        }
    }

    /// <summary>
    /// Module type that adds ModemTelefonNummer on top of the base module state.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulC800 : AnschlussModulBase
    {
        private string modemTelefonNummerField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ModemTelefonNummer
        {
            get { return modemTelefonNummerField; }
            // Same store-then-report order as the other setters: change receives the replaced
            // number and the new one.
            set
            {
                var temp = modemTelefonNummerField;
                modemTelefonNummerField = value;
                change("ModemTelefonNummer", temp, value);
            }
        }

        /// <summary>
        /// Copies base state first, then the phone number string. Strings are immutable, so sharing
        /// the reference is enough for an independent copy.
        /// </summary>
        public static new void FastCopy(AnschlussModulC800 source, AnschlussModulC800 target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.ModemTelefonNummer = source.ModemTelefonNummer;
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulC800();
            AnschlussModulC800.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulC800();
            AnschlussModulC800.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Resets the number to an empty string after the base defaults; the setter reports the
        /// change.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            ModemTelefonNummer = "";
        }
    }

    /// <summary>
    /// Module type carrying three string settings, each reported to change on its own.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulC900 : AnschlussModulBase
    {
        /// <summary>
        /// Backing fields for the three properties below; none of them is accessed directly outside
        /// its property.
        /// </summary>
        private string ethernetLokalIPAdresseField;

        private string pppRemoteServiceTelefonNummerField;

        private string zentralenIPAdresseField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EthernetLokalIPAdresse
        {
            get { return ethernetLokalIPAdresseField; }
            // Reports the old and new local address after storing the new one.
            set
            {
                var temp = ethernetLokalIPAdresseField;
                ethernetLokalIPAdresseField = value;
                change("EthernetLokalIPAdresse", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PppRemoteServiceTelefonNummer
        {
            get { return pppRemoteServiceTelefonNummerField; }
            // Reports the old and new phone number after storing the new one.
            set
            {
                var temp = pppRemoteServiceTelefonNummerField;
                pppRemoteServiceTelefonNummerField = value;
                change("PppRemoteServiceTelefonNummer", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ZentralenIPAdresse
        {
            get { return zentralenIPAdresseField; }
            // Reports the old and new central address after storing the new one.
            set
            {
                var temp = zentralenIPAdresseField;
                zentralenIPAdresseField = value;
                change("ZentralenIPAdresse", temp, value);
            }
        }

        /// <summary>
        /// After the base copy, the three strings are copied in declaration order. Each assignment
        /// fires its own change on the target, so listeners on the target see three separate
        /// notifications.
        /// </summary>
        public static new void FastCopy(AnschlussModulC900 source, AnschlussModulC900 target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.EthernetLokalIPAdresse = source.EthernetLokalIPAdresse;
            target.PppRemoteServiceTelefonNummer = source.PppRemoteServiceTelefonNummer;
            target.ZentralenIPAdresse = source.ZentralenIPAdresse;
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulC900();
            AnschlussModulC900.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulC900();
            AnschlussModulC900.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// The resets run in a different order from the declarations, with ZentralenIPAdresse
        /// before PppRemoteServiceTelefonNummer. Each reset fires its own change.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            EthernetLokalIPAdresse = "";
            ZentralenIPAdresse = "";
            PppRemoteServiceTelefonNummer = "";
        }
    }

    /// <summary>
    /// Module type without settings of its own; it relies entirely on the base module state.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulM : AnschlussModulBase
    {
        /// <summary>
        /// Base copy, then the conditional clone of source.pRef.
        /// </summary>
        public static new void FastCopy(AnschlussModulM source, AnschlussModulM target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulM();
            AnschlussModulM.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulM();
            AnschlussModulM.FastCopy(this, target, pRef);
            return target;
        }
    }

    /// <summary>
    /// Module type with two Ethernet address strings and a list of integers.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulMpm : AnschlussModulBase
    {
        private string ethernetLokalIPAdresseField;

        private string ethernetZentralenIPAdresseField;

        /// <summary>
        /// Stays null until FirmwareVersion is read or assigned.
        /// </summary>
        private CoreList<int> firmwareVersionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EthernetLokalIPAdresse
        {
            get { return ethernetLokalIPAdresseField; }
            // Stores the new local address, then reports old and new to change.
            set
            {
                var temp = ethernetLokalIPAdresseField;
                ethernetLokalIPAdresseField = value;
                change("EthernetLokalIPAdresse", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EthernetZentralenIPAdresse
        {
            get { return ethernetZentralenIPAdresseField; }
            // Stores the new central address, then reports old and new to change.
            set
            {
                var temp = ethernetZentralenIPAdresseField;
                ethernetZentralenIPAdresseField = value;
                change("EthernetZentralenIPAdresse", temp, value);
            }
        }

        /// <summary>
        /// Serialized as a wrapper element holding one unqualified item per integer. IsNullable
        /// false on the items means no nil entries are written for them.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public CoreList<int> FirmwareVersion
        {
            // The getter never returns null. On the first read with a null field it creates an
            // empty list and reports it to change with null as the old value. Assigning null
            // through the setter only makes the next read create a fresh empty list.
            get
            {
                if (firmwareVersionField == null)
                {
                    firmwareVersionField = new CoreList<int>();
                    change("FirmwareVersion", null, firmwareVersionField);
                }
                return firmwareVersionField;
            }
            set
            {
                var temp = firmwareVersionField;
                firmwareVersionField = value;
                change("FirmwareVersion", temp, value);
            }
        }

        /// <summary>
        /// Because the getter never yields null, the null check always passes, and reading
        /// source.FirmwareVersion creates and reports an empty list on the source if it had none.
        /// The values are ints, so appending each one to the target's lazily created list gives an
        /// independent copy. Example: source [3, 1] copied into a fresh target gives [3, 1]; copied
        /// into a target already holding [7] gives [7, 3, 1].
        /// </summary>
        public static new void FastCopy(AnschlussModulMpm source, AnschlussModulMpm target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.EthernetLokalIPAdresse = source.EthernetLokalIPAdresse;
            target.EthernetZentralenIPAdresse = source.EthernetZentralenIPAdresse;
            if (source.FirmwareVersion != null)
            {
                foreach (var item in source.FirmwareVersion)
                {
                    target.FirmwareVersion.Add(item);
                }
            }
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulMpm();
            AnschlussModulMpm.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulMpm();
            AnschlussModulMpm.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Resets only the two address strings after the base defaults; the items in
        /// FirmwareVersion are left as they are.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            EthernetLokalIPAdresse = "";
            EthernetZentralenIPAdresse = "";
        }
    }

    /// <summary>
    /// Module type with two PPP address strings.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulPcm : AnschlussModulBase
    {
        private string pppLokalIPAdresseField;

        private string pppZentralenIPAdresseField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PppLokalIPAdresse
        {
            get { return pppLokalIPAdresseField; }
            // Stores the new local address, then reports old and new to change.
            set
            {
                var temp = pppLokalIPAdresseField;
                pppLokalIPAdresseField = value;
                change("PppLokalIPAdresse", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PppZentralenIPAdresse
        {
            get { return pppZentralenIPAdresseField; }
            set
            {
                var temp = pppZentralenIPAdresseField;
                pppZentralenIPAdresseField = value;
                change("PppZentralenIPAdresse", temp, value);
            }
        }

        /// <summary>
        /// After the base copy, both PPP addresses are copied, then the source reference is cloned
        /// conditionally.
        /// </summary>
        public static new void FastCopy(AnschlussModulPcm source, AnschlussModulPcm target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.PppLokalIPAdresse = source.PppLokalIPAdresse;
            target.PppZentralenIPAdresse = source.PppZentralenIPAdresse;
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulPcm();
            AnschlussModulPcm.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulPcm();
            AnschlussModulPcm.FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            PppLokalIPAdresse = "";
            PppZentralenIPAdresse = "";
        }
    }

    /// <summary>
    /// Has the same shape as the Pcm module, but it is a separate type with its own serialized type
    /// name.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class AnschlussModulPcv : AnschlussModulBase
    {
        private string pppLokalIPAdresseField;

        private string pppZentralenIPAdresseField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PppLokalIPAdresse
        {
            get { return pppLokalIPAdresseField; }
            set
            {
                var temp = pppLokalIPAdresseField;
                pppLokalIPAdresseField = value;
                change("PppLokalIPAdresse", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PppZentralenIPAdresse
        {
            get { return pppZentralenIPAdresseField; }
            set
            {
                var temp = pppZentralenIPAdresseField;
                pppZentralenIPAdresseField = value;
                change("PppZentralenIPAdresse", temp, value);
            }
        }

        /// <summary>
        /// Base copy, both PPP addresses, then the conditional reference clone.
        /// </summary>
        public static new void FastCopy(AnschlussModulPcv source, AnschlussModulPcv target, GerConfigElementReference pRef)
        {
            AnschlussModulBase.FastCopy(source, target, pRef);
            target.PppLokalIPAdresse = source.PppLokalIPAdresse;
            target.PppZentralenIPAdresse = source.PppZentralenIPAdresse;
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new AnschlussModulPcv();
            AnschlussModulPcv.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new AnschlussModulPcv();
            AnschlussModulPcv.FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            PppLokalIPAdresse = "";
            PppZentralenIPAdresse = "";
        }
    }

    /// <summary>
    /// Container derived from GerConfigObject rather than from the module base. It holds a list of
    /// AnwenderparameterElement.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    public class Anwenderparameter : GerConfigObject
    {
        /// <summary>
        /// Created lazily by the getter below, in the same way as the integer list of the Mpm
        /// module.
        /// </summary>
        private GerCoreList<AnwenderparameterElement> anwenderParameterListField;

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerCoreList<AnwenderparameterElement> AnwenderParameterList
        {
            // Never returns null. The first read with an empty field creates the list and reports
            // it to change with null as the old value.
            get
            {
                if (anwenderParameterListField == null)
                {
                    anwenderParameterListField = new GerCoreList<AnwenderparameterElement>();
                    change("AnwenderParameterList", null, anwenderParameterListField);
                }
                return anwenderParameterListField;
            }
            set
            {
                var temp = anwenderParameterListField;
                anwenderParameterListField = value;
                change("AnwenderParameterList", temp, value);
            }
        }

        /// <summary>
        /// Unlike the integer list of the Mpm module, elements here are deep-copied. Each item's
        /// FastCopy(pRef) builds a new element and passes on the same pRef switch, so nested
        /// references follow the same rule. Example: two source elements with Nr 1 and 2 become two
        /// new target elements with equal Nr and Wert, not the same objects.
        /// </summary>
        public static new void FastCopy(Anwenderparameter source, Anwenderparameter target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.AnwenderParameterList != null)
            {
                foreach (var item in source.AnwenderParameterList)
                {
                    target.AnwenderParameterList.Add((AnwenderparameterElement)item.FastCopy(pRef));
                }
            }
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// The unqualified call resolves to the static FastCopy(Anwenderparameter,
        /// Anwenderparameter, GerConfigElementReference) through its argument types.
        /// </summary>
        public override object FastCopy()
        {
            Anwenderparameter target = new Anwenderparameter();

            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Anwenderparameter target = new Anwenderparameter();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Returns whatever NlsTranslate yields for the fixed prefix key.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Anwenderparameter");
        }

        /// <summary>
        /// Adds no defaults of its own, so the parameter list is not cleared here.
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

    /// <summary>
    /// A single numbered parameter holding an integer value; the class-level Identifier attribute
    /// names Nr.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [Identifier("Nr")]
    public class AnwenderparameterElement : GerCoreObject
    {
        private int nrField;

        private int wertField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get { return nrField; }
            // Stores the new number, then reports the previous and new value to change.
            set
            {
                var temp = nrField;
                nrField = value;
                change("Nr", temp, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Wert
        {
            get { return wertField; }
            // Stores the new value, then reports the previous and new value to change.
            set
            {
                var temp = wertField;
                wertField = value;
                change("Wert", temp, value);
            }
        }

        /// <summary>
        /// Both integers are copied through their setters after the base copy, so the target
        /// reports two changes.
        /// </summary>
        public static new void FastCopy(AnwenderparameterElement source, AnwenderparameterElement target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            target.Wert = source.Wert;
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            AnwenderparameterElement target = new AnwenderparameterElement();

            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            AnwenderparameterElement target = new AnwenderparameterElement();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Sets both integers to zero through their setters after the base defaults.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            Nr = 0;
            Wert = 0;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }

    /// <summary>
    /// Root element type whose ParentTargetType attribute names VirtualRoot.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [ParentTargetType(ElementTypeName = "VirtualRoot")]
    public class APBibliothek : GerConfigRootElement
    {
        /// <summary>
        /// Before the base copy, a non-null argument is replaced by source.pRef, so both the base
        /// copy and the final check work with the source's own reference. Example: FastCopy(s, t,
        /// r) with s.pRef null turns pRef into null, so the block below is skipped. With s.pRef
        /// set, t gets a fresh clone of it. A null argument stays null, and nothing is cloned here.
        /// </summary>
        public static new void FastCopy(APBibliothek source, APBibliothek target, GerConfigElementReference pRef)
        {
            if (pRef != null)
            {
                pRef = source.pRef;
            }
            GerConfigRootElement.FastCopy(source, target, pRef);
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }

        }

        /// <summary>
        /// Once initialize has run and pRef is still set, this passes a non-null reference, so the
        /// copy receives its own clone of the source reference.
        /// </summary>
        public override object FastCopy()
        {
            APBibliothek target = new APBibliothek();
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            APBibliothek target = new APBibliothek();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Runs after the base initialization, so the new reference assigned here replaces anything
        /// the base call left in pRef. Its ID is the string form of Guid.Empty and its Type is
        /// GerConfigElement.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            pRef = new GerConfigElementReference();
            pRef.ID = Guid.Empty.ToString();
            pRef.Type = typeof(GerConfigElement);
        }
    }
}
