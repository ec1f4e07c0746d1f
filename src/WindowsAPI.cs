using Microsoft.Win32;

namespace SyteTra
{
    /// <summary>
    /// Adds and removes the program's entry in the current user's Run key, which starts it with
    /// Windows.
    /// </summary>
    public static class WindowsAPI
    {
        const string runKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        public static void AddStartupItem(string name, string path)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                key.SetValue(name, "\"" + path + "\"");
            }
        }

        public static void RemoveStartupItem(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                key.DeleteValue(name, false);
            }
        }
    }
}
