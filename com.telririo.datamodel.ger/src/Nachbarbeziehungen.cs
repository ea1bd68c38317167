/*
 * Holds the neighbour relations of a network definition as a list on a config object. The list
 * getter creates an empty list on first read and reports it through change. FastCopy copies base
 * state and each relation with the caller's pRef. Default values give the object fixed short and
 * long names, and findNachbarbeziehung returns the relation whose start node reference carries a
 * given ID.
 */
namespace com.telririo.datamodel.ger
{
    using System.Linq;
    using com.telririo.configfwk;
    using com.telririo.configfwk.datamodel;
    using Telririo.Translation;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Nachbarbeziehungen : GerConfigObject {
        
        private GerBasicList<Nachbarbeziehung> beziehungListField;

        #region Liste an Elementen (Zusatz für WKK-Methoden)

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Nachbarbeziehung> BeziehungList {
            get {
                // Reading the property creates a missing list and raises change with null as the
                // old value, so iterating it needs no null check.
                if (this.beziehungListField == null) {
                    this.beziehungListField = new GerBasicList<Nachbarbeziehung>();
                    change(nameof(BeziehungList), null, this.beziehungListField);
                }
                return this.beziehungListField;
            }
            set{
                object old = this.beziehungListField;
                this.beziehungListField = value;
                change(nameof(BeziehungList), old, value);
            }
        }
        #endregion

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(Nachbarbeziehungen source, Nachbarbeziehungen target, GerConfigElementReference? pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.BeziehungList != null) {
                foreach (Nachbarbeziehung beziehung_entry in source.BeziehungList) {
                    // Each relation is copied with the caller's pRef, and the target's list is
                    // created by its getter on the first Add.
                    target.BeziehungList.Add((Nachbarbeziehung)beziehung_entry.FastCopy(pRef));
                }}
            if (pRef != null && source.pRef != null)
{
    // The source's parent reference is cloned onto the target only when pRef is given and the
    // source has one.
    target.pRef = (GerConfigElementReference?)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
}
        }
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override System.Object FastCopy()
        {
            Nachbarbeziehungen target = new Nachbarbeziehungen();
            FastCopy(this, target, pRef);
            return target;
        }
        public override System.Object FastCopy(GerConfigElementReference? pRef)
        {
            Nachbarbeziehungen target = new Nachbarbeziehungen();
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// set default values
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The names are assigned after the base defaults so they are not overwritten by the
            // base call.
            this.ShortName = "Netz-Def.";
            this.Name = "Netzdefinition";
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
        public override string getPrefix() {
            // The prefix is a translated text looked up by a fixed resource key.
            return GerCoreObject.NlsTranslate("Prefix_Nachbarbeziehungen");
        }
        #region WKK-Methoden-Zusatz
        /// <summary>
        /// Finden der Beziehung über die StartKnoten-Referenz
        /// wird z.b. bei der NachbarbID-Vergabe benoetigt
        /// </summary>
        /// <param name="startConfigID"></param>
        public Nachbarbeziehung findNachbarbeziehung(string startConfigID)
        {
            // A null ID returns null at once. Otherwise the list is scanned in order and the first
            // relation whose start reference ID matches is returned, so if two relations share a
            // start node, the earlier one wins. Relations without a start reference are skipped.
            if (startConfigID != null) {
                if (this.BeziehungList != null) {
                    foreach (Nachbarbeziehung beziehung in this.BeziehungList) {
                        if (beziehung.StartKnotenRef != null && beziehung.StartKnotenRef.ID == startConfigID) {
                            return beziehung;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
