/*
 * Collects CheckResult entries from validation and adds helpers to query them by severity and to
 * append informational or range-check results. addResultOfRangeCheck turns the raw range list into
 * display text through one of three private formatters. It wraps everything in a CheckResult and
 * appends it only when no equal result is already present, so repeating a check leaves one entry.
 * Equality of whole lists compares entries pairwise, in order, through CheckResult.Equals. Two
 * obsolete static methods turn a list into Base64-encoded XML and back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.Properties;

namespace com.telririo.configfwk.datamodel
{
    public class CheckList : List<CheckResult>
    {
        /// <summary>
        /// Scans the list and returns on the first entry whose severity matches; an empty list
        /// yields false. The lower-case name keeps it apart from the inherited List.Contains, which
        /// looks for an equal CheckResult instead.
        /// </summary>
        public Boolean contains(CheckSeverity severity)
        {
            foreach (CheckResult cr in this)
            {
                if (cr.Checkseverity == severity)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (obj is CheckList)
            {
                CheckList other = (CheckList)obj;
                if (other.Count != this.Count) return false;
                // Order matters: the same results in a different order make the lists unequal.
                for (int i = 0; i < Count; i++)
                {
                    if (!this[i].Equals(other[i])) return false;
                }
                return true;
            }
            return false;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Adds a Checkresult with a plain text
        /// </summary>
        /// <param name="text"></param>
        public void addText(String text)
        {
            // Only severity and text are set; every other member keeps the value the parameterless
            // constructor leaves.
            CheckResult cr = new CheckResult();
            cr.Checkseverity = CheckSeverity.INFO;
            cr.Text = text;
            this.Add(cr);
        }


        /// <summary>
        /// Adds an error that a given value is not valid
        /// </summary>
        ///		List<String> fieldPathList --> mit GUI - Abbildung über Namen der UI-Felder, in BDE-Model
        public void addResultOfRangeCheck(CheckUseCase usecase, CheckSeverity severity, GerCoreObject obj,
                                          string attributePath, List<string> guiIdentifier,
                                          string valString, CheckFieldType fieldType, List<string> validRange)
        {
            // The message joins two resource strings with " - ", so it is the same for every range
            // check; what differs between results is the value, path and range carried with it.
            String txt = Resources.CheckList_addResultOfRangeCheck_ValueNotValid + " - " + Resources.CheckList_addResultOfRangeCheck_ValueIsResetToDefault;

            // local plausibility check
            string validRangeForGui = "";

            // A field type outside these three cases leaves the display range text empty.
            switch (fieldType)
            {
                case CheckFieldType.Numeric:
                    validRangeForGui = GetValidRangeForGuiNumeric(validRange);
                    break;
                case CheckFieldType.String:
                    validRangeForGui = GetValidRangeForGuiString(validRange);
                    break;
                case CheckFieldType.Enum:
                    validRangeForGui = GetValidRangeForGuiEnum(validRange);
                    break;
            }
            // The checker code id is fixed at 15 for every result built here.
            CheckResult cr = new CheckResult(usecase, severity, obj, 15, txt, valString, attributePath, fieldType, validRange,
                                             validRangeForGui);

            // A null guiIdentifier list is accepted and adds no identifiers.
            if (guiIdentifier != null)
            {
                cr.GuiIdentifierList.AddRange(guiIdentifier);
            }

            // Contains uses CheckResult.Equals, which ignores the range fields, so a repeat that
            // differs only in its range is not added.
            if (!this.Contains(cr))
                this.Add(cr);
        }

        /// <summary>
        /// Expects exactly three entries: ["0","100","5"] gives "0...100,d=5". Any other count
        /// gives "".
        /// </summary>
        private string GetValidRangeForGuiNumeric(List<string> validRange)
        {
            if (validRange.Count == 3)
            {
                return string.Format("{0}...{1},d={2}", validRange[0], validRange[1], validRange[2]);
            }
            else
                return "";
        }


        /// <summary>
        /// Expects exactly one entry: ["20"] gives "Max. 20". Any other count gives "".
        /// </summary>
        private string GetValidRangeForGuiString(List<string> validRange)
        {
            if (validRange.Count == 1)
            {
                return String.Format(@"Max. {0}", validRange[0]);
            }
            else
                return "";
        }

        /// <summary>
        /// Puts ", " between entries, so ["A","B","C"] gives "A, B, C" and ["A"] gives "A". An
        /// empty list reaches index -1 and throws ArgumentOutOfRangeException.
        /// </summary>
        private static string GetValidRangeForGuiEnum(List<string> validRange)
        {
            string ret = "";
            for (int i = 0; i < validRange.Count - 1; i++)
            {
                ret += validRange[i] + ", ";
            }
            ret += validRange[validRange.Count - 1];
            return ret;
        }

        [Obsolete("No need to use this method now, because the mechanism how to add the check result from another app domain was changed.")]
        public static String Serialize(CheckList objectToSerialize)
        {
            string returnValue = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CheckList));
                // XmlSerializer writes only public read/write members without XmlIgnore, which for
                // CheckResult leaves GuiIdentifierList and IsWpfResult.
                serializer.Serialize(memoryStream, objectToSerialize);
                returnValue = Convert.ToBase64String(memoryStream.ToArray());
            }
            return returnValue;
        }

        [Obsolete("No need to use this method now, because the mechanism how to add the check result from another app domain was changed.")]
        public static CheckList DeSerialize(String serializationString)
        {
            object returnValue = null;
            // FromBase64String throws FormatException on text that is not valid Base64, before any
            // XML is read.
            using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(serializationString)))
            {
                // With DTD processing prohibited and no resolver, no DTD or external resource is
                // processed while reading.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(memoryStream, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CheckList));
                    returnValue = serializer.Deserialize(reader);
                }
            }
            return returnValue as CheckList;
        }
    }
}
