/*
 * Manages an ordered list of OfficeMetaConstant entries whose Value fields serve as indexes.
 * CreateConstant appends a constant whose Value is the current count and whose name is a resource
 * prefix plus the next free numeric suffix from GetNameForConstant. Lookup helpers read names and
 * test values, and the internal duplicate check and repair keep values unique by renumbering them
 * to list positions. A separate GUI list, built once from a caller-supplied default item plus the
 * members, is cached and excluded from serialization.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Text.RegularExpressions;

namespace com.telririo.datamodel.ger
{
    [XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Serializable, DesignerCategory("code")]
    public class OfficeMetaContstantGroup : GerConfigObject
    {

        private GerCoreList<OfficeMetaConstant> memberListField;

        [NonSerialized]
        private List<OfficeMetaConstant> guimemberList;

        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<OfficeMetaConstant> MemberList
        {
            // Never returns null: a missing list, including one set to null, is created and
            // reported through change with a null previous value, even on a plain read.
            get
            {
                if (this.memberListField == null)
                {
                    this.memberListField = new GerCoreList<OfficeMetaConstant>();
                    change("MemberList", null, this.memberListField);
                }
                return this.memberListField;
            }
            set
            {
                object previousValue = this.memberListField;
                this.memberListField = value;
                change("MemberList", previousValue, value);
            }
        }

        /// <summary>
        /// Each member is copied with the passed pRef and appended, so members already in
        /// target.MemberList stay in front of the copies.
        /// </summary>
        public static void FastCopy(OfficeMetaContstantGroup source, OfficeMetaContstantGroup target, GerConfigElementReference pRef)
        {
            FastCopy((GerConfigObject)source, (GerConfigObject)target, pRef);
            if (source.MemberList != null)
            {
                foreach (OfficeMetaConstant app in source.MemberList)
                {
                    target.MemberList.Add((OfficeMetaConstant)app.FastCopy(pRef));
                }
            }
            // copy reference
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            OfficeMetaContstantGroup target = new OfficeMetaContstantGroup();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OfficeMetaContstantGroup target = new OfficeMetaContstantGroup();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Scans every name for trailing digits and returns the prefix plus one more than the
        /// largest number found, or prefix plus 1 if there is none; a name without digits gives an
        /// empty match that Convert.ToInt32 rejects, and the empty catch skips it, as it does
        /// numbers too large for int. Example: Row1, Row3, Foo gives prefix plus 4. Suffixes after
        /// any prefix count.
        /// </summary>
        private static string GetNameForConstant(IList<OfficeMetaConstant> aList, string aPrefix)
        {
            Regex nLast = new Regex(@"[0-9]+\Z");
            int nLastPostfix = 1;
            for (int nConstant = 0; nConstant < aList.Count; nConstant++)
            {
                string nVal = nLast.Match(aList[nConstant].Name).Value;
                try
                {
                    int lastidx = Convert.ToInt32(nVal);
                    if (lastidx >= nLastPostfix)
                    {
                        nLastPostfix = lastidx + 1;
                    }
                }
                catch { }
            }
            return aPrefix + nLastPostfix.ToString();
        }

        public OfficeMetaConstant CreateConstant()
        {
            // create element with default data
            OfficeMetaConstant nConst = new OfficeMetaConstant();
            nConst.initialize();
            nConst.pRef = pRef;
            // Value is read before Add, so constants created on an empty group get 0, 1, 2 in
            // turn; the new constant shares the group's pRef object rather than a copy of it.
            nConst.Value = MemberList.Count;
            nConst.Name = GetNameForConstant(MemberList, Properties.Resources.MetaDataManipulator_Row);
            MemberList.Add(nConst);
            return nConst;
        }

        /// <summary>
        /// The list is built only on the first call, with defaultItem at index 0; later calls
        /// return that same list and ignore their defaultItem and any members added since.
        /// </summary>
        public List<OfficeMetaConstant> GUIMembersList(OfficeMetaConstant defaultItem)
        {
            if (this.guimemberList == null)
            {
                this.guimemberList = new List<OfficeMetaConstant>();
                this.guimemberList.Add(defaultItem);
                this.guimemberList.AddRange(this.MemberList);
            }
            return this.guimemberList;
        }

        public List<string> GetMemeberLabeles()
        {
            return this.MemberList.Select(member => member.Name).ToList();
        }

        /// <summary>
        /// True when at least one member has the given Value.
        /// </summary>
        public bool IsConstantValid(int valueToCheck)
        {
            return this.MemberList.Count(member => member.Value == valueToCheck) > 0;
        }

        //check if every constant has a different index
        internal bool HasDuplicateConstantValues()
        {
            // Example: values 0, 1, 1 give 2 distinct values against a count of 3, so the result
            // is true.
            return this.MemberList.Select(i => i.Value).Distinct().Count() != this.MemberList.Count;
        }

        // fix wrong indicies
        internal void RepairDuplicateConstantValues()
        {
            // Every Value is replaced with its list position, not only the duplicates: 0, 2, 2
            // becomes 0, 1, 2, and each assignment goes through the setter.
            if (!this.HasDuplicateConstantValues()) return;
            for (int i = 0; i < this.MemberList.Count; i++)
                this.MemberList[i].Value = i;
        }
    }
}
