/*
 * Reads one value under HKEY_LOCAL_MACHINE with the key opened read-only; a missing key or value
 * yields an empty string, and non-string values come back as their ToString text.
 */
using Microsoft.Win32;

namespace Telririo.Framework.Registry
{
    public class WindowsRegistry: IRegistryAccess
    {
        public string GetValue(string path, string key)
        {
            using (var registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, false))
            {
                if (registryKey != null)
                {
                    return registryKey.GetValue(key, string.Empty).ToString();
                }
            }

            return string.Empty;
        }
    }
}
