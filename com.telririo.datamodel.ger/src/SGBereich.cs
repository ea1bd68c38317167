/*
 * Models a range with earliest and latest BeginnEnde values and a reference to a Signalgruppe, on
 * top of the Rahmenelement base. Setters pass each change, with its old and new value, to
 * change(). initialize() builds fresh, initialized Fruehest and Spaetest objects but leaves SgRef
 * null. FastCopy copies the base part first, then copies the two BeginnEnde children using the
 * passed element reference.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class SGBereich : Rahmenelement
    {
        #region Member-Variablen

        private BeginnEnde fruehestField;

        private GerConfigObjectReference sgRefField;

        private BeginnEnde spaetestField;

        #endregion

        #region Properties

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BeginnEnde Fruehest
        {
            get
            {
                return fruehestField;
            }
            set
            {
                object oldValue = fruehestField;
                fruehestField = value;
                change("Fruehest", oldValue, value);
            }
        }

        /// <summary>
        /// The attribute declares KnotenGv as the target type and Signalgruppe as the object type
        /// for this reference.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SgRef
        {
            get
            {
                return sgRefField;
            }
            set
            {
                object oldValue = sgRefField;
                sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BeginnEnde Spaetest
        {
            get
            {
                return spaetestField;
            }
            set
            {
                object oldValue = spaetestField;
                spaetestField = value;
                change("Spaetest", oldValue, value);
            }
        }
        #endregion

        #region Funktionen

        #region Kopieren

        public static void FastCopy(SGBereich source, SGBereich target, GerConfigElementReference pRef)
		{
            Rahmenelement.FastCopy(source, target, pRef);

            if (source.Fruehest != null)
            {
                target.Fruehest = (BeginnEnde)source.Fruehest.FastCopy(pRef);
            }

            // The reference is copied with the parameterless FastCopy, so the passed pRef is not
            // applied to it, unlike the two BeginnEnde values.
            if (source.SgRef != null)
            {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }

            if (source.Spaetest != null)
            {
                target.Spaetest = (BeginnEnde)source.Spaetest.FastCopy(pRef);
            }

            // With a null pRef, the target's reference stays as the base copy left it; otherwise
            // the source's reference is duplicated onto the target.
            if (pRef != null)
			{
				if (source.pRef != null)
				{
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		/// <summary>
		/// Passes this object's own reference, so the last block of the static FastCopy runs
		/// whenever that reference is non-null.
		/// </summary>
		public override object FastCopy()
		{
            SGBereich ret = new SGBereich();

			FastCopy(this, ret, pRef);

			return ret;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
            SGBereich ret = new SGBereich();

			FastCopy(this, ret, pRef);

			return ret;
		}
        #endregion
     

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        public override void initialize()
        {
            base.initialize();

            // Assigning through the property reports each new child via change() before its
            // initialize() runs; SgRef is not created here and stays null until it is set.
            this.Fruehest = new BeginnEnde();
            this.Fruehest.initialize();

            this.Spaetest = new BeginnEnde();
            this.Spaetest.initialize();
        }
        #endregion
    }
}
