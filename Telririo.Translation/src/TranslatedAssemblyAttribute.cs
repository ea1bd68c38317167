using System;

namespace Telririo.Translation
{
    /// <summary>
    /// Lets TranslationService know which assemblies should be processed for translation
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class TranslatedAssemblyAttribute : Attribute { }
}
