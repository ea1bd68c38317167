using System;

namespace Telririo.Translation
{
    /// <summary>
    /// Implementations never return null for a missing key; they return the key with an "@" prefix
    /// instead.
    /// </summary>
    public interface ITranslationService
    {
        /// <summary>
        /// Translates resource key
        /// </summary>
        /// <param name="resourceKey"></param>
        /// <returns></returns>
        string Translate(string resourceKey);

        /// <summary>
        /// Translates enum, using same string that would have been translated from XAML
        /// </summary>
        /// <param name="enumType"></param>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        string Translate(Type enumType, Enum enumValue);
    }
}
