/*
 * Extends the lane model with a nullable AbbiegeRadius_m, and its copy and default handling chains
 * to FahrstreifenAbstractLink. Three predicates report whether any entry of SignalgruppenRefList
 * has items in its Rad, Kfz or Oev assignment list. ParentAbschnitt is redirected to the
 * Abbiegebeziehung sections of the referenced KnotenGv instead of its exits.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("FahrstreifenAbb", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class FahrstreifenAbb : FahrstreifenAbstractLink
{
    
    private System.Nullable<int> abbiegeRadius_mField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> AbbiegeRadius_m 
    {
        get 
        {
            return this.abbiegeRadius_mField;
        }
        set 
        {
            object oldValue = this.abbiegeRadius_mField;
            this.abbiegeRadius_mField = value;
			this.change("AbbiegeRadius_m",oldValue,value);
        }
    }
    
        public static void FastCopy(FahrstreifenAbb source, FahrstreifenAbb target, GerConfigElementReference pRef)
        {
			FahrstreifenAbstractLink.FastCopy(source,target,pRef);
			target.AbbiegeRadius_m = source.AbbiegeRadius_m; 
            if (pRef != null)
			{
				if (source.pRef != null)
					target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}

        }

		public override object FastCopy ()
		{
			FahrstreifenAbb target = new FahrstreifenAbb();
			FastCopy(this,target,this.pRef);
			return target;
		}

		public override object FastCopy (GerConfigElementReference pRef)
		{
			FahrstreifenAbb target = new FahrstreifenAbb();
			FastCopy(this,target,pRef);
			return target;
		}
		public override string getPrefix ()
		{
			return GerCoreObject.NlsTranslate ("Prefix_FahrstreifenAbb");
		}
		
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			
			// Null means no radius is set, and EngerRadius then reads false.
			AbbiegeRadius_m = default(System.Nullable<int>);
		}
		
		public override void initialize()
		{
			base.initialize();
		}

		public bool isRadSpur()
		{
			// Returns true as soon as one entry has a non-empty FzZuordnungRadList; an empty
			// reference list gives false. isKfzSpur and isOevSpur below follow the same pattern
			// with their own lists.
			foreach (var fsRef in SignalgruppenRefList)
			{
				if (fsRef.FzZuordnungRadList.Count > 0)
				{
					return true;
				}
			}
			
			return false;
		}

		public bool isKfzSpur()
		{
			foreach (var fsRef in SignalgruppenRefList)
			{
				if (fsRef.FzZuordnungKfzList.Count > 0)
				{
					return true;
				}
			}
			
			return false;
		}

		public bool isOevSpur()
		{
			foreach (var fsRef in SignalgruppenRefList)
			{
				if (fsRef.FzZuordnungOevList.Count > 0)
				{
					return true;
				}
			}
			
			return false;
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public override Abschnitt ParentAbschnitt
		{
			get 
			{
				// Unlike the base version, this also requires a workspace that still contains the
				// element with pRef's ID. It then scans the AbschnittAbb sections of each
				// Abbiegebeziehung rather than exit sections.
				if (pRef != null && Workspace != null && Workspace.elementExists(pRef.ID))
				{
					KnotenGv knotenGv = pRef.HardReference as KnotenGv;

					if (knotenGv != null)
					{
						foreach (Abbiegebeziehung abb in knotenGv.AbbiegebeziehungList)
						{
							foreach (AbschnittAbb ab in abb.AbschnittList)
							{
								if (ab.FahrstreifenList.contains(ConfigID) >= 0)
									return ab;
							}
						}
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Lifted comparison on a nullable int: null gives false, 10 gives true and 11 gives false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EngerRadius { get { return AbbiegeRadius_m <= 10; } }
    }
}
