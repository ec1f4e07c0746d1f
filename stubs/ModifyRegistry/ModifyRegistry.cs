// Replacement of the outside ModifyRegistry helper: reads and writes string values of one key
// under HKEY_CURRENT_USER.
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
        /// <summary>
        /// The key under HKEY_CURRENT_USER that Read and Write use.
        /// </summary>
        public string SubKey { get; set; }

        /// <summary>
        /// Returns the value as a string, or null when the key or the value is absent.
        /// </summary>
        public string Read(string KeyName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                return (key == null) ? null : key.GetValue(KeyName)?.ToString();
            }
        }

        public void Write(string KeyName, object Value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SubKey))
            {
                key.SetValue(KeyName, Value);
            }
        }
    }
}
