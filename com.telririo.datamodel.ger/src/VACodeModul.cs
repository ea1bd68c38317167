/*
 * Base data-model element for code modules. It holds four lazily created lists of function,
 * constant, type and variable definitions, which are serialized as unqualified XML arrays, and it
 * reports each change through change. FastCopy deep-copies every list item through the item's own
 * FastCopy and clones the source reference last. getDefaultName builds names from the translated
 * prefix. NameText builds the GUI label: when the logic sits below an OfficeMetaComponentVersion,
 * it puts the component name, the version name and the two-digit main and sub versions in front.
 * DescriptionMultiline converts between stored LF line breaks and Windows CRLF.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Logging;
using System.Globalization;
using Telririo.Annotations;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(VAQuelltextModul))]
    [System.Xml.Serialization.XmlInclude(typeof(VACQuelltextModul))]
    [System.Xml.Serialization.XmlInclude(typeof(VABibliothekModul))]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName = "VALogik")]
    [com.telririo.configfwk.datamodel.Identifier("Name")]

    public class VACodeModul : GerConfigElement
    {
        private GerConfigObjectList<VAFunktionsDefinition> vAFunktionsDefinitionListField;

        private GerConfigObjectList<VAKonstantenDefinition> vAKonstantenDefinitionListField;

        private GerConfigObjectList<VATypDefinition> vATypDefinitionListField;

        private GerConfigObjectList<VAVariablenDefinition> vAVariablenDefinitionListField;

        /// <summary>
        /// Read by NameText: when it is set, a VABibliothekModul shows its own Name and the
        /// office-component prefix is skipped. NonSerialized keeps it out of formatter-based
        /// serialization.
        /// </summary>
        [NonSerialized]
        public bool isSyBib = false;

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VAFunktionsDefinition> VAFunktionsDefinitionList
        {
            get
            {
                // Because of this lazy creation, the getter returns null only after null has been
                // assigned through the setter. Creating the list is itself reported as a change
                // from null.
                if (vAFunktionsDefinitionListField == null)
                {
                    vAFunktionsDefinitionListField = new GerConfigObjectList<VAFunktionsDefinition>();
                    change("VAFunktionsDefinitionList", null, vAFunktionsDefinitionListField);
                }
                return this.vAFunktionsDefinitionListField;
            }
            set
            {
                object tempOldValue = this.vAFunktionsDefinitionListField;
                this.vAFunktionsDefinitionListField = value;
                change("VAFunktionsDefinitionList", tempOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VAKonstantenDefinition> VAKonstantenDefinitionList
        {
            get
            {
                if (vAKonstantenDefinitionListField == null)
                {
                    vAKonstantenDefinitionListField = new GerConfigObjectList<VAKonstantenDefinition>();
                    change("VAKonstantenDefinitionList", null, vAKonstantenDefinitionListField);
                }
                return this.vAKonstantenDefinitionListField;
            }
            set
            {
                object tempOldValue = this.vAKonstantenDefinitionListField;
                this.vAKonstantenDefinitionListField = value;
                change("VAKonstantenDefinitionList", tempOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VATypDefinition> VATypDefinitionList
        {
            get
            {
                if (vATypDefinitionListField == null)
                {
                    vATypDefinitionListField = new GerConfigObjectList<VATypDefinition>();
                    change("VATypDefinitionList", null, vATypDefinitionListField);
                }
                return this.vATypDefinitionListField;
            }
            set
            {
                object tempOldValue = this.vATypDefinitionListField;
                this.vATypDefinitionListField = value;
                change("VATypDefinitionList", tempOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VAVariablenDefinition> VAVariablenDefinitionList
        {
            get
            {
                if (vAVariablenDefinitionListField == null)
                {
                    vAVariablenDefinitionListField = new GerConfigObjectList<VAVariablenDefinition>();
                    change("VAVariablenDefinitionList", null, vAVariablenDefinitionListField);
                }
                return this.vAVariablenDefinitionListField;
            }
            set
            {
                object tempOldValue = this.vAVariablenDefinitionListField;
                this.vAVariablenDefinitionListField = value;
                change("VAVariablenDefinitionList", tempOldValue, value);
            }
        }

        public static void FastCopy(VACodeModul source, VACodeModul target, GerConfigElementReference pRef)
        {
            // A given reference is replaced by source.pRef, while null stays null; the same value
            // is then passed to every copied child.
            if (pRef != null)
            {
                pRef = source.pRef;
            }

            GerConfigElement.FastCopy(source, target, pRef);
            // Since the getter creates an empty list on demand, this check fails only if null was
            // assigned explicitly. Reading an unset source list also raises a change notification
            // on the source.
            if (source.VAFunktionsDefinitionList != null)
            {
                foreach (VAFunktionsDefinition item in source.VAFunktionsDefinitionList)
                {
                    // Items are appended, so any items the target lists already hold remain in
                    // front of the copies.
                    target.VAFunktionsDefinitionList.Add((VAFunktionsDefinition)item.FastCopy(pRef));
                }
            }

            if (source.VAKonstantenDefinitionList != null)
            {
                foreach (VAKonstantenDefinition item in source.VAKonstantenDefinitionList)
                {
                    target.VAKonstantenDefinitionList.Add((VAKonstantenDefinition)item.FastCopy(pRef));
                }
            }

            if (source.VATypDefinitionList != null)
            {
                foreach (VATypDefinition item in source.VATypDefinitionList)
                {
                    target.VATypDefinitionList.Add((VATypDefinition)item.FastCopy(pRef));
                }
            }

            if (source.VAVariablenDefinitionList != null)
            {
                foreach (VAVariablenDefinition item in source.VAVariablenDefinitionList)
                {
                    target.VAVariablenDefinitionList.Add((VAVariablenDefinition)item.FastCopy(pRef));
                }
            }

            // Runs after the base copy and the list copies, so the cloned reference replaces
            // whatever those steps left in target.pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VACodeModul target = new VACodeModul();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VACodeModul target = new VACodeModul();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// create default name for codemodule
        /// </summary>
        /// <param name="nr">number of identifier</param>
        /// <returns>default name</returns>
        public override string getDefaultName(int nr)
        {
            // Example: the prefix "code module" becomes "Code Module" through ToTitleCase, then
            // "CodeModule" once whitespace is removed, and nr 3 gives "CodeModule3".
            return ToPascalCase(this.getPrefix()) + nr;
        }

        private string ToPascalCase(string s)
        {
            // The invariant-culture ToTitleCase upper-cases the first letter of each word and
            // lower-cases the rest, but leaves words written entirely in upper case unchanged.
            string text = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(s);
            return RemoveWhitespace(text);
        }

        private string RemoveWhitespace(string s)
        {
            // Removes every kind of whitespace character, such as tabs and line breaks, not just
            // spaces.
            return new string(s.ToCharArray().Where(c => !Char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// get the description of the element
        /// </summary>
        /// <returns>description</returns>
        public override string GetGuiIdentifier()
        {
            // Uses NameText, so the GUI label includes the office-component prefix and the
            // "Workspace_Error" fallback.
            return NameText;
        }

        /// <summary>
        /// description of the element with Windows line breaks
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string DescriptionMultiline
        {
            get
            {
                string text = Description;

                if (text != null)
                {
                    // Example: "a\nb" becomes "a\r\nb". Text that already holds "a\r\nb" first
                    // becomes "a\r\r\nb", and the second replace turns it back into "a\r\nb", so
                    // existing CRLF pairs are not doubled.
                    text = text.Replace("\n", "\r\n");
                    text = text.Replace("\r\r", "\r");
                }

                return text;
            }
            set
            {
                string content = value;

                // Null stays null because of the ?. operator. Only CRLF pairs are collapsed, so
                // single CR characters are stored as they are.
                content = content?.Replace("\r\n", "\n");
                Description = content;

            }

        }

        [System.Xml.Serialization.XmlIgnore]
        public string NameText
        {
            get
            {
                // pRef itself must be non-null at this point. A missing workspace returns fixed
                // text instead of a name.
                if (pRef.Workspace == null)
                {
                    return "Workspace_Error";
                }

                string nameText = "";
                string subName = "";
                // Library modules leave both name parts empty unless isSyBib is set. They then
                // show only the component prefix, or an empty string when the logic is not below a
                // component version.
                if (!(this is VABibliothekModul) || this.isSyBib)
                {
                    nameText = Name;
                    subName = Name;
                }

                // The parent hard reference must be a VALogik; any other type makes this cast
                // throw.
                VALogik logic = (VALogik)pRef.HardReference;
                // The prefix is built only when the logic's parent type is exactly
                // OfficeMetaComponentVersion (Type.Equals, not a subclass check) and isSyBib is
                // not set.
                if (logic.pRef.Type.Equals(typeof(OfficeMetaComponentVersion)) && !this.isSyBib)
                {
                    OfficeMetaComponentVersion officeMetaComponentVersion = (OfficeMetaComponentVersion)logic.pRef.HardReference;
                    OfficeMetaVersionedComponent omvc = (OfficeMetaVersionedComponent)officeMetaComponentVersion.pRef.HardReference;

                    string emcName = "";

                    // There are three ways to name the component: a TL component uses its own
                    // Name; a BASIS_KOMPONENTE_0 component uses the resource text for its
                    // SteuergeraeteFamilie; any other component appends its Name to that text
                    // after " - ".
                    if (omvc.TLComponent)
                    {
                        emcName = omvc.Name;
                    }
                    else if (omvc.StvType.Equals(StvType.BASIS_KOMPONENTE_0))
                    {
                        // The resource key is the enum type name, an underscore and the member
                        // name, e.g. "SteuergeraeteFamilie_X" for a member X. If no resource
                        // matches, GetString returns null.
                        string stName = typeof(SteuergeraeteFamilie).Name + "_" + Enum.GetName(typeof(SteuergeraeteFamilie), omvc.SteuergeraeteFamilie);
                        emcName = com.telririo.datamodel.ger.Properties.Resources.ResourceManager.GetString(stName);
                    }
                    else
                    {
                        string stName = typeof(SteuergeraeteFamilie).Name + "_" + Enum.GetName(typeof(SteuergeraeteFamilie), omvc.SteuergeraeteFamilie);
                        emcName = String.Format("{0} - {1}", com.telririo.datamodel.ger.Properties.Resources.ResourceManager.GetString(stName), omvc.Name);
                    }

                    string omcVersionName = officeMetaComponentVersion.getVersionName();
                    // Example: MainVersion 1 and SubVersion 5 give ".01.05". PadLeft only pads, so
                    // 123 stays "123".
                    string versionNr = "." + logic.MainVersion.ToString().PadLeft(2, '0') + "." + logic.SubVersion.ToString().PadLeft(2, '0');

                    // Example: component "Comp", version name "V2" and ".01.05" give "Comp -
                    // V2.01.05", and a module Name "M" then makes it "Comp - V2.01.05 - M".
                    nameText = emcName + " - " + omcVersionName + versionNr;

                    if (!String.IsNullOrEmpty(subName))
                    {
                        nameText = nameText + " - " + subName;
                    }
                }

                return nameText;
            }
            set
            {
                // The setter only writes Name and does not parse the composed label. Assigning a
                // value read from the getter therefore stores the whole label, prefix included, as
                // the name.
                this.Name = value;
            }
        }
    }
}
