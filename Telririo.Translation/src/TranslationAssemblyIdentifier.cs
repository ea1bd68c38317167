using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Telririo.Translation
{
    /// <summary>
    /// Understands what it means for a particular assembly to be available for translation
    /// </summary>
    public class TranslationAssemblyIdentifier : ITranslationAssemblyIdentifier
    {
        private const string RESOURCE_NAME_PATH = ".Properties.Resources";
        private const string RESOURCE_SUFFIX = ".resources";

        public bool IsLocalizableByTranslationService(_Assembly assembly, bool isDynamicAssembly)
        {
            // Dynamic assemblies are rejected before any reflection, so their attributes and
            // resource names are never queried.
            return !isDynamicAssembly && HasTranslatedAssemblyAttribute(assembly) && HasProperResourceFile(assembly);
        }

        private bool HasProperResourceFile(_Assembly assembly)
        {
            // Only an exact, case-sensitive match on the full name counts, for example
            // "MyAssembly.Properties.Resources.resources" for an assembly named MyAssembly.
            var fullResourceName = GetManifestResourceName(assembly);
            return
                assembly.GetManifestResourceNames().Any(s => s == fullResourceName);
        }

        private bool HasTranslatedAssemblyAttribute(_Assembly assembly)
        {
            // Inherited attributes are not considered; the marker must be applied to this assembly
            // directly.
            return assembly.GetCustomAttributes(typeof (TranslatedAssemblyAttribute), false).Any();
        }

        /// <summary>
        /// Returns the combination of ResourceManagerBaseName and the suffix used for embedded resource names
        /// Generates things like "MyAssembly.Properties.Resources.resources"
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public string GetManifestResourceName(_Assembly assembly)
        {
            return GetResourceManagerBaseName(assembly) + RESOURCE_SUFFIX;
        }

        /// <summary>
        /// Returns the namespace to use when making a new ResourceManager
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public string GetResourceManagerBaseName(_Assembly assembly)
        {
            // The base name assumes the root namespace equals the assembly's simple name, so a
            // renamed namespace makes the resource lookup fail.
            return assembly.GetName().Name + RESOURCE_NAME_PATH;//namespacing convention in this project
        }
    }
}
