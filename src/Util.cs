using System;
using System.Windows.Forms;

namespace IFConverter {
    static class Util {
        // settings are kept per user, so the next start of the program reads them back
        public static string GetSetting(string name, string defaultValue) {
            return Application.UserAppDataRegistry.GetValue(name, defaultValue).ToString();
        }
        public static void PutSetting(string name, string value) {
            Application.UserAppDataRegistry.SetValue(name, value);
        }
    }
}
