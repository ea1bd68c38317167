/*
 * Describes a signal colour as three integer chamber codes, top, middle and bottom, plus a single
 * sign character that is stored as a string. Every setter reports the old and new value through
 * change. AsIntCode and AsOCITCode pass the three chamber codes, in top, middle, bottom order, to
 * Colorcodes. GetNameToCode builds a short name from the chambers whose code is above
 * Colorcodes.KAMMER_AUS. FsZeichen is a char view over FsZeichenAsString; it is not serialized
 * itself and reads and writes through that string property.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;
using Telririo.Framework;


namespace com.telririo.datamodel.ger {
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Farbe : GerConfigObject  {
        
        /// <summary>
        /// This field is the serialized form of FsZeichen, and only its first character is read
        /// back.
        /// </summary>
        private string fsZeichenAsStringField;
        
        private int kammerMitteField;
        
        private int kammerObenField;
        
        private int kammerUntenField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FsZeichenAsString {
            get {
                return this.fsZeichenAsStringField;
            }
            set {
                object oldValue = fsZeichenAsStringField;
                fsZeichenAsStringField = value;
                this.change("FsZeichenAsString", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KammerMitte {
            get {
                return this.kammerMitteField;
            }
            set {
                object oldValue = kammerMitteField;
                kammerMitteField = value;
                this.change("KammerMitte", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KammerOben {
            get {
                return this.kammerObenField;
            }
            set {
                object oldValue = kammerObenField;
                kammerObenField = value;
                this.change("KammerOben", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KammerUnten {
            get {
                return this.kammerUntenField;
            }
            set {
                object oldValue = kammerUntenField;
                kammerUntenField = value;
                this.change("KammerUnten", oldValue, value);
            }
        }


        public static void FastCopy(Farbe source, Farbe target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // FsZeichen has no field of its own, so copying FsZeichenAsString also carries the
            // sign character.
            target.FsZeichenAsString = source.FsZeichenAsString;
            target.KammerMitte = source.KammerMitte;
            target.KammerOben = source.KammerOben;
            target.KammerUnten = source.KammerUnten;
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            Farbe target = new Farbe();
            Farbe.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Farbe target = new Farbe();
            Farbe.FastCopy(this, target, pRef);
            return target;
        }

            
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// Assigning through FsZeichen stores " " in FsZeichenAsString and reports that change.
			// The three chambers are then set to 0.
			FsZeichen = ' ';
			this.KammerMitte = 0;
			this.KammerOben = 0;
			this.KammerUnten = 0;
		}

        public int AsIntCode() {
            // The three chamber codes are passed in top, middle, bottom order. The resulting
            // number is defined by Colorcodes.
            return Colorcodes.AsCode(KammerOben, KammerMitte, KammerUnten);
        }

        public int AsOCITCode()
        {
            return Colorcodes.AsOCITCode(KammerOben, KammerMitte, KammerUnten);
        }


        /// <summary>
        /// Chambers are tested top, middle, bottom, and the name grows in that order. For example,
        /// a top chamber set to KAMMER_1HZ_HE, a middle chamber at KAMMER_AUS and a bottom chamber
        /// above KAMMER_AUS with no blink code give "RtBl1HzGn". If no chamber is above KAMMER_AUS,
        /// the result is "".
        /// </summary>
        public string GetNameToCode()
        {
            string kurzName = "";
            if (KammerOben > Colorcodes.KAMMER_AUS) {
                kurzName = "Rt" + GetNameAddOnForChamber(KammerOben);
            }
            if (KammerMitte > Colorcodes.KAMMER_AUS) {
                kurzName = kurzName + "Ge" + GetNameAddOnForChamber(KammerMitte);
            }
            if (KammerUnten > Colorcodes.KAMMER_AUS) {
                kurzName = kurzName + "Gn" + GetNameAddOnForChamber(KammerUnten);
            }

            return kurzName;
        }


	    /// <summary>
	    /// Only the four blink codes produce a suffix. Any other code, including a steady chamber,
	    /// returns "" so that only the chamber prefix is added.
	    /// </summary>
	    private string GetNameAddOnForChamber(int codeChamber) {
		    if (codeChamber == Colorcodes.KAMMER_1HZ_DU) {
			    return "Bl1HzDu";
		    } else if (codeChamber == Colorcodes.KAMMER_1HZ_HE) {
			    return "Bl1Hz";
		    } else if (codeChamber == Colorcodes.KAMMER_2HZ_DU) {
			    return "Bl2HzDu";
		    } else if (codeChamber == Colorcodes.KAMMER_2HZ_HE) {
			    return "Bl2Hz";
		    } else {
			    return "";
		    }
	    }

        [XmlIgnore]
        public char FsZeichen
        {
            get {
                // A null or empty string reads as a space, so the getter never fails on an unset
                // value.
                if (string.IsNullOrEmpty(this.fsZeichenAsStringField)) {
                    return ' ';   
                }
                // Only the first character is returned, so any further characters in the stored
                // string are ignored.
                return this.fsZeichenAsStringField[0];
            }
            set {
                // A '\0' character is stored as " ", so reading it back returns a space, the same
                // result as an empty value.
                if (value.Equals('\0')) {
                    this.FsZeichenAsString = " ";
                } else {
                    this.FsZeichenAsString = value.ToString();
                }
            }
        }
    }
}
