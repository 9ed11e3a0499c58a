using System;
using Microsoft.Win32;

namespace CalmeVia
{
    public class Configuration
    {
        public string login;
        public string password;
        public string server;
        public string behavior;

        public bool ImportConfig()
        {
            RegistryKey key = null;
            try
            {
                // OpenSubKey returns null when the key is absent, so a missing key surfaces as an
                // exception caught below.
                key = Registry.CurrentUser.OpenSubKey(@"Software\Prinolio\CalmeVia", false);
                // Each value must exist: GetValue returns null for a missing name and ToString
                // then throws, so one missing value fails the whole import.
                login = key.GetValue("Login").ToString();
                password = key.GetValue("Key").ToString();
                server = key.GetValue("Server").ToString();
                behavior = key.GetValue("Behavior").ToString();
                return true;
            }
            catch (Exception)
            {
                // A false return leaves any fields already read from this attempt set.
                return false;
            }
            finally
            {
                // The key is closed whether the import succeeded or a value was missing.
                if (key != null)
                    key.Close();
            }
        }
        public void SetBehavior(int Behavior)
        {
            behavior = Behavior.ToString();
            // CreateSubKey opens the key for writing and creates it when missing; no exception is
            // caught here.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Prinolio\CalmeVia");
            // The int is stored as a DWORD; ImportConfig reads it back through ToString, so 2
            // returns as "2".
            key.SetValue("Behavior", Behavior);
            key.Close();
         }
        public void SaveConfig()
        {
            // The key is created when missing, as in SetBehavior; errors reach the caller.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Prinolio\CalmeVia");
            key.SetValue("Login", login);
            key.SetValue("Key", password);
            key.Close();
        }
        public void SaveServer()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Prinolio\CalmeVia");
            key.SetValue("Server", server);
            key.Close();
        }
    }
}
