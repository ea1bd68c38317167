/*
 * Holds a list of ObjektZuordnung entries and a list of references to VerkehrsSituation objects.
 * Both lists are created lazily by their getters. FastCopy copies both lists item by item into a
 * new instance. The Situationen property resolves the situation references through the parent
 * MotionVersion reached via pRef and joins their short names into one display string. Both number
 * hooks store their value in a single shared field.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Schema;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;
	using System.Xml.Serialization;

	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	[Serializable()]
	public class Strategie : GerConfigObject
	{
	    private GerBasicList<ObjektZuordnung> objektZuordnungListField;

	    private GerBasicReferenceList<GerBasicReference> situationRefListField;

	    /// <summary>
	    /// OnSetGuiNr and OnSetNr both write this one field, so whichever is called last decides
	    /// its value. It starts at -1 until one of them is called.
	    /// </summary>
	    private int commonNr = -1;


	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    public GerBasicList<ObjektZuordnung> ObjektZuordnungList
	    {
	        get
	        {
	            // The getter never returns null. On first access it creates an empty list and
	            // reports the creation as a change from null.
	            if (this.objektZuordnungListField == null)
	            {
	                this.objektZuordnungListField = new GerBasicList<ObjektZuordnung>();
	                base.change("ObjektZuordnungList", null, this.objektZuordnungListField);
	            }
	            return this.objektZuordnungListField;
	        }
	        set
	        {
	            object tempCast_value = this.objektZuordnungListField;
	            this.objektZuordnungListField = value;
	            base.change("ObjektZuordnungList", tempCast_value, value);
	        }
	    }

	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    [ReferenceTargetType(TypeName=@"VerkehrsSituation")]
	    public GerBasicReferenceList<GerBasicReference> SituationRefList
	    {
	        get
	        {
	            if (this.situationRefListField == null)
	            {
	                this.situationRefListField = new GerBasicReferenceList<GerBasicReference>();
	                base.change("SituationRefList", null, this.situationRefListField);
	            }
	            return this.situationRefListField;
	        }
	        set
	        {
	            object tempCast_value2 = this.situationRefListField;
	            this.situationRefListField = value;
	            base.change("SituationRefList", tempCast_value2, value);
	        }
	    }
	    public static void FastCopy(Strategie source, Strategie target, GerConfigElementReference pRef)
	    {
	        FastCopy((GerConfigObject) source, (GerConfigObject) target, pRef);
	        // Reading the source list here creates an empty list on the source if it had none, and
	        // that creation raises a change on the source.
	        if (source.ObjektZuordnungList != null) {
	            foreach (ObjektZuordnung tempLoopVar_item in source.ObjektZuordnungList)
	            {
	                ObjektZuordnung item = (ObjektZuordnung) tempLoopVar_item;
	                // Items are appended to the target list. A fresh target from FastCopy() starts
	                // empty, but a target passed in directly keeps its existing entries.
	                target.ObjektZuordnungList.Add((ObjektZuordnung) item.FastCopy(pRef));
	            }
	        }
	        if (source.SituationRefList != null) {
	            foreach (GerBasicReference tempLoopVar_item2 in source.SituationRefList)
	            {
	                GerBasicReference item = (GerBasicReference) tempLoopVar_item2;
	                // Situation references are copied with the parameterless FastCopy, while
	                // ObjektZuordnung items receive pRef.
	                target.SituationRefList.Add((GerBasicReference) item.FastCopy());
	            }
	        }
	        if (pRef != null && source.pRef != null)
	        {
	            target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
	        }
	    }

	    public override object FastCopy()
	    {
	        Strategie target = new Strategie();
	        FastCopy(this, target, this.pRef);
	        return target;
	    }

	    public override object FastCopy(GerConfigElementReference pRef)
	    {
	        Strategie target = new Strategie();
	        FastCopy(this, target, pRef);
	        return target;
	    }
	    protected override object OnSetGuiNr(int value)
		{
		    this.commonNr = value;
		    return this.commonNr;
		}

		protected override object OnSetNr(int value)
		{
		    this.commonNr = value;
		    return this.commonNr;
		}

	    public override void setDefaultAttributeValues()
	    {
	        base.setDefaultAttributeValues();
	    }

	    public override void initialize()
	    {
	        base.initialize();
	    }

		public override string getPrefix()
		{
			// Returns the localized text for the key Prefix_Strategie.
			return NlsTranslate("Prefix_Strategie");
		}

	    /// <summary>
	    /// This property is left out of XML serialization, and its setter ignores the value it is
	    /// given.
	    /// </summary>
	    [XmlIgnore()]
	    public string Situationen
	    {
	        get
	        {
	            // Stays null when no reference resolves, so callers get null rather than an empty
	            // string.
	            string situationen = null;
	            foreach (GerBasicReference srl in this.SituationRefList)
	            {
	                // Only references whose Type is VerkehrsSituation are looked up; all others
	                // are skipped.
	                if ((((srl.Type != null) && srl.Type.Equals(typeof (VerkehrsSituation))))) {
	                    // The lookup needs pRef and its HardReference, cast to MotionVersion. A
	                    // null pRef throws here, but only once a matching reference is reached.
	                    VerkehrsSituation situation = ((MotionVersion) this.pRef.HardReference).VerkehrsSituationList.find(srl.ID);
	                    if (situation != null)
	                    {
	                        if (situationen == null)
	                        {
	                            situationen = situation.ShortName;
	                        }
	                        else
	                        {
	                            // Example: if situations with the short names "A" and "B" resolve,
	                            // in list order, the result is "A; B". IDs that are not found add
	                            // nothing.
	                            situationen = situationen + "; " + situation.ShortName;
	                        }
	                    }
	                }
	            }
	            return situationen;
	        }
	        set
	        {
	            
	        }
	    }
	    
	}
}
