using System.Runtime.InteropServices;

namespace Telririo.Translation
{
    /// <summary>
    /// Implements rules for seeing if an assembly should be handled by TranslationService
    /// </summary>
    public interface ITranslationAssemblyIdentifier
    {
        /// <summary>
        /// Can this assembly be localized by the translation service?
        /// </summary>
        /// <param name="assembly"></param>
        /// <param name="isDynamicAssembly"></param>
        /// <returns></returns>
        bool IsLocalizableByTranslationService(_Assembly assembly, bool isDynamicAssembly);
        /// <summary>
        /// Determines the exact resource file being used
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        string GetManifestResourceName(_Assembly assembly);
        /// <summary>
        /// Determines the base name used to create a ResourceManager for the assembly
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        string GetResourceManagerBaseName(_Assembly assembly);
    }
}
