using System.Management;

namespace Mimerex.Admin
{
    /// <summary>
    /// Values match the registry hive handles passed as hDefKey to WMI StdRegProv methods.
    /// </summary>
    enum BaseKey : uint
    {
        HKEY_CLASSES_ROOT = 0x80000000,
        HKEY_CURRENT_USER = 0x80000001,
        HKEY_LOCAL_MACHINE = 0x80000002,
        HKEY_USERS = 0x80000003,
        /// <summary>
        /// 0x80000004 is skipped; only these five hives are defined.
        /// </summary>
        HKEY_CURRENT_CONFIG = 0x80000005
    }

    public enum WMILoginMethod
    {
        Default = 0,

        WindowsIntegratedLogin = 1,

        Password = 2
    }
}
