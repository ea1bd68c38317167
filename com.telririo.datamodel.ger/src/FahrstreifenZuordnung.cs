/*
 * Holds a numbered, weighted link from this object to one Fahrstreifen. The link is stored only as
 * a GerConfigObjectReference alongside Nr and Faktor, and these three are the serialized XML
 * elements. Every setter passes the old and new value to change. Abschnitt, Fahrstreifen,
 * ParentObjektText and FahrstreifenShortName are marked XmlIgnore and recomputed on each read: the
 * code resolves FahrstreifenRef.HardReference to its NetzVersion or KnotenGv, then scans that
 * element's sections for a lane whose id equals FahrstreifenRef.objID. FastCopy chains from
 * GerBasicObject down to this class and copies the reference object instead of sharing it.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Telririo.Translation;
    using Telririo.Annotations;

    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class FahrstreifenZuordnung: GerBasicObject
    {
        /// <summary>
        /// Ordinal of this assignment; setDefaultAttributeValues starts it at 1.
        /// </summary>
        private int nrField;

        /// <summary>
        /// The only stored link to the lane: its HardReference yields the owning NetzVersion or
        /// KnotenGv, and its objID identifies the lane inside that parent, which is what the
        /// computed properties below resolve.
        /// </summary>
        private GerConfigObjectReference fahrstreifenRefField;

        /// <summary>
        /// Optional weight; because the property sets IsNullable, a null value is written as an
        /// xsi:nil element instead of being omitted, and defaults start it at 1.0.
        /// </summary>
        private Nullable<double> faktorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                // The old value is boxed before the field is overwritten so change receives both;
                // change runs even when the new value equals the old one.
                object oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "FahrstreifenAbb")]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "FahrstreifenTs")]
        [ReferenceTargetType(TypeName = "NetzVersion", ObjectTypeName = "FahrstreifenTs")]
        public GerConfigObjectReference FahrstreifenRef
        {
            get
            {
                return this.fahrstreifenRefField;
            }
            set
            {
                // The derived properties read FahrstreifenRef on every call, so replacing it
                // immediately changes what Abschnitt, Fahrstreifen, FahrstreifenShortName and
                // ParentObjektText return.
                object oldValue = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
                this.change("FahrstreifenRef", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Faktor
        {
            get
            {
                return this.faktorField;
            }
            set
            {
                object oldValue = this.faktorField;
                this.faktorField = value;
                this.change("Faktor", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies source onto an existing target: base fields first through
        /// GerBasicObject.FastCopy, then Nr, a copy of FahrstreifenRef, then Faktor, each through
        /// the public setters so target raises one change per field.
        /// </summary>
        public static void FastCopy(FahrstreifenZuordnung source, 
                                    FahrstreifenZuordnung target, 
                                    GerConfigElementReference pRef) 
        {

            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            // A null reference on source leaves target.FahrstreifenRef as it was, which for a
            // freshly created target is null.
            if (source.FahrstreifenRef != null)
            {
                // The reference is cloned with the parameterless FastCopy, so the pRef argument is
                // not passed down to it.
                target.FahrstreifenRef = (GerConfigObjectReference)source.FahrstreifenRef.FastCopy();
            }

            target.Faktor = source.Faktor;

            // The pRef argument only decides whether to copy; target receives a copy of
            // source.pRef rather than the argument, and nothing is assigned when either one is
            // null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
    
        /// <summary>
        /// Clone that uses this object's own pRef as the copy context for the base fields.
        /// </summary>
        public override object FastCopy() 
        {
            FahrstreifenZuordnung target = new FahrstreifenZuordnung();

            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// Clone whose base copy receives the supplied pRef instead of this.pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrstreifenZuordnung target = new FahrstreifenZuordnung();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Base defaults are applied first, then Nr becomes 1 and Faktor 1.0, each through its
        /// setter so change fires for both.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Nr = 1;
            Faktor = 1.0;
        }
    
        /// <summary>
        /// Do non default explicit initializations here
        /// </summary>
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Derived from Fahrstreifen on each read, so it is null whenever the lane can't be
        /// resolved; excluded from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string FahrstreifenShortName
        {
            get
            {
                if (this.Fahrstreifen != null)
                {
                    return this.Fahrstreifen.ShortName;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The setter can only switch among lanes of the section the current reference
                // already resolves to; with no FahrstreifenRef, Abschnitt is null and the
                // assignment does nothing.
                Abschnitt abschnitt = this.Abschnitt;
                if (abschnitt != null)
                {
                    foreach (Fahrstreifen fahrstreifen in abschnitt.getFahrstreifenList())
                    {
                        // The first lane whose ShortName equals value wins and gets a freshly
                        // created reference; if no lane matches, FahrstreifenRef keeps its
                        // previous value.
                        if (fahrstreifen.ShortName.Equals(value))
                        {
                            this.FahrstreifenRef = fahrstreifen.CreateGerConfigObjectReference();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the section that contains the referenced lane by walking the referenced parent;
        /// recomputed on every read, so its cost grows with the number of sections under that
        /// parent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Abschnitt Abschnitt
        {
            get
            {
                if (this.FahrstreifenRef == null) 
                    return null;

                GerConfigElement parentElement = null;

                // Any exception while resolving HardReference leaves parentElement null, so an
                // unresolvable reference yields null here instead of propagating.
                try
                {
                    parentElement = this.FahrstreifenRef.HardReference;
                }
                catch (Exception ex)
                {
                }

                // A parent marked Deleted is treated the same as a missing one.
                if (parentElement == null || parentElement.Deleted) 
                    return null;

                // Under a NetzVersion every Teilstrecke's sections are searched; the typed foreach
                // casts each entry to AbschnittTs, so an entry of another type would throw
                // InvalidCastException.
                if (parentElement is NetzVersion)
                {
                    NetzVersion parent = ((NetzVersion) parentElement);
                    foreach(Teilstrecke teilstrecke in parent.TeilStreckeList)
                    {
                        foreach(AbschnittTs abschnitt in teilstrecke.AbschnittList)
                        {
                            // FindById matches on the objID of the reference; the first section
                            // holding a match is returned immediately.
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return abschnitt;
                            }
                        }
                    }
                } else if (parentElement is KnotenGv)
                {
                    // Under a KnotenGv, Teilstrecke sections are searched before the sections of
                    // each Abbiegebeziehung, so an id present in both resolves to the Teilstrecke
                    // section.
                    KnotenGv parent = ((KnotenGv) parentElement);
                    foreach (Teilstrecke teilstrecke in parent.TeilstreckeList)
                    {
                        foreach (Abschnitt abschnitt in teilstrecke.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return abschnitt;
                            }
                        }
                    }
                    foreach (Abbiegebeziehung ab in parent.AbbiegebeziehungList)
                    {
                        foreach (Abschnitt abschnitt in ab.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return abschnitt;
                            }
                        }
                    }
                }

                // Reached when the parent is of another type or no scanned section holds the lane
                // id.
                return null;
            }
        }
        
        /// <summary>
        /// Same search and precedence as Abschnitt, but returns the Fahrstreifen found by FindById
        /// instead of the section containing it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Fahrstreifen Fahrstreifen
        {
            get
            {
                if (this.FahrstreifenRef == null) {
                    return null;
                }

                GerConfigElement parentElement = null;

                try
                {
                    parentElement = this.FahrstreifenRef.HardReference;
                }
                catch (Exception ex)
                {
                }

                if (parentElement == null || parentElement.Deleted) 
                {
                    return null;
                }

                if (parentElement is NetzVersion)
                {
                    NetzVersion parent = ((NetzVersion)parentElement);
                    foreach (Teilstrecke teilstrecke in parent.TeilStreckeList)
                    {
                        foreach (AbschnittTs abschnitt in teilstrecke.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return fahrstreifen;
                            }
                        }
                    }
                }
                else if (parentElement is KnotenGv)
                {
                    KnotenGv parent = ((KnotenGv)parentElement);
                    foreach (Teilstrecke teilstrecke in parent.TeilstreckeList)
                    {
                        foreach (Abschnitt abschnitt in teilstrecke.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return fahrstreifen;
                            }
                        }
                    }
                    foreach (Abbiegebeziehung ab in parent.AbbiegebeziehungList)
                    {
                        foreach (Abschnitt abschnitt in ab.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abschnitt.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                return fahrstreifen;
                            }
                        }
                    }
                }
                // Null covers both an unsupported parent type and a lane id absent from every
                // scanned section.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a display path of the form version / link / section; for example,
        /// VersionShortName V1, a Teilstrecke T2 and a section A3 give "V1 / T2 / A3".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ParentObjektText
        {
            get
            {
                if (this.FahrstreifenRef == null)
                    return null;

                string seperator = " / ";

                GerConfigElement parentElement = null;

                try
                {
                    parentElement = this.FahrstreifenRef.HardReference;
                }
                catch (Exception ex)
                {
                }

                if (parentElement == null || parentElement.Deleted)
                    return null;

                // Typed as Link so it can hold either the matching Teilstrecke or the matching
                // Abbiegebeziehung.
                Link teilstrecke = null;
                Abschnitt abschnitt = null;
                // Filled from the parent even when no lane matches, but used only when both
                // teilstrecke and abschnitt were found.
                String umlaufName = "";
                if (parentElement is NetzVersion)
                {
                    NetzVersion parent = ((NetzVersion)parentElement);
                    foreach (Teilstrecke t in parent.TeilStreckeList)
                    {
                        foreach (AbschnittTs a in t.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = a.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                teilstrecke = t;
                                abschnitt = a;
                                break;
                            }
                        }
                    }
                    // Under a NetzVersion the first path segment is that version's own
                    // VersionShortName.
                    umlaufName = parent.VersionShortName;
                }
                else if (parentElement is KnotenGv)
                {
                    KnotenGv parent = ((KnotenGv)parentElement);
                    foreach (Teilstrecke teil in parent.TeilstreckeList)
                    {
                        foreach (Abschnitt abs in teil.AbschnittList)
                        {
                            Fahrstreifen fahrstreifen = abs.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                            if (fahrstreifen != null)
                            {
                                teilstrecke = teil;
                                abschnitt = abs;
                                break;
                            }
                        }
                    }
                    // Abbiegebeziehung sections are searched only when no Teilstrecke section held
                    // the lane, the same precedence used by Abschnitt and Fahrstreifen.
                    if (teilstrecke == null)
                    {
                        foreach (Abbiegebeziehung ab in parent.AbbiegebeziehungList)
                        {
                            foreach (Abschnitt abs in ab.AbschnittList)
                            {
                                Fahrstreifen fahrstreifen = abs.getFahrstreifenList().FindById(this.FahrstreifenRef.objID);
                                if (fahrstreifen != null)
                                {
                                    teilstrecke = ab;
                                    abschnitt = abs;
                                    break;
                                }
                            }
                        }
                    }
                    // Under a KnotenGv the first segment comes from the version returned by
                    // getParentKnotenVersion rather than from the KnotenGv itself.
                    umlaufName = parent.getParentKnotenVersion().VersionShortName;
                }
                // Without both a link and a section the path would be incomplete, so null is
                // returned instead.
                if (teilstrecke != null && abschnitt != null)
                {
                    return umlaufName + seperator + teilstrecke.ShortName + seperator + abschnitt.ShortName;
                }
                return null;
            }
            set
            {
            }
        }
    }
}
