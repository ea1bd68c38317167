using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    public class ComparisonDescription : System.Collections.IEqualityComparer
    {
        [XmlIgnore]
        public ComparisonResultType Result 
        {
            get
            {
                // Worked out only from which side is null; with both sides set the result is
                // always ObjectValuesNotEqual without looking at the values.
                if (LeftObject == null && RightObject != null) { return ComparisonResultType.LeftObjectNull; }
                if (LeftObject != null && RightObject == null) { return ComparisonResultType.RightObjectNull; }
                if (LeftObject != null && RightObject != null) { return ComparisonResultType.ObjectValuesNotEqual; }
                // schluckt sonst alle Ergebnisse .. bitte nur nutzen wenn Default-Wert wirklich gesetzt wurde.
                return ComparisonResultType.Unknown;
            }
        }
        [XmlIgnore]
        public GerConfigObject LeftObject
        {
            get
            {
                return leftObject;
            }
            set
            {
                leftObject = value;
            }
        }
        [XmlIgnore]
        public GerConfigObject RightObject
        {
            get
            {
                return rightObject;
            }
            set
            {
                rightObject = value;
            }
        }
        [XmlIgnore]
        public List<ModelTransition> ModelPath
        {
            get
            {
                return modelPath;
            }
            set
            {
                modelPath = value;
            }
        }

        [XmlIgnore]
        public string Path
        {
            get
            {
                try
                {
                    string path = string.Empty;
                    if (modelPath != null && modelPath.Count > 0)
                    {
                        foreach (ModelTransition mt in ModelPath)
                        {
                            string mtToStr = mt.ToString();
                            // Entries starting with a bracket are joined directly, others after "
                            // - ", so a path starting with a plain entry begins with " - ".
                            if (mtToStr.StartsWith("["))
                            {
                                path += mtToStr;
                            }
                            else
                            {
                                path += " - " + mtToStr;
                            }
                        }
                    }
                    return path;
                }
                catch (Exception) { return "<unknown path>"; }
            }
        }
        GerConfigObject leftObject;

        GerConfigObject rightObject;

        List<ModelTransition> modelPath;

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="System.Object.GetHashCode"/>
        /// is suitable for use in hashing algorithms and data structures.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ComparisonDescription"/>.
        /// </returns>
        public override int GetHashCode()
        {
            int hashCode = 0;
            if (leftObject != null)
            {
                hashCode ^= leftObject.GetType().GetHashCode();
            }
            if (rightObject != null)
            {
                hashCode ^= rightObject.GetType().GetHashCode();
            }
            // Uses the same fields as the interface Equals, except ModelPath.
            hashCode ^= Result.GetHashCode();

            return hashCode;
        }

        #region IEqualityComparer Members

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param><returns><c>true</c> if
        /// the specified objects are equal; otherwise <c>false</c>.</returns>
        bool System.Collections.IEqualityComparer.Equals(object x, object y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return true;
                }
                return false;
            }

            if (y == null)
            {
                return false;
            }

            // Throws for arguments that are not ComparisonDescription objects.
            ComparisonDescription firstItem = (ComparisonDescription)x;
            ComparisonDescription secondItem = (ComparisonDescription)y;

            if (!firstItem.Result.Equals(secondItem.Result)) { return false; }

            GerConfigObject c1Item1 = firstItem.LeftObject;
            GerConfigObject c1Item2 = firstItem.RightObject;
            GerConfigObject c2Item1 = secondItem.LeftObject;
            GerConfigObject c2Item2 = secondItem.RightObject;

            if (c1Item1 == null)
            {
                if (c2Item1 != null) { return false; }
            }
            else if (c2Item1 == null) { return false; }
            else if (!c1Item1.GetType().Equals(c2Item1.GetType()))
            {
                return false;
            }
            if (c1Item2 == null)
            {
                if (c2Item2 != null) { return false; }
            }
            else if (c2Item2 == null) { return false; }
            else if (!c1Item2.GetType().Equals(c2Item2.GetType())) { return false; }

            // Paths must have the same length and entries; a null ModelPath counts as empty.
            List<ModelTransition> firstPath = firstItem.ModelPath ?? new List<ModelTransition>();
            List<ModelTransition> secondPath = secondItem.ModelPath ?? new List<ModelTransition>();
            if (firstPath.Count != secondPath.Count) { return false; }
            for (int index = 0; index < firstPath.Count; index++)
            {
                ModelTransition mt1 = firstPath[index];
                ModelTransition mt2 = secondPath[index];

                if (!mt1.Equals(mt2)) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> for which a
        /// hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        /// <exception cref="T:System.ArgumentNullException">The type of <paramref name="obj"/> is a reference type and <paramref name="obj"/> is null.</exception>
        public int GetHashCode(object obj)
        {
            // Uses the instance hash, which hashes both object types and ignores ModelPath; obj must
            // not be null.
            return obj.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.Path + ": " + Enum.GetName(typeof(ComparisonResultType), this.Result);
        }
    }

}
