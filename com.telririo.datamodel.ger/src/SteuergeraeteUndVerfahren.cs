/*
 * Holds a configuration root made of a file name, a file path, an initialized flag, a directory
 * string and three child lists of StgKomponente, StgFamilie and Steuergeraet objects, serialized
 * by XmlSerializer in the ger namespace. Each property setter keeps the old value, stores the new
 * one and passes name, old and new value to the inherited change method. The list getters create
 * an empty list on first read and report that through change as well. FastCopy builds a deep copy
 * by copying the scalars through the setters and each list element through its own FastCopy.
 * setDefaultAttributeValues resets only the scalars, while clearAllLists empties the lists.
 */
using System;
using SysCompMod = System.ComponentModel;
using SysSer = System.Runtime.Serialization;
using SysXSchem = System.Xml.Schema;
using SysXSer = System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlType and XmlRoot place the type and root element in the ger namespace, and IsNullable
    /// lets a null instance be written as an element carrying xsi:nil.
    /// </summary>
    [Serializable()]
    [SysCompMod.DesignerCategoryAttribute("code")]
    [SysXSer.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [SysXSer.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class SteuergeraeteUndVerfahren : GerConfigObject
    {

        private string configFileNameField;

        private string configFilePathField;

        private bool initializedField;

        private string wttDirectoryField;

        private GerConfigObjectList<StgKomponente> stgKomponenteListField;

        private GerConfigObjectList<StgFamilie> stgFamilieListField;

        private GerConfigObjectList<Steuergeraet> steuergeraetListField;

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public string ConfigFileName
        {
            get { return this.configFileNameField; }
            set
            {
                // The old value is captured before the assignment so change receives both values;
                // there is no equality check, so change runs even when the same value is assigned
                // again.
                Object oldVal = this.configFileNameField;
                this.configFileNameField = value;
                change("ConfigFileName", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public string ConfigFilePath
        {
            get { return this.configFilePathField; }
            set
            {
                Object oldVal = this.configFilePathField;
                this.configFilePathField = value;
                change("ConfigFilePath", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public bool Initialized
        {
            get { return this.initializedField; }
            set
            {
                Object oldVal = this.initializedField;
                this.initializedField = value;
                change("Initialized", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public string WttDirectory
        {
            get { return this.wttDirectoryField; }
            set
            {
                Object oldVal = this.wttDirectoryField;
                this.wttDirectoryField = value;
                change("WttDirectory", oldVal, value);
            }
        }

        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<StgKomponente> StgKomponenteList
        {
            get
            {
                // A read never returns null: a missing list is created empty and reported to
                // change with null as the old value, so merely reading the property can trigger
                // change.
                if (this.stgKomponenteListField == null)
                {
                    this.stgKomponenteListField = new GerConfigObjectList<StgKomponente>();
                    change("StgKomponenteList", null, this.stgKomponenteListField);
                }
                return this.stgKomponenteListField;
            }
            set
            {
                // Null is accepted here, but the next read of the property replaces it with a new
                // empty list.
                Object oldVal = this.stgKomponenteListField;
                this.stgKomponenteListField = value;
                change("StgKomponenteList", oldVal, value);
            }
        }

        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<StgFamilie> StgFamilieList
        {
            get
            {
                if (this.stgFamilieListField == null)
                {
                    this.stgFamilieListField = new GerConfigObjectList<StgFamilie>();
                    change("StgFamilieList", null, this.stgFamilieListField);
                }
                return this.stgFamilieListField;
            }
            set
            {
                Object oldVal = this.stgFamilieListField;
                this.stgFamilieListField = value;
                change("StgFamilieList", oldVal, value);
            }
        }

        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Steuergeraet> SteuergeraetList
        {
            get
            {
                if (this.steuergeraetListField == null)
                {
                    this.steuergeraetListField = new GerConfigObjectList<Steuergeraet>();
                    change("SteuergeraetList", null, this.steuergeraetListField);
                }
                return this.steuergeraetListField;
            }
            set
            {
                Object oldVal = this.steuergeraetListField;
                this.steuergeraetListField = value;
                change("SteuergeraetList", oldVal, value);
            }
        }

        /// <summary>
        /// Deep-copies source into target: inherited state first, then the four scalars through the
        /// setters (each calling change on target), then every child through its own
        /// FastCopy(pRef). Copied children are appended, so a target that already holds items keeps
        /// them next to the copies.
        /// </summary>
        public static void FastCopy(SteuergeraeteUndVerfahren source, SteuergeraeteUndVerfahren target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Runs first so the inherited state is in place before this type's own fields are
            // copied.
            GerConfigObject.FastCopy(source, target, pRef);
            target.ConfigFileName = source.ConfigFileName;
            target.ConfigFilePath = source.ConfigFilePath;
            target.Initialized = source.Initialized;
            target.WttDirectory = source.WttDirectory;
            // Reading source.StgKomponenteList creates an empty list on the source if none was
            // there, so this branch is always taken. Each element is cast to GerCoreObject, copied
            // with pRef, then cast back to StgKomponente; an element of another type throws
            // InvalidCastException.
            if (source.StgKomponenteList != null)
            {
                foreach (Object i in source.StgKomponenteList)
                {
                    target.StgKomponenteList.Add((StgKomponente)((GerCoreObject)i).FastCopy(pRef));
                }
            }
            if (source.StgFamilieList != null)
            {
                foreach (Object i in source.StgFamilieList)
                {
                    target.StgFamilieList.Add((StgFamilie)((GerCoreObject)i).FastCopy(pRef));
                }
            }
            if (source.SteuergeraetList != null)
            {
                foreach (Object i in source.SteuergeraetList)
                {
                    target.SteuergeraetList.Add((Steuergeraet)((GerCoreObject)i).FastCopy(pRef));
                }
            }
            // The target receives a copy of the source's own pRef, not of the argument; the
            // argument only decides whether this happens. With a null argument this block leaves
            // target.pRef untouched.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so a source that has one always gets it copied into the
        /// result.
        /// </summary>
        public override object FastCopy()
        {
            SteuergeraeteUndVerfahren res = new SteuergeraeteUndVerfahren();
            SteuergeraeteUndVerfahren.FastCopy(this, res, this.pRef);
            return res;
        }

        /// <summary>
        /// Lets the caller choose pRef; passing null skips the final pRef block of the static
        /// FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SteuergeraeteUndVerfahren res = new SteuergeraeteUndVerfahren();
            SteuergeraeteUndVerfahren.FastCopy(this, res, pRef);
            return res;
        }

        /// <summary>
        /// The getters create any missing list before Clear runs, so no list can be null here;
        /// emptying an existing list does not go through the setters.
        /// </summary>
        public void clearAllLists()
        {
            SteuergeraetList.Clear();
            StgFamilieList.Clear();
            StgKomponenteList.Clear();
        }

        /// <summary>
        /// The base defaults are applied first, then the strings are set to empty rather than null;
        /// the three lists are left as they are.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.ConfigFileName = "";
            this.ConfigFilePath = "";
            this.Initialized = false;
            this.WttDirectory = "";
        }

        /// <summary>
        /// Does nothing beyond the base initialization.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
