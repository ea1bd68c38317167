/*
 * Holds one validation outcome: a severity, a message, a numeric checker code and the affected
 * object. For field checks it also holds the attribute path, the offending value and its allowed
 * range in raw and display form. Three constructors fill different subsets: plain checks, checks
 * that also record the object's runtime type and a model path, and GUI field checks with range
 * data. Equals drives duplicate suppression in CheckList and leaves out the range, display, Path
 * and IsWpfResult members. Every property except GuiIdentifierList and IsWpfResult carries
 * XmlIgnore, so XML serialization keeps only those two.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// The debugger shows each entry as its severity followed by its text.
    /// </summary>
    [DebuggerDisplay("{Checkseverity} - {Text}")]
    public class CheckResult
    {
        
        private CheckSeverity checkseverity;

        
        private string text;

        
        private int checkerCodeId;

        /// <summary>
        /// Starts as an empty list rather than null, so CheckList can AddRange into it directly and
        /// Equals can call SequenceEqual on it.
        /// </summary>
        public List<String> GuiIdentifierList { get; set; } = new List<string>();

        /// <summary>
        /// Only the model-path constructor and the ObjType setter fill this. Equals compares it by
        /// reference, so results for objects of different runtime types never match.
        /// </summary>
        private Type objType;

        
        /// <summary>
        /// No constructor sets this; only the Path setter fills it, and it does not take part in
        /// Equals.
        /// </summary>
        private string path;

        
        private GerCoreObject coreObject;

        
        /// <summary>
        /// Compared by reference in Equals, so two results holding separate but equal parameter
        /// lists are unequal.
        /// </summary>
        private GerHashedList<GerHashedListEntry> param;

        // Usecase Information
        private CheckUseCase usecase;

        // simple value, like the name of a reference
        private string simplevalue;

        // path of changed value
        private string attributePath;

        // value range information

        private CheckFieldType checkFieldType;

        /// <summary>
        /// Holds the list instance handed in by the caller, not a copy, so later changes the caller
        /// makes to that list show up here.
        /// </summary>
        private List<string> validRange;
        /// <summary>
        /// Display form built by CheckList from validRange, for example "0...100,d=5" for a numeric
        /// range.
        /// </summary>
        private string validRangeForGui;

        // serializable database checks
        public CheckResult()
        {
        }

        /// <summary>
        /// Returns a new INFO instance on every read. Callers can change it without touching a
        /// shared instance, but reference comparisons between two reads always fail.
        /// </summary>
        [XmlIgnore]
        public static CheckResult NOERROR
        {
            get
            {
                CheckResult ret = new CheckResult();
                ret.Checkseverity = CheckSeverity.INFO;
                return ret;
            }
        }

        // serializable database checks
        public CheckResult(CheckUseCase usecase, CheckSeverity severity, GerCoreObject coreObject, int id, String txt, String value)
        {
            // Assigns through the public properties; ObjType and AttributePath stay null with this
            // constructor.
            this.Usecase = usecase;
            this.Checkseverity = severity;
            this.CoreObject = coreObject;
            this.CheckerCodeId = id;
            this.Text = txt;
            this.Simplevalue = value;
        }

        // checks with BDE Path
        public CheckResult(CheckUseCase usecase, CheckSeverity severity, GerCoreObject coreObject, string propertyModelpath, int id, String txt, String value)
            : this(usecase, severity, coreObject, id, txt, value)
        {
            // Records the runtime type, so a subclass instance records the subclass. With a null
            // core object ObjType stays null.
            if (coreObject != null)
            {
                objType = coreObject.GetType();
            }
            // Stores the model path as attributePath, which Equals compares.
            attributePath = propertyModelpath;
        }

        // local checks for GUI
        public CheckResult(CheckUseCase usecase, CheckSeverity severity, GerCoreObject coreObject, int id, String txt, String value,
                           string attributePath, CheckFieldType fieldType, List<string> validRange, string validRangeForGui)
        {
            // Does not chain to the other constructors, so ObjType stays null and the result
            // cannot equal one from the model-path constructor that recorded a type.
            this.Usecase = usecase;
            this.Checkseverity = severity;
            this.CoreObject = coreObject;
            this.CheckerCodeId = id;
            this.Text = txt;
            this.Simplevalue = value;

            this.AttributePath = attributePath;
            this.CheckFieldType = fieldType;
            this.ValidRange = validRange;
            this.ValidRangeForGui = validRangeForGui;
        }
        [XmlIgnore]
        public CheckSeverity Checkseverity
        {
            get
            {
                return this.checkseverity;
            }
            set
            {
                this.checkseverity = value;
            }
        }

        [XmlIgnore]
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        [XmlIgnore]
        public int CheckerCodeId
        {
            get
            {
                return this.checkerCodeId;
            }
            set
            {
                this.checkerCodeId = value;
            }
        }

        [XmlIgnore]
        public Type ObjType
        {
            get
            {
                return this.objType;
            }
            set
            {
                this.objType = value;
            }
        }

        [XmlIgnore]
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        [XmlIgnore]
        public GerCoreObject CoreObject
        {
            get
            {
                return this.coreObject;
            }
            set
            {
                this.coreObject = value;
            }
        }

        [XmlIgnore]
        public GerHashedList<GerHashedListEntry> Param
        {
            get
            {
                return this.param;
            }
            set
            {
                this.param = value;
            }
        }

        [XmlIgnore]
        public CheckUseCase Usecase
        {
            get
            {
                return this.usecase;
            }
            set
            {
                this.usecase = value;
            }
        }

        [XmlIgnore]
        public string Simplevalue
        {
            get
            {
                return this.simplevalue;
            }
            set
            {
                this.simplevalue = value;
            }
        }

        [XmlIgnore]
        public string AttributePath
        {
            get
            {
                return this.attributePath;
            }
            set
            {
                this.attributePath = value;
            }
        }

        [XmlIgnore]
        public CheckFieldType CheckFieldType
        {
            get
            {
                return this.checkFieldType;
            }
            set
            {
                this.checkFieldType = value;
            }
        }

        [XmlIgnore]
        public List<string> ValidRange
        {
            get
            {
                return this.validRange;
            }
            set
            {
                this.validRange = value;
            }
        }

        [XmlIgnore]
        public string ValidRangeForGui
        {
            get
            {
                return this.validRangeForGui;
            }
            set
            {
                this.validRangeForGui = value;
            }
        }

        public override bool Equals(object obj)
        {

            // A null or non-CheckResult argument skips this block and yields false.
            if (obj is CheckResult)
            {
                CheckResult other = (CheckResult)obj;
                if (other.CheckerCodeId != CheckerCodeId) return false;
                if (other.Checkseverity != Checkseverity) return false;

                // string.Equals treats two null texts as equal.
                if (!string.Equals(other.Text, Text)) return false;

                if (other.objType != objType) return false;

                // String == compares content, so equal paths built separately still match.
                if (other.attributePath != attributePath) return false;

                if (other.usecase != usecase) return false;

                if (other.simplevalue != simplevalue) return false;

                if (other.param != param) return false;
                // Order-sensitive: the same identifiers in another order make the results unequal.
                if (!other.GuiIdentifierList.SequenceEqual(GuiIdentifierList)) return false;

                // With no core object on either side the results are equal here. If exactly one
                // side has none they differ; otherwise the core object's own Equals decides.
                if (other.coreObject == null && coreObject == null) return true;
                if (other.coreObject == null && coreObject != null ||
                    other.coreObject != null && coreObject == null) return false;
                return other.CoreObject.Equals(CoreObject);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Plain flag with no logic in this class; XML serialization writes it along with
        /// GuiIdentifierList.
        /// </summary>
        public bool IsWpfResult { get; set; }
    }
}
