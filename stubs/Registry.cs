// Stand-in for the static members of Microsoft.Win32.Registry that SoftReg calls. Under Mono,
// Registry.GetValue returns the default value for a key that does not exist, where the .NET
// Framework returns null; this hands every call on to the runtime's registry with the .NET
// Framework's behaviour, so that a first start is seen as one.
namespace Microsoft.Win32
{
    static class Registry
    {
        public static readonly RegistryKey CurrentUser = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);
        public static readonly RegistryKey LocalMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);

        /// <summary>null when the key does not exist; defaultValue when only the value is missing.</summary>
        public static object GetValue(string keyName, string valueName, object defaultValue)
        {
            using (RegistryKey key = Root(keyName, out string subKey).OpenSubKey(subKey))
            {
                return key == null ? null : key.GetValue(valueName, defaultValue);
            }
        }

        public static void SetValue(string keyName, string valueName, object value)
        {
            using (RegistryKey key = Root(keyName, out string subKey).CreateSubKey(subKey))
            {
                key.SetValue(valueName, value);
            }
        }

        public static void SetValue(string keyName, string valueName, object value, RegistryValueKind valueKind)
        {
            using (RegistryKey key = Root(keyName, out string subKey).CreateSubKey(subKey))
            {
                key.SetValue(valueName, value, valueKind);
            }
        }

        static RegistryKey Root(string keyName, out string subKey)
        {
            int slash = keyName.IndexOf('\\');
            subKey = slash < 0 ? "" : keyName.Substring(slash + 1);
            string root = slash < 0 ? keyName : keyName.Substring(0, slash);
            return root == "HKEY_LOCAL_MACHINE" ? LocalMachine : CurrentUser;
        }
    }
}
