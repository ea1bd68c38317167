/*
 * Holds the list of SigruliElement entries and offers two helpers on it. Add merges a new element
 * into an existing one when that one already lists the Signalgruppe's number.
 * FindSigruliElementToSg is a linear search by the referenced object's id. The list getter creates
 * an empty list on first use, so both helpers also work on a fresh object. FastCopy follows the
 * sibling pattern: base part first, then each element copied with pRef, then pRef itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Sigruli : com.telririo.configfwk.datamodel.GerConfigObject {

        private com.telririo.configfwk.datamodel.GerBasicList<SigruliElement> sigruliElementListField;

            [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.MergeAtomic()]
        public com.telririo.configfwk.datamodel.GerBasicList<SigruliElement> SigruliElementList {
            get {
                // The getter never returns null. Creating the list on first read also calls change
                // with null as the old value.
                if ((sigruliElementListField == null)) {
                    this.sigruliElementListField = new com.telririo.configfwk.datamodel.GerBasicList<SigruliElement>();
                    change("SigruliElementList",null,this.sigruliElementListField);
                }
                
                return this.sigruliElementListField;
            }
            set {
                object old = this.sigruliElementListField;
                this.sigruliElementListField = value;
                change("SigruliElementList",old,value);
            }
        }

        public static void FastCopy(Sigruli source, Sigruli target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            if(source.SigruliElementList!=null) {
                foreach (SigruliElement curItem in source.SigruliElementList)
                {
                // Each element is a new object made by its own FastCopy(pRef), so the target never
                // shares elements with the source.
                target.SigruliElementList.Add((SigruliElement)curItem.FastCopy(pRef));
}
}
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            Sigruli ret = new Sigruli();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Sigruli ret = new Sigruli();
            FastCopy(this, ret, pRef);
            return ret;
        }
        /// <summary>
        /// Returns the text that NlsTranslate gives for the key Prefix_Sigruli.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Sigruli");
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        public override void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Null arguments return at once and leave the list unchanged.
        /// </summary>
        public void Add(SigruliElement sigruliElement, Signalgruppe sg)
        {
            if (sigruliElement == null || sg == null)
            {
                return;
            }
            // Only the first element whose KanalNrMehrfachAnwurfList contains sg.Nr receives the
            // merge. For example, an existing list [3, 5], sg.Nr 5 and a new element holding [7]
            // gives [3, 5, 7]. In that case the new element object itself, along with its SgRef,
            // is not added.
            foreach (SigruliElement item in SigruliElementList)
            {
                if (item.KanalNrMehrfachAnwurfList.Contains(sg.Nr))
                {
                    // AddRange appends here without checking for numbers already in the list.
                    item.KanalNrMehrfachAnwurfList.AddRange(sigruliElement.KanalNrMehrfachAnwurfList);
                    return;
                }
            }
            // Reached only when no element lists sg.Nr, so the whole new element is appended as a
            // separate entry.
            SigruliElementList.Add(sigruliElement);
        }

        /// <summary>
        /// Returns the first element whose SgRef is set and whose objID equals sgId. It returns
        /// null when nothing matches or the list is empty, and elements without an SgRef are
        /// skipped.
        /// </summary>
        public SigruliElement FindSigruliElementToSg(string sgId)
        {
            foreach(SigruliElement curr in SigruliElementList)
            {
                if(curr.SgRef != null && curr.SgRef.objID.Equals(sgId))
                {
                    return curr;
                }
            }
            return null;
        }
    }
}
