/*
 * Models one direction entry with its evaluation modes, an emergency-request part, a target
 * reference, a traffic-stream number and two lists: LinieRoute entries and MPFolgenElement
 * entries. Setters store the value and report the name, the old value and the new value through
 * change. The two list getters create an empty list on first read and report that too, so they
 * never return null. FastCopy copies the base part, the scalar values, deep copies of nested
 * objects, every list item and then the parent reference. The remaining methods search the lists,
 * pad LinieRouteList to a given size and read line or route numbers by index.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
/// Element
/// </summary>
    [Serializable]

    [DesignerCategory("code")]

    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]

    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class OevRichtung : GerConfigObject 
    {

        private OevAuswertungHandRichtungType auswertungHandrichtungField;
        
        private OevAuswertungLinieRoute auswertungLinieRouteField;
        
        private System.Nullable<int> modnachGNE_sField;
        
        private NotAnforderung notanfoField;
        
        private bool ueberholerField;
        
        private GerConfigObjectReference wirkungszielRefField;
        
        private System.Nullable<int> verkehrsstromNrField;
        
        private OevAuswertungLinieRoute auswertungFahrzeugverfolgungField;

        private GerCoreList<LinieRoute> linieRouteListField;

        private GerBasicList<MPFolgenElement> mpFolgeListField;
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevAuswertungHandRichtungType AuswertungHandrichtung 
        {
            get 
            {
                return this.auswertungHandrichtungField;
            }
            set 
            {
                object tmp = this.auswertungHandrichtungField;
                this.auswertungHandrichtungField = value;
                this.change("AuswertungHandrichtung", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevAuswertungLinieRoute AuswertungLinieRoute 
        {
            get 
            {
                return this.auswertungLinieRouteField;
            }
            set 
            {
                object tmp = this.auswertungLinieRouteField;
                this.auswertungLinieRouteField = value;
                this.change("AuswertungLinieRoute", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> ModnachGNE_s 
        {
            get 
            {
                return this.modnachGNE_sField;
            }
            set 
            {
                object tmp = this.modnachGNE_sField;
                this.modnachGNE_sField = value;
                this.change("ModnachGNE_s", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotAnforderung Notanfo 
        {
            get 
            {
                return this.notanfoField;
            }
            set 
            {
                object tmp = this.notanfoField;
                this.notanfoField = value;
                this.change("Notanfo", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Ueberholer 
        {
            get 
            {
                return this.ueberholerField;
            }
            set 
            {
                object tmp = this.ueberholerField;
                this.ueberholerField = value;
                this.change("Ueberholer", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference WirkungszielRef 
        {
            get 
            {
                return this.wirkungszielRefField;
            }
            set 
            {
                object tmp = this.wirkungszielRefField;
                this.wirkungszielRefField = value;
                this.change("WirkungszielRef", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> VerkehrsstromNr 
        {
            get 
            {
                return this.verkehrsstromNrField;
            }
            set 
            {
                object tmp = this.verkehrsstromNrField;
                this.verkehrsstromNrField = value;
                this.change("VerkehrsstromNr", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevAuswertungLinieRoute AuswertungFahrzeugverfolgung 
        {
            get 
            {
                return this.auswertungFahrzeugverfolgungField;
            }
            set 
            {
                object tmp = this.auswertungFahrzeugverfolgungField;
                this.auswertungFahrzeugverfolgungField = value;
                this.change("AuswertungFahrzeugverfolgung", tmp, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]   
        public GerCoreList<LinieRoute> LinieRouteList
        {
            get
            {
                // Lazy creation means that even a plain read on an object without a list calls
                // change, with null as the old value.
                if (linieRouteListField == null)
                {
                    linieRouteListField = new GerCoreList<LinieRoute>();
                    change("LinieRouteList", null, linieRouteListField);
                }
                return linieRouteListField;
            }
            set
            {
                // Setting null is allowed; the next read then replaces it with a new empty list.
                object tmp = this.linieRouteListField;
                this.linieRouteListField = value;
                this.change("LinieRouteList", tmp, value);
            }
        }
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]   
        public GerBasicList<MPFolgenElement> MpFolgeList
        {
            get
            {
                if (mpFolgeListField == null)
                {
                    mpFolgeListField = new GerBasicList<MPFolgenElement>();
                    change("MpFolgeList", null, mpFolgeListField);
                }
                return mpFolgeListField;
            }
            set
            {
                object tmp = this.mpFolgeListField;
                this.mpFolgeListField = value;
                this.change("MpFolgeList", tmp, value);
            }
        }

        public static void FastCopy(OevRichtung source, OevRichtung target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);

            target.AuswertungHandrichtung = source.AuswertungHandrichtung;
            target.AuswertungLinieRoute = source.AuswertungLinieRoute;
            target.ModnachGNE_s = source.ModnachGNE_s;

            // Notanfo is deep-copied with the same pRef only when present; otherwise the target
            // keeps the value it already had.
            if (source.Notanfo != null)
            {
                target.Notanfo = (com.telririo.datamodel.ger.NotAnforderung)source.Notanfo.FastCopy(pRef);
            }

            target.Ueberholer = source.Ueberholer;

            if (source.WirkungszielRef != null)
            {
                // The reference is copied through its own parameterless FastCopy, so the pRef
                // argument plays no part here.
                target.WirkungszielRef = (com.telririo.configfwk.datamodel.GerConfigObjectReference)((GerBasicReference)source.WirkungszielRef).FastCopy();
            }

            target.VerkehrsstromNr = source.VerkehrsstromNr;
            target.AuswertungFahrzeugverfolgung = source.AuswertungFahrzeugverfolgung;
                        
            //  liste LinieRoute
            if (source.LinieRouteList != null)
            {
                // The getter never returns null, so the check above never skips. If the source had
                // no list, reading it there creates an empty one and the loop runs zero times.
                // Each item is deep-copied with pRef and appended in source order.
                foreach (com.telririo.datamodel.ger.LinieRoute basicObj in source.LinieRouteList)
                {
                    target.LinieRouteList.Add((com.telririo.datamodel.ger.LinieRoute)basicObj.FastCopy(pRef));
                }
            }
                        
            //  liste MpFolge
            if (source.MpFolgeList != null)
            {
                foreach (com.telririo.datamodel.ger.MPFolgenElement basicObj in source.MpFolgeList)
                {
                    // Same as for LinieRouteList: items are copied one by one in source order, so
                    // the copy keeps the sequence.
                    target.MpFolgeList.Add((com.telririo.datamodel.ger.MPFolgenElement)basicObj.FastCopy(pRef));
                }
            }

            // This step runs last, after all nested copies. The argument only decides whether the
            // source's own pRef is copied.
            if (pRef != null && source.pRef!=null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }

            }

        public override object FastCopy()
        {
            OevRichtung target = new OevRichtung();
            
            FastCopy(this, target, this.pRef);
            
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OevRichtung target = new OevRichtung();

            FastCopy(this, target, pRef);

            return target;
        }

        public override string getPrefix()
        {
            // The prefix is the NLS translation of the fixed key Prefix_OevRichtung, so it is the
            // same for every instance.
            return GerCoreObject.NlsTranslate("Prefix_OevRichtung");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.WirkungszielRef = null;
            this.VerkehrsstromNr = null;
            this.AuswertungHandrichtung = OevAuswertungHandRichtungType.KEINE_R_V_H_AUSWERTUNG_0;
            this.AuswertungLinieRoute = OevAuswertungLinieRoute.MIT_LINIE_UND_ROUTE_0;
            // ModnachGNE_s defaults to 0 while VerkehrsstromNr above defaults to null. Notanfo and
            // the two lists are not touched here.
            this.ModnachGNE_s = 0;
            this.Ueberholer = false;
            this.AuswertungFahrzeugverfolgung = OevAuswertungLinieRoute.MIT_LINIE_UND_ROUTE_0;

            }
        public override void initialize()
        {
            base.initialize();
        
            // Notanfo is created new, but its initialize is not called here.
            Notanfo = new com.telririo.datamodel.ger.NotAnforderung();
        
        }

        public MPFolgenElement findMPFolgenelement(int nr, MeldepunktArt mpArt)
        {
            // Scans the list in order and returns the first entry whose MpNr and MpArt both match.
            // It returns null when none matches, including on an empty list. Reading MpFolgeList
            // here creates the list if it is absent.
            foreach (MPFolgenElement mpFolgeElement in this.MpFolgeList)
            {
                if ((mpFolgeElement.MpNr == nr) && 
                    (mpFolgeElement.MpArt == mpArt))
                {
                    return mpFolgeElement;
                }
            }
            return null;
        }

        public bool findLinie(int linie)
        {
            // Entries with a null LinienNummer are skipped. The method returns true on the first
            // entry whose number equals linie, and false otherwise, including on an empty list.
            foreach (LinieRoute lr in this.LinieRouteList)
            {
                if( lr.LinienNummer != null)
                    if(lr.LinienNummer == linie)
                        return true;
            }
            return false;
        }
        public bool findLinieRoute(int linie, int route)
        {
            // Line and route must match within the same entry. With entries (1,5) and (2,7), linie
            // 1 and route 7 give false. Entries with a null line or a null route never match.
            foreach (LinieRoute lr in this.LinieRouteList)
            {
                if (lr.LinienNummer != null)
                    if (lr.LinienNummer == linie)
                        if (lr.RouteNummer != null)
                            if (lr.RouteNummer == route)
                                return true;
            }
            return false;
        }

        public void FillLinieRouteListUpToMaximumInstaces(int maxNumberOfLinieRoutes)
        {
            // Counting starts at the current size, so only the shortfall is added. With 3 entries
            // and a maximum of 5, two initialized LinieRoute objects are appended. When the size
            // already reaches the maximum, or the maximum is zero or negative, nothing is added
            // and nothing is removed.
            for (int i = this.LinieRouteList.Count; i < maxNumberOfLinieRoutes; i++)
            {
                LinieRoute linieRoute = new LinieRoute();
                linieRoute.initialize();
                this.LinieRouteList.Add(linieRoute);
            }
        }

        public int? GetLinieNummberByIndex(int linieRouteListIndex)
        {
            // Returns the entry's LinienNummer, which can itself be null, or 0 when the index is
            // past the end. A caller cannot tell a missing entry from a stored line number 0; with
            // two entries, index 5 yields 0.
            LinieRoute linieRoute = GetLinieRouteByIndex(linieRouteListIndex);
            if (linieRoute != null) return linieRoute.LinienNummer;
            return 0;
        }

        public int? GetRouteNummberByIndex(int linieRouteListIndex)
        {
            // Same rule for the route number: null when the entry has none, and 0 when the index
            // is out of range.
            LinieRoute linieRoute = GetLinieRouteByIndex(linieRouteListIndex);
            if (linieRoute != null) return linieRoute.RouteNummer; 
            return 0;
        }

        private LinieRoute GetLinieRouteByIndex(int linieRouteListIndex)
        {
            // Only the upper bound is checked, and a negative index goes straight to the list
            // indexer, so callers must pass zero or more.
            if (linieRouteListIndex < this.LinieRouteList.Count) return this.LinieRouteList[linieRouteListIndex];
            return null;
        }
    } // class definition


}
