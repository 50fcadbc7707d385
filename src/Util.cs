/*
 * Stores named string settings for the current user in the registry, so they survive restarts.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IFConverter {
    static class Util {
        // settings are kept per user, so the next start of the program reads them back
        public static string GetSetting(string name, string defaultValue) {
            // Each call opens and disposes its own key, so reads and writes never share a handle.
            // A missing name yields defaultValue.
            using (RegistryKey key = Application.UserAppDataRegistry)
                return key.GetValue(name, defaultValue).ToString();
        }
        public static void PutSetting(string name, string value) {
            using (RegistryKey key = Application.UserAppDataRegistry)
                key.SetValue(name, value);
        }
    }
}
