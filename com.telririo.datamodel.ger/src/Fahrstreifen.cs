/*
 * Models one lane inside a section: start and end flags, lane numbers at the section's start and
 * end, neighbour and start/target reference lists, type and measurement settings, and a width.
 * Each setter reports through the inherited change method. Besides copying and defaults, the class
 * finds the section holding the lane by scanning the exit sections of the KnotenGv that pRef
 * points to. It derives a queue length (Stauraum) by following lanes from section to section
 * through matching lane numbers. Setting Stauraum reshapes the exit by setting, extending or
 * splitting section lengths, inserting new sections and cloned lanes through the two private
 * create helpers.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbstract))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenZufahrt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbstractLink))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenTs))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbb))]
[System.Xml.Serialization.XmlRootAttribute("Fahrstreifen", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class Fahrstreifen : GerConfigObject
{
    
    private bool beginnField;
    private bool endeField;
    private GerConfigObjectReferenceList<GerConfigObjectReference> fahrstreifenStartRefListField;
    private GerConfigObjectReferenceList<GerConfigObjectReference> fahrstreifenZielRefListField;
    private FahrzeugtypUkType fahrzeugtypUkField;
    private GerBasicReference linkerNachbarField;
    private MesswertErfassungType messwertErfassungField;
    private GerBasicReference rechterNachbarField;
    /// <summary>
    /// Lane number at the start of the section. A lane in the following section continues this one
    /// when its SpurNrStart equals this lane's SpurNrZiel; Stauraum walks from section to section
    /// by this rule.
    /// </summary>
    private int spurNrStartField;
    private int spurNrZielField;
    private bool spurwechselNachLinksField;
    private bool spurwechselNachRechtsField;
    private float width_mField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Beginn 
    {
        get 
        {
            return this.beginnField;
        }
        set 
        {
            object oldValue = this.beginnField;
            this.beginnField = value;
			this.change("Beginn",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool Ende 
    {
        get 
        {
            return this.endeField;
        }
        set 
        {
            object oldValue = this.endeField;
            this.endeField = value;
			this.change("Ende",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType( TypeName = "Fahrstreifen")]
    public GerConfigObjectReferenceList<GerConfigObjectReference> FahrstreifenStartRefList 
    {
        get 
        {
			// Lazily created on first read and reported through change with a null old value, so
			// callers can add to the list without a null check.
			if (this.fahrstreifenStartRefListField == null) 
			{
				this.fahrstreifenStartRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
				this.change("FahrstreifenStartRefList",null,this.fahrstreifenStartRefListField);

			}
            return this.fahrstreifenStartRefListField;
        }
        set 
        {
            object oldValue = this.fahrstreifenStartRefListField;
            this.fahrstreifenStartRefListField = value;
			this.change("FahrstreifenStartRefList",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType( TypeName = "Fahrstreifen")]
    public GerConfigObjectReferenceList<GerConfigObjectReference> FahrstreifenZielRefList 
    {
        get 
        {
			if (this.fahrstreifenZielRefListField == null) 
			{
				this.fahrstreifenZielRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
				this.change("FahrstreifenZielRefList",null,this.fahrstreifenZielRefListField);

			}
            return this.fahrstreifenZielRefListField;
        }
        set 
        {
            object oldValue = this.fahrstreifenZielRefListField;
            this.fahrstreifenZielRefListField = value;
			this.change("FahrstreifenZielRefList",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public FahrzeugtypUkType FahrzeugtypUk 
    {
        get 
        {
            return this.fahrzeugtypUkField;
        }
        set 
        {
            object oldValue = this.fahrzeugtypUkField;
            this.fahrzeugtypUkField = value;
			this.change("FahrzeugtypUk",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType( TypeName = "Fahrstreifen")]
    public GerBasicReference LinkerNachbar 
    {
        get 
        {
            return this.linkerNachbarField;
        }
        set 
        {
            object oldValue = this.linkerNachbarField;
            this.linkerNachbarField = value;
			this.change("LinkerNachbar",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MesswertErfassungType MesswertErfassung 
    {
        get 
        {
            return this.messwertErfassungField;
        }
        set 
        {
            object oldValue = this.messwertErfassungField;
            this.messwertErfassungField = value;
			this.change("MesswertErfassung",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType( TypeName = "Fahrstreifen")]
    public GerBasicReference RechterNachbar 
    {
        get 
        {
            return this.rechterNachbarField;
        }
        set 
        {
            object oldValue = this.rechterNachbarField;
            this.rechterNachbarField = value;
			this.change("RechterNachbar",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SpurNrStart 
    {
        get 
        {
            return this.spurNrStartField;
        }
        set 
        {
            object oldValue = this.spurNrStartField;
            this.spurNrStartField = value;
			this.change("SpurNrStart",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SpurNrZiel 
    {
        get 
        {
            return this.spurNrZielField;
        }
        set 
        {
            object oldValue = this.spurNrZielField;
            this.spurNrZielField = value;
			this.change("SpurNrZiel",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool SpurwechselNachLinks 
    {
        get 
        {
            return this.spurwechselNachLinksField;
        }
        set 
        {
            object oldValue = this.spurwechselNachLinksField;
            this.spurwechselNachLinksField = value;
			this.change("SpurwechselNachLinks",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool SpurwechselNachRechts 
    {
        get 
        {
            return this.spurwechselNachRechtsField;
        }
        set 
        {
            object oldValue = this.spurwechselNachRechtsField;
            this.spurwechselNachRechtsField = value;
			this.change("SpurwechselNachRechts",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public float Width_m 
    {
        get 
        {
            return this.width_mField;
        }
        set 
        {
            object oldValue = this.width_mField;
            this.width_mField = value;
			this.change("Width_m",oldValue,value);
        }
    }
    
        /// <summary>
        /// Fills an already constructed target: base fields, the two flags, a FastCopy of each
        /// start and target reference (taken without pRef), copies of both neighbour references
        /// when present, then the remaining scalars. A null neighbour on source leaves the target's
        /// neighbour as it was. When pRef is passed and source has a pRef, target's pRef is
        /// overwritten with a copy of source's.
        /// </summary>
        public static void FastCopy(Fahrstreifen source, Fahrstreifen target, GerConfigElementReference pRef)
        {
			GerConfigObject.FastCopy(source, target, pRef);
			target.Beginn = source.Beginn; 			target.Ende = source.Ende; 
			// The list getters create missing lists, so copying can leave source with empty lists
			// it did not have before.
			if (source.FahrstreifenStartRefList != null)
			{
			    foreach (GerConfigObjectReference arrayItem_0 in source.FahrstreifenStartRefList)
			    {
			        target.FahrstreifenStartRefList.Add((GerConfigObjectReference) arrayItem_0.FastCopy());
			    }
			}
			if (source.FahrstreifenZielRefList != null)
			{
			    foreach (GerConfigObjectReference arrayItem_1 in source.FahrstreifenZielRefList)
			    {
			        target.FahrstreifenZielRefList.Add((GerConfigObjectReference) arrayItem_1.FastCopy());
			    }
			}
			target.FahrzeugtypUk = source.FahrzeugtypUk; 
			if (source.LinkerNachbar != null)
				target.LinkerNachbar = ( GerBasicReference) source.LinkerNachbar.FastCopy();
			target.MesswertErfassung = source.MesswertErfassung; 
			if (source.RechterNachbar != null)
				target.RechterNachbar = ( GerBasicReference) source.RechterNachbar.FastCopy();
			target.SpurNrStart = source.SpurNrStart; 			target.SpurNrZiel = source.SpurNrZiel; 			target.SpurwechselNachLinks = source.SpurwechselNachLinks; 			target.SpurwechselNachRechts = source.SpurwechselNachRechts; 			target.Width_m = source.Width_m; 
            if (pRef != null)
			{
				if (source.pRef != null)
					target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}

        }

		public override object FastCopy ()
		{
			Fahrstreifen target = new Fahrstreifen();
			FastCopy(this,target,this.pRef);
			return target;
		}

		public override object FastCopy (GerConfigElementReference pRef)
		{
			Fahrstreifen target = new Fahrstreifen();
			FastCopy(this,target,pRef);
			return target;
		}
		/// <summary>
		/// Looks up the Prefix_Fahrstreifen key through NlsTranslate. FahrstreifenAbstract
		/// overrides this to return a fixed string instead.
		/// </summary>
		public override string getPrefix ()
		{
			return GerCoreObject.NlsTranslate ("Prefix_Fahrstreifen");
		}
		
		/// <summary>
		/// Base defaults run first so these lane values win for any shared property. Both lane
		/// numbers start at 1, and the lane is both a beginning and an end, which is a
		/// single-section lane with no successor.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Beginn = true;
			Ende = true;
			FahrzeugtypUk = FahrzeugtypUkType.Undefiniert_255;
			MesswertErfassung = MesswertErfassungType.Schaetzung_2;
			SpurNrStart = 1;
			SpurNrZiel = 1;
			SpurwechselNachLinks = true;
			SpurwechselNachRechts = true;
			Width_m = 3;
		}
		
		public override void initialize()
		{
			base.initialize();
		}
		
		/// <summary>
		/// Inserts a fresh AbschnittAusfahrt right after the given section in its parent Ausfahrt,
		/// initializes it and renumbers the list. Returns null when the parent link is not an
		/// Ausfahrt or the section is not in its list. Example: with sections [A, B, C] and
		/// abschnitt B, IndexOf gives 1 and the new section goes in at 2, between B and C.
		/// </summary>
		private AbschnittAusfahrt createNextAbschnitt(AbschnittAusfahrt abschnitt)
		{
			AbschnittAusfahrt nextAbschnitt = null;
			Ausfahrt ausfahrt = abschnitt.ParentLink as Ausfahrt;
			
			if (ausfahrt != null) {
				int abIndex = ausfahrt.AbschnittList.IndexOf(abschnitt);
				if ((abIndex >= 0) && (abIndex < ausfahrt.AbschnittList.Count)) {
					// The new section takes this lane's pRef, so it refers to the same owner as
					// the lane that caused its creation.
					nextAbschnitt = new AbschnittAusfahrt {pRef = pRef};
					nextAbschnitt.initialize();
					ausfahrt.AbschnittList.Insert(abIndex + 1, nextAbschnitt);
					ausfahrt.AbschnittList.RearrangeNumbers();
				}
			}
			
			return nextAbschnitt;
		}
		
		/// <summary>
		/// Appends a clone of this lane to the given section and chains the two lanes by number.
		/// The clone is not a beginning and gets its 1-based position in that section's lane list
		/// as SpurNrStart. This lane stops being an end and takes the clone's start number as
		/// SpurNrZiel. Example: if the section already held two lanes, the clone becomes the third
		/// with SpurNrStart 3, and this lane's SpurNrZiel becomes 3.
		/// </summary>
		private Fahrstreifen createNextFahrstreifen(AbschnittAusfahrt nextAbschnitt)
		{
			Fahrstreifen nextFahrstreifen = (Fahrstreifen) this.Clone();
			
			nextAbschnitt.FahrstreifenList.Add(nextFahrstreifen);
			
			nextFahrstreifen.Beginn = false;
			nextFahrstreifen.SpurNrStart = nextAbschnitt.FahrstreifenList.Count;
			
			this.Ende = false; //jetzt kommt der nextFahrstreifen
			this.SpurNrZiel = nextFahrstreifen.SpurNrStart;			
			
			return nextFahrstreifen;
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual Abschnitt ParentAbschnitt
		{
			// Scans only the AbschnittAusfahrt sections of each Ausfahrt in the KnotenGv
			// referenced by pRef. Returns the first section whose lane list yields a non-negative
			// contains result for this lane's ConfigID. Returns null with no pRef, when pRef does
			// not point to a KnotenGv, or when no exit section holds the lane. FahrstreifenAbb
			// overrides this to search turn sections instead.
			get 
			{
				if (pRef != null)
				{	
					KnotenGv knotenGv = pRef.HardReference as KnotenGv;
										
					if (knotenGv != null)
					{
						foreach (Ausfahrt a in knotenGv.AusfahrtList)
						{
							foreach (AbschnittAusfahrt ab in a.AbschnittList)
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

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual float Stauraum
		{
			// Adds this lane's section length to the Stauraum of every next-section lane whose
			// SpurNrStart equals this lane's SpurNrZiel, unless this lane is an end. The recursion
			// stops at a lane with Ende set or a section with no successor. Example: own section
			// 20 m, Ende false, and one matching lane in a 15 m next section with Ende true give
			// 20 + 15 = 35. With no parent section the result is 0; if several next lanes match,
			// all their lengths are added.
			get
			{
				float lLength_m = 0;
				
				Abschnitt ab = ParentAbschnitt;
			
				if (ab != null)
				{
					lLength_m += ab.Length_m;
				
					if (Ende)
						return lLength_m;
					
					Abschnitt abNext = ab.NextAbschnitt;
					
					if (abNext != null)
					{
						foreach (Fahrstreifen f in abNext.getFahrstreifenList())
						{
							if (f.SpurNrStart == SpurNrZiel)
							{
								lLength_m += f.Stauraum;
							}
						}
					}
					
				}
				return lLength_m;
			}
			
			// Only positive values on lanes in an exit section change anything. A section of
			// length 0 simply takes the value. A shorter section keeps its length and pushes the
			// rest into the matching lane of the next section, creating section or lane as needed.
			// A longer section is split at the value, and an equal length leaves everything as it
			// is.
			set
			{
				if (value > 0)
				{
	
					AbschnittAusfahrt abAusfahrt = ParentAbschnitt as AbschnittAusfahrt;
					AbschnittAusfahrt nextAbAusfahrt = null;
					Fahrstreifen nextFahrstreifen = null;
						
					if (abAusfahrt != null)
					{
						if (abAusfahrt.Length_m == 0) //1. Eingabe nach Erstellung: einfach aufsummieren
						{
							abAusfahrt.Length_m = value;
						}
						else if (abAusfahrt.Length_m < value) //Staulaenge wird vergroessert: evtl. muessen Abschnitte inkl. Fahrstreifen erstellt werden
						{ 
							nextAbAusfahrt = abAusfahrt.NextAbschnitt as AbschnittAusfahrt;
							
							if (nextAbAusfahrt == null) //nur wenn nicht vorhanden: nextAbschnitt erstellen
							{
								nextAbAusfahrt = createNextAbschnitt (abAusfahrt);
							}	
							
							foreach (Fahrstreifen f in nextAbAusfahrt.FahrstreifenList)
							{
								// If several lanes match, the last one found is used.
								if (f.SpurNrStart == SpurNrZiel)
								{
									nextFahrstreifen = f;
								}
							}
							
							if (nextFahrstreifen == null) //nur wenn nicht vorhanden: nextFahrstreifen erstellen
							{
								nextFahrstreifen = createNextFahrstreifen (nextAbAusfahrt);							
							}
							
							// Recursion hands the remainder to the next lane. Example: a 20 m
							// section and value 50 set 30 on the next lane. If that lane's section
							// is still 0 m it becomes 30; otherwise that lane repeats the same
							// comparison.
							nextFahrstreifen.Stauraum = value - abAusfahrt.Length_m;
						}
						else if (abAusfahrt.Length_m > value) //Staulaenge wird verkleinert: Abschnitt wird aufgeteilt
						{
							// Split example: a 50 m section and value 30 give a new following
							// section of 50 - 30 = 20 m and shrink this one to 30 m. The
							// difference must be taken before Length_m is overwritten on the next
							// step.
							nextAbAusfahrt = createNextAbschnitt (abAusfahrt);
							nextAbAusfahrt.Length_m = abAusfahrt.Length_m - value;
	
							abAusfahrt.Length_m = value;
							// This lane ends at the split point, while each other lane in the
							// section is continued by a clone in the new section.
							// createNextFahrstreifen also clears their Ende flag and points their
							// SpurNrZiel at that clone.
							this.Ende = true;
							
							//alle Fahrstreifen im Abschnitt muessen neue Nachfolger bekommen
							foreach (Fahrstreifen f in abAusfahrt.FahrstreifenList)
							{
								if (f.ConfigID != this.ConfigID)
								{
									nextFahrstreifen = f.createNextFahrstreifen (nextAbAusfahrt);
								}
							}
							
						}
					}
				}
				
			}
		}
    }
}
