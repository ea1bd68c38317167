/*
 * Holds two reference lists of a configuration object, one whose attributes name Knoten as the
 * target type and one naming KnotenVersion. Both lists are created on first read, and every
 * creation or replacement is passed to the inherited change method with the old and new value.
 * FillKnotenRefList derives the Knoten list from the version list. It looks up each version
 * reference in the Workspace index and keeps the pRef of the entry it finds, once per ID. The
 * static FastCopy does the copying, and the two instance overloads only create the target and
 * choose which pRef to pass.
 */
using System;
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
    [global::System.Serializable]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KnotenZuordnungBereich : global::com.telririo.configfwk.datamodel.GerConfigObject {
        /// <summary>
        /// Backing field for KnotenRefList. It is null until the getter or setter runs, and the
        /// getter replaces null with an empty list.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> knotenRefListField;
        /// <summary>
        /// Backing field for KnotenVersionRefList, created lazily in the same way.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> knotenVersionRefListField;
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Knoten")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> KnotenRefList {
            get {
                // On the first read the new empty list is reported as a change from null, so the
                // getter never returns null and callers can add without a null check.
                if ((this.knotenRefListField == null)) {
                    this.knotenRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference>();
                    this.change("KnotenRefList", null, this.knotenRefListField);
                }
                return this.knotenRefListField;
            }
            set {
                // The old value is captured before the overwrite so change receives both.
                // Assigning null is allowed and makes the next read create a fresh empty list.
                object oldObj = this.knotenRefListField;
                this.knotenRefListField = value;
                this.change("KnotenRefList", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> KnotenVersionRefList {
            get {
                if ((this.knotenVersionRefListField == null)) {
                    this.knotenVersionRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference>();
                    this.change("KnotenVersionRefList", null, this.knotenVersionRefListField);
                }
                return this.knotenVersionRefListField;
            }
            set {
                object oldObj = this.knotenVersionRefListField;
                this.knotenVersionRefListField = value;
                this.change("KnotenVersionRefList", oldObj, value);
            }
        }
        
        /// <summary>
        /// Appends the result of FastCopy on every entry of both source lists to the target's
        /// lists. Existing target entries are kept, so for a new target each list ends with exactly
        /// the source count. Reading the source lists through their properties creates them on the
        /// source if they were null.
        /// </summary>
        public static void FastCopy(KnotenZuordnungBereich source, KnotenZuordnungBereich target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if ((source.KnotenRefList != null)) {
                foreach (GerConfigElementReference entry in source.KnotenRefList)
                    target.KnotenRefList.Add(((GerConfigElementReference)(entry.FastCopy())));
            }

            if ((source.KnotenVersionRefList != null)) {
                foreach (GerConfigElementReference entry in source.KnotenVersionRefList)
                    target.KnotenVersionRefList.Add(((GerConfigElementReference)(entry.FastCopy())));
            }

            // The argument only acts as a switch here. When it and the source's pRef are both
            // non-null, the target gets a FastCopy of the source's own pRef, not of the argument.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.KnotenZuordnungBereich newobj = new global::com.telririo.datamodel.ger.KnotenZuordnungBereich();
            // Passing this object's own pRef means the copy gets a copied pRef whenever this
            // object has one.
            KnotenZuordnungBereich.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.KnotenZuordnungBereich newobj = new global::com.telririo.datamodel.ger.KnotenZuordnungBereich();
            // With a null argument the final pRef step of the static FastCopy is skipped, whatever
            // the source holds.
            KnotenZuordnungBereich.FastCopy(this, newobj, pRef);
            return newobj;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // These run after the base defaults, so the two names override any values the base
            // assigns.
            this.ShortName = "Knoten-Zuord.";
            this.Name = "Knotenzuordnung";
        }
        
        public override void initialize() {
            base.initialize();
        }

        public override string getPrefix()
        {
            // The prefix text comes from the translation table under this key.
            return GerCoreObject.NlsTranslate("Prefix_KnotenZuordnungBereich");
        }
        public void FillKnotenRefList()
        {
            // Holds the IDs already added in this run, so a target reached by several version
            // references appears only once.
            List<string> knotensHolder = new List<string>();
            // The list is cleared first so each call rebuilds it instead of appending to an
            // earlier result. With a null Workspace or an empty version list it ends up empty.
            KnotenRefList.Clear();
            foreach (GerConfigElementReference VersionRef in KnotenVersionRefList)
            {
                if (Workspace != null)
                {
                    if (Workspace.elementExists(VersionRef.ID))
                    {
                        // The lookup uses both the ID and the Type of the version reference. A
                        // null entry, or one without a pRef, is skipped.
                        var result = Workspace.getIndexEntry(VersionRef.ID, VersionRef.Type);
                        if (result != null)
                        {
                            if (result.pRef != null)
                            {
                                // Example: versions V1 and V2 both resolve to entries whose pRef
                                // ID is A. V1 adds A, then V2 finds A in the holder and adds
                                // nothing, leaving one entry.
                                if (!knotensHolder.Contains(result.pRef.ID))
                                {
                                    knotensHolder.Add(result.pRef.ID);
                                    // Adds the reference returned by Copy() on the entry's pRef.
                                    KnotenRefList.Add(result.pRef.Copy());
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
