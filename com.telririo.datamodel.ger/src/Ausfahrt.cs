/*
 * Models an exit link as an ordered list of sections, each holding lanes. It sums section lengths,
 * flattens or selects lanes by section index or number, and finds the lanes that follow a lane in
 * the next section. The section list is created when it is first read, and that creation is
 * reported through change. initialize seeds exactly one section numbered 1, which needs pRef to be
 * set beforehand. FastCopy copies the base link and then appends a copy of each section.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;

namespace com.telririo.datamodel.ger {
    #region "Ausfahrt"

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]
    public class Ausfahrt : Link {

        private GerConfigObjectList<AbschnittAusfahrt> abschnittListField;

        static public void FastCopy( Ausfahrt source, Ausfahrt target, GerConfigElementReference pRef) {

            Link.FastCopy( (Link)source,(Link)target,pRef);

            // Copies are appended to the target's list, which the getter creates if needed. The
            // overloads pass a new, uninitialized Ausfahrt, so the list starts empty.
            if (source.AbschnittList != null) {
                foreach (AbschnittAusfahrt o in source.AbschnittList)  
                    target.AbschnittList.Add( (AbschnittAusfahrt)(o.FastCopy(pRef)));
            }

            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
            }
        }

        override public Object FastCopy() {
            Ausfahrt target = new Ausfahrt();
            FastCopy(this,target,this.pRef);
            return target;
        }

        override public Object FastCopy(GerConfigElementReference pRef)
        {
            Ausfahrt target = new Ausfahrt();
            FastCopy(this,target,pRef);
            return target;
        }


        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Abschnitt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<AbschnittAusfahrt> AbschnittList {
            // Reading the list never returns null. The first read creates it and reports null as
            // the old value.
            get {
                if (this.abschnittListField == null) {
                    this.abschnittListField = new GerConfigObjectList<AbschnittAusfahrt>();
                    this.change("AbschnittList", null, this.abschnittListField);
                }
                return this.abschnittListField;
            }
            set {
                GerConfigObjectList<AbschnittAusfahrt> _oldValue = this.abschnittListField;
                this.abschnittListField = value;
                this.change("AbschnittList", _oldValue, value);
            }
        }

        override public String getPrefix() { return GerCoreObject.NlsTranslate("Prefix_Ausfahrt"); }
    
        override public void setDefaultAttributeValues(){
            base.setDefaultAttributeValues();
        }
    
        /// <summary>
        /// Initialize all data 
        /// </summary>
        override public void initialize(){
            // this.pRef must already be set; otherwise the Copy call fails. The new section gets
            // its own copy of the reference.
            base.initialize();
            AbschnittAusfahrt abschnitt = new AbschnittAusfahrt();
            abschnitt.pRef = this.pRef.Copy();
            abschnitt.initialize();
            abschnitt.Nr = 1;
            abschnitt.GuiNr = 1;
            AbschnittList.Add(abschnitt);
        }

        /// <summary>
        /// Adds up Length_m over all sections. With no sections the result is 0.
        /// </summary>
        override public float getLinkLength_m()
        {
            float lengthSum = 0;
            foreach (Abschnitt abschnitt in AbschnittList)
            {
                lengthSum += abschnitt.Length_m;
            }
            return lengthSum;
        }
        
        override public System.Collections.Generic.IList<Abschnitt> getAbschnittList() 
        {
            // Returns a new list each time, so adding to or removing from the result does not
            // change AbschnittList.
            System.Collections.Generic.IList<Abschnitt> abschnittList = new List<Abschnitt>();
            foreach (AbschnittAusfahrt abschnitt in this.AbschnittList)
            {
                abschnittList.Add(abschnitt);
            }
            return abschnittList;
        }

        override public void addFahrstreifen(Fahrstreifen fahrstreifen, int abschnittIndex)
        {
            // An index outside 0..Count-1 is ignored silently, and the lane is not added anywhere.
            if (abschnittIndex >= 0 && abschnittIndex < this.AbschnittList.Count)
            {
                this.AbschnittList[abschnittIndex].FahrstreifenList.Add(fahrstreifen);
            }
        }

        override public System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList()
        {
            // Lanes are collected section by section, in list order.
            System.Collections.Generic.IList<Fahrstreifen> fahrstreifenList = new List<Fahrstreifen>();
            foreach (AbschnittAusfahrt abschnitt in this.AbschnittList)
            {
                foreach (Fahrstreifen fahrstreifen in abschnitt.getFahrstreifenList())
                {
                    fahrstreifenList.Add(fahrstreifen);
                }
            }
            return fahrstreifenList;
        }

        override public System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList(int indexAbschnitt)
        {
            System.Collections.Generic.IList<Fahrstreifen> fahrstreifenList = new List<Fahrstreifen>();
            // An index out of range gives an empty list, not an exception.
            if (indexAbschnitt >= 0 && indexAbschnitt < this.AbschnittList.Count)
            {
                foreach (Fahrstreifen fahrstreifen in this.AbschnittList[indexAbschnitt].getFahrstreifenList())
                {
                    fahrstreifenList.Add(fahrstreifen);
                }
            }
            return fahrstreifenList;
        }

        public System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList(int value, bool byNumber)
        {
            // With byNumber false, value is a list index. With byNumber true, value is matched
            // against the section numbers.
            if (!byNumber)
            {
                return getFahrstreifenList(value);
            }
            System.Collections.Generic.IList<Fahrstreifen> fahrstreifenList = new List<Fahrstreifen>();
            AbschnittAusfahrt abschnittAusfahrtSearched = this.AbschnittList.findByNr(value);
            if (abschnittAusfahrtSearched != null)
            {
                // On a match this returns the section's own getFahrstreifenList result directly,
                // without the extra copy the index path makes. No match gives an empty list.
                fahrstreifenList = abschnittAusfahrtSearched.getFahrstreifenList();
            }
            return fahrstreifenList;
        }

        /// <summary>
        /// Returns the highest GuiNr over all lanes plus one. For example GuiNr values 2 and 5 give
        /// 6, and no lanes give 1. Since the maximum starts at 0, negative numbers never lower the
        /// result.
        /// </summary>
        public int getNextFSMaxNumber()
        {
            int maximum = 0;
            foreach( Fahrstreifen fs in getFahrstreifenList()){
                maximum = Math.Max(maximum, fs.GuiNr);
            }
            return maximum + 1;
        }

        /// <summary>
        /// Looks at the section after the lane's parent section and collects its lanes whose
        /// SpurNrStart equals the given lane's SpurNrZiel. If there is no parent or no next
        /// section, the list is empty. Lanes are added through AddByNr with the given user.
        /// </summary>
        public System.Collections.Generic.IList<Fahrstreifen> findFSSuccessor(Fahrstreifen fsAusfahrt, string user)
        {
            System.Collections.Generic.IList<Fahrstreifen> list = new List<Fahrstreifen>();
            Abschnitt abschnittAusfahrt = fsAusfahrt.ParentAbschnitt;
            if (abschnittAusfahrt != null) {
                Abschnitt abschnittNextKreuzung = abschnittAusfahrt.NextAbschnitt;
                if (abschnittNextKreuzung != null) {
                    foreach (Fahrstreifen fs in abschnittNextKreuzung.getFahrstreifenList()) {
                        if (fs.SpurNrStart == fsAusfahrt.SpurNrZiel) {
                            list.AddByNr(fs, user);
                        }
                    }
                }
            }
            return list;
        }
        
    }

    #endregion

}
