/*
 * Holds an AbschnittTs's FahrstreifenTs lanes and adds copying, defaults and parent lookup on top
 * of Abschnitt. The lane list is created lazily, and each creation or replacement is reported
 * through change. Both instance FastCopy overloads delegate to the static FastCopy, which copies
 * base fields, each lane and, when both references exist, the reference. ParentLink searches
 * Teilstrecke lists of a KnotenGv or a NetzVersion reached through pRef.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel.extensions;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class AbschnittTs : Abschnitt {

        private com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenTs> fahrstreifenListField;

        /// <summary>
        /// The item name makes each element serialize as Fahrstreifen rather than under the type
        /// name FahrstreifenTs.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Fahrstreifen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenTs> FahrstreifenList {
			get {
				// The first read of an unset list creates it and reports the creation with old
				// value null; later reads return the same instance.
				if ((this.fahrstreifenListField == null)) {
					this.fahrstreifenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<FahrstreifenTs>();
                    this.change("FahrstreifenList", null, this.fahrstreifenListField);
				}
				return this.fahrstreifenListField;
			}
			set {
				object oldList = this.fahrstreifenListField;
				this.fahrstreifenListField = value;
                this.change("FahrstreifenList", oldList, value);
			}
		}

		/// <summary>
		/// Base fields are copied first, then each lane is copied with pRef and appended after any
		/// lanes the target already has.
		/// </summary>
		public static void FastCopy(AbschnittTs source, AbschnittTs target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Abschnitt.FastCopy(source, target, pRef);


			if(source.FahrstreifenList != null)
			{
				foreach(FahrstreifenTs fs in source.FahrstreifenList)
				{
					target.FahrstreifenList.Add((FahrstreifenTs)((com.telririo.configfwk.datamodel.GerCoreObject)fs).FastCopy(pRef));
					
				}
			}

			// The target gets a copy of the source's own reference only when both pRef and
			// source.pRef are non-null.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
			}

			
		}

		public override object FastCopy()
		{
			AbschnittTs result = new AbschnittTs();
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			AbschnittTs result = new AbschnittTs();
			FastCopy(this, result, pRef);
			return result;
		}

		#region GerCoreObject Members

  		public override string getPrefix()
		{
			return NlsTranslate("Prefix_AbschnittTs");
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();

			// Unlike the Ausfahrt and Zufahrt sections, the default length here is 0, set after
			// the base defaults so it wins.
			Length_m = 0;
		}

		public override void initialize()
		{
			base.initialize();
			Polygon = new Polygon();
			Polygon.initialize();
		}

		#endregion
        /// <summary>
        /// Builds a new list holding the same lane objects, so adding to or removing from the
        /// result does not change FahrstreifenList.
        /// </summary>
        public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList()
        {
            System.Collections.Generic.List<Fahrstreifen> l = new System.Collections.Generic.List<Fahrstreifen>();
            foreach (FahrstreifenTs fs in FahrstreifenList)
            {
                l.Add(fs);
            }
            return l;
        }

        [XmlIgnoreAttribute()]
		public override Link ParentLink
		{
			get
			{
                // A KnotenGv is searched first. If the reference is a NetzVersion, its
                // TeilStreckeList is searched instead. The first Teilstrecke whose section list
                // contains this ConfigID is returned, and null is returned when nothing matches.
                if (pRef != null)
                {
                    KnotenGv kgv = pRef.HardReference as KnotenGv;
                    if (kgv != null)
                    {
                        foreach (Teilstrecke teilstr in kgv.TeilstreckeList)
                        {
                            if (teilstr.getAbschnittList().IndexOf(ConfigID) >= 0)
                            {
                                return teilstr;
                            }
                        }

                    }

                    //we could also be the child of a netzversion in kfo, in fu we are always a Teilstrecke
                    NetzVersion nv = pRef.HardReference as NetzVersion;
                    if (nv != null)
                    {
                        foreach (Teilstrecke teilstr in nv.TeilStreckeList)
                        {
                            if (teilstr.getAbschnittList().IndexOf(ConfigID) >= 0)
                            {
                                return teilstr;
                            }
                        }
                    }

                }
                return null;

            }
		}





    }
}
