/*
 * TranslationService builds a ResourceManager for each assembly that the identifier accepts and
 * caches it per assembly. It does this for the assemblies already in the AppDomain at start and
 * for any loaded later. Translate answers a key by asking each cached manager in turn. Instance
 * creates one shared service lazily under a lock. InitService wires in a log service and the
 * identifier, then scans the domain and subscribes to AssemblyLoad. The cache is a
 * ConcurrentDictionary, so registration from the load event and enumeration in Translate can run
 * at the same time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using Telririo.Common.Logging;

namespace Telririo.Translation
{
    /// <summary>
    /// Stores ResourceManagers for assemblies available for translation, and exposes method for pulling translations
    /// </summary>
    public class TranslationService : ITranslationService
    {
        internal static ITranslationService _instance;
        private const string ENUM_VALUE_DELIMITER = "_";
        private static readonly object INIT_LOCK = new object();

        public static ITranslationService Instance
        {
            get
            {
                // The lock is taken on every get, not only the first. Assigning through the
                // Instance setter inside it works because C# locks are reentrant on the same
                // thread.
                lock (INIT_LOCK) //thread safe lazy initialization
                {
                    if (_instance == null)
                    {
                        Instance = InitService();
                    }
                }
                return _instance;
            }
            // Replaces the shared instance for code in this assembly. Once it is non-null the
            // getter keeps returning it, and setting null makes the next get build a fresh
            // service.
            internal set
            {
                lock (INIT_LOCK)
                {
                    _instance = value;
                }
            }
        }

        private static ITranslationService InitService()
        {
            var service = new TranslationService(new LogService(typeof (TranslationService)), new TranslationAssemblyIdentifier());
            service.InitializeAssemblyRegistration(AppDomain.CurrentDomain);
            return service;
        }

        private readonly ConcurrentDictionary<Assembly, ResourceManager> _resourceManagerCache = new ConcurrentDictionary<Assembly, ResourceManager>();
        private readonly ILogService _logService;
        private readonly ITranslationAssemblyIdentifier _translationAssemblyIdentifier;

        internal TranslationService(ILogService logService, ITranslationAssemblyIdentifier translationAssemblyIdentifier)
        {
            _logService = logService;
            _translationAssemblyIdentifier = translationAssemblyIdentifier;
        }

        /// <summary>
        /// Send an AppDomain which contains assembly defintions (but does not use assemblies) to be enumerated
        /// Separated from Instance property for testing purposes
        /// </summary>
        /// <param name="currentAppDomain"></param>
        internal void InitializeAssemblyRegistration(_AppDomain currentAppDomain)
        {
            _logService.Info("Initializing TranslationService");
            RegisterLoadedAssemblies(currentAppDomain);
            // Existing assemblies are registered first, and later loads arrive through
            // CurrentDomainAssemblyLoad. If the same assembly is registered twice, TryAdd keeps
            // the first manager.
            currentAppDomain.AssemblyLoad += CurrentDomainAssemblyLoad;
        }

        private void RegisterLoadedAssemblies(_AppDomain currentAppDomain)
        {
            var assemblies = currentAppDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                RegisterAssemblyForTranslation(assembly);
            }
        }

        private void CurrentDomainAssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            RegisterAssemblyForTranslation(args.LoadedAssembly);
        }

        private void RegisterAssemblyForTranslation(Assembly assembly)
        {
            CacheResourceManagerIfPresent(assembly);
        }

        public string Translate(string resourceKey)
        {
            // ConcurrentDictionary does not define the order of Values, so if two assemblies hold
            // the same key, which translation wins is not fixed. GetString looks the key up for
            // the current UI culture.
            foreach (var resourceManager in _resourceManagerCache.Values)
            {
                var result = resourceManager.GetString(resourceKey);
                if (result != null) return result;
            }
            _logService.WarnFormat("Missing resource key {0}", resourceKey);
            // An unknown key is logged and returned marked, so key "Save" yields "@Save" instead
            // of null.
            return "@" + resourceKey;
        }

        public string Translate(Type enumType, Enum enumValue)
        {
            var resourceKey = ConstructResourceKeyForEnum(enumType, enumValue);
            return Translate(resourceKey);
        }

        /// <summary>
        /// Returns a key for use when searching translated resource files
        /// </summary>
        /// <remarks>Uses a specific, but arbitrary format that agents without XAML should adhere to</remarks>
        /// <param name="enumType"></param>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        private string ConstructResourceKeyForEnum(Type enumType, Enum enumValue)
        {
            // An enum type named Color with value Red gives "Color_Red". A value not defined in
            // the enum makes GetName return null, which concatenates as empty, giving "Color_".
            return enumType.Name + ENUM_VALUE_DELIMITER + Enum.GetName(enumType, enumValue);
        }

        private void CacheResourceManagerIfPresent(Assembly assembly)
        {
           var resourceManager = MakeResourceManager(assembly);
           if (resourceManager != null)
           {
               _logService.InfoFormat("Registering assembly {0} for translation", assembly.GetName().Name);
               // TryAdd returns false when the assembly is already cached, and the new manager is
               // then discarded.
               _resourceManagerCache.TryAdd(assembly, resourceManager);
           }
        }

        /// <summary>
        /// Makes assumptions on how the resources are embedded in order to load them
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private ResourceManager MakeResourceManager(Assembly assembly)
        {
            // The manager is built only for a non-dynamic assembly that the identifier accepts.
            // The base name passed here is the resource name without its ".resources" suffix.
            if (_translationAssemblyIdentifier.IsLocalizableByTranslationService(assembly, assembly.IsDynamic))
            {
                var resourceManagerBaseName = _translationAssemblyIdentifier.GetResourceManagerBaseName(assembly);
                return new ResourceManager(resourceManagerBaseName, assembly);
            }
            return null;
        }
    }
}
