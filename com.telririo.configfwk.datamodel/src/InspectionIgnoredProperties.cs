using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// This class identifies the ignored properties for a GerCoreObject.
    /// </summary>
    public class InspectionIgnoredProperties
    {
        /// <summary>
        /// This dictionary contains the lists of properties that are ignored for the respective hierarchy levels.
        /// </summary>
        private static readonly Dictionary<Type, List<string>> BaseClassProps = GetBaseClassProperties();


        /// <summary>
        /// Builds the per-level lists once, in the static initializer, so every lookup in
        /// IsDefinedToIgnoreProperty reuses them. Each key must match a type that GetBaseClassType
        /// can return, or the dictionary lookup throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<Type, List<string>> GetBaseClassProperties()
        {
            var result = new Dictionary<Type, List<string>>();
            result.Add(typeof(GerCoreObject), GetTypeProperties(typeof(GerCoreObject)));
            result.Add(typeof(GerBasicObject), GetTypeProperties(typeof(GerBasicObject)));
            result.Add(typeof(GerConfigObject), GetTypeProperties(typeof(GerConfigObject)));
            result.Add(typeof(GerConfigElement), GetTypeProperties(typeof(GerConfigElement)));
            result.Add(typeof(GerElementVersion), GetTypeProperties(typeof(GerElementVersion)));
            result.Add(typeof(GerVersionedElement), GetTypeProperties(typeof(GerVersionedElement)));
            result.Add(typeof(GerConfigRootElement), GetTypeProperties(typeof(GerConfigRootElement)));
            return result;
        }


        /// <summary>
        /// Lists the names of every property declared or inherited by the given base type, except
        /// properties flagged as ignored and the general ignored names. IsDefinedToIgnoreProperty
        /// then treats these names as base-class properties and skips them.
        /// </summary>
        private static List<string> GetTypeProperties(Type t)
        {
            var result = new List<string>();
            foreach (var entry in PropertyInfoCache.GetProperties(t))
            {
                if (entry.HasIgnoredFlag)
                    continue;

                var pi = entry.PropertyInfo;
                // General ignored names are left off this list, so whether they are skipped
                // depends only on the other checks and not on their place in the hierarchy.
                if (IsGeneralIgnoredProperty(pi.Name))
                    continue;

                result.Add(pi.Name);
            }
            return result;
        }


        /// <summary>
        /// Properties that are general ignored for each object and are not loaded.
        /// </summary>
        private static bool IsGeneralIgnoredProperty(string propertyName)
        {
            // Matching is exact and case-sensitive, so "ZNr" does not match the CoreIndexData
            // property "Znr".
            if (propertyName.Equals("ZNr") ||
                propertyName.Equals("Workgroup") ||
                propertyName.Equals("GuiNr") ||
                propertyName.Equals("Description") ||
                propertyName.Equals("Name") ||
                propertyName.Equals("Nr") ||
                propertyName.Equals("ShortName") ||
                propertyName.Equals("Checksum") ||
                propertyName.Equals("GuiVersionNr") ||
                propertyName.Equals("History") ||
                propertyName.Equals("Versions")
                )
                return true;

            return false;
        }


        /// <summary>
        /// Must not be checked, cause it's excluded from output by MADI :-/
        /// 'Buergerliche Produkte' requires this to not include version mismatches.
        /// </summary>
        public static bool IsIgnoredPropertyForCompare(GerCoreObject gco, PropertyInfoCacheEntry pi)
        {
            if (IsIgnoredProperty(gco, pi))
                return true;

            // Applies on top of IsIgnoredProperty, so comparison skips everything inspection skips
            // and also "Systemtakt_ms".
            if (pi.PropertyInfo.Name.Equals("Systemtakt_ms"))
                return true;

            return false;
        }


        /// <summary>
        /// Returns true, if a certain propertiy has to be ignored during model inspection.
        /// This is done by using the PropertyInfoCacheEntry.HasIgnoredFlag.
        /// </summary>
        /// <param name="gco">the element that might contain the property</param>
        /// <param name="pi">the propertyInfoCacheEntry of the property that is checked</param>
        public static bool IsIgnoredProperty(GerCoreObject gco, PropertyInfoCacheEntry pi)
        {
            // The flag check runs first, so a flagged property never reaches the name, type and
            // base-class checks.
            return pi.HasIgnoredFlag || IsDefinedToIgnoreProperty(gco, pi.PropertyInfo);
        }


        /// <summary>
        /// Returns true, if a certain property has to be ignored during model inspection.
        /// At the moment the decision is done on the basis of the coding manual.
        /// </summary>
        private static bool IsDefinedToIgnoreProperty(GerCoreObject gco, PropertyInfo pi)
        {
            string name = pi.Name;

            // Any name with this prefix is skipped, for example "VersionStamp" and
            // "VersionStampDate" alike.
            if (name.StartsWith("VersionStamp"))
                return true;

            if (IsInTypeExceptionList(gco, name))
                return true;

            // Checks the property only against the nearest listed base class of the object. A
            // property declared on a concrete subclass is inspected unless one of the earlier
            // checks catches it.
            if (BaseClassProps[GetBaseClassType(gco)].Contains(name))
                return true;

            return false;
        }


        /// <summary>
        /// The most derived types are tested first, because a GerConfigRootElement presumably also
        /// passes the checks for its base types further down the list. Reordering these tests would
        /// return a shallower level and a shorter property list.
        /// </summary>
        private static Type GetBaseClassType(object obj)
        {
            if (obj is GerConfigRootElement)
                return typeof(GerConfigRootElement);

            if (obj is GerVersionedElement)
                return typeof(GerVersionedElement);

            if (obj is GerElementVersion)
                return typeof(GerElementVersion);

            if (obj is GerConfigElement)
                return typeof(GerConfigElement);

            if (obj is GerConfigObject)
                return typeof(GerConfigObject);

            if (obj is GerBasicObject)
                return typeof(GerBasicObject);

            if (obj is GerCoreObject)
                return typeof(GerCoreObject);

            // Reached only for objects outside the GerCoreObject hierarchy, and also throws for
            // null because obj.GetType() fails.
            throw new Exception("object is not a valid base type: " + obj.GetType().FullName);
        }


        private static bool IsInTypeExceptionList(GerCoreObject gco, string propertyName)
        {
            // Matches on the simple type name rather than the type, so a subclass with a different
            // name does not inherit these exceptions.
            string typeName = gco.GetType().Name;

            if (typeName.Equals("OfficeGenericObjectInstance"))
            {
                if (propertyName.Equals("Data"))
                    return true;
            }
            else if (typeName.Equals("OfficeGenericObject"))
            {
                if (propertyName.Equals("InstanceList"))
                    return true;
            }
            else if (typeName.Equals("OfficeGenericComponent"))
            {
                if (propertyName.Equals("MetaWindowList"))
                    return true;
            }
            else if (typeName.Equals("KnotenSys"))
            {
                if (propertyName.Equals("AnschlussModulList"))
                    return true;
            }

            return false;
        }
    }
}
