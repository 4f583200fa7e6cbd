// Stands in for InventorRegUtils.dll.
using System;
using Microsoft.Win32;

namespace InventorRegistration
{
    public enum VersionSupportType { FromVersion }

    public class VersionSupportRule
    {
        public VersionSupportType Type;
        public string Version;

        public VersionSupportRule(VersionSupportType type, string version) { Type = type; Version = version; }
    }

    public interface IAddInRegistrationInfo
    {
        string GuidString { get; }
        string DescriptiveName { get; }
        string ExecutablePath { get; }
        VersionSupportRule[] SupportedVersions { get; }
        void Register();
        void Unregister();
    }

    public static class Utils
    {
        public static int DoAddInRegistration(string[] args, IAddInRegistrationInfo info)
        {
            bool register = Array.IndexOf(args, "/register") >= 0;
            if (register == Array.IndexOf(args, "/unregister") >= 0)
            {
                Console.Error.WriteLine("usage: /register|/unregister [/hkcu]");
                return 1;
            }
            RegistryKey hive = Array.IndexOf(args, "/hkcu") >= 0 ? Registry.CurrentUser : Registry.LocalMachine;
            string path = @"Software\Classes\CLSID\" + info.GuidString;
            try
            {
                if (register)
                {
                    info.Register();
                    using (RegistryKey key = hive.CreateSubKey(path))
                    {
                        key.SetValue("", info.DescriptiveName);
                        foreach (VersionSupportRule rule in info.SupportedVersions)
                            key.SetValue(rule.Type.ToString(), rule.Version);
                    }
                }
                else
                {
                    hive.DeleteSubKeyTree(path, false);
                    info.Unregister();
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
