// Stand-in for the Windows service manager's service table: each service is kept where Windows keeps
// its configuration, HKLM\SYSTEM\CurrentControlSet\Services\<Name> (DisplayName, Description,
// ObjectName, Start, ImagePath), plus a State value standing in for the live state the manager holds.
namespace WindowsServices
{
    using Microsoft.Win32;

    internal static class ServiceTable
    {
        /// <summary>
        /// Opens the service's key, or returns null when there is no such service. Callers close it,
        /// so that the next open reads what another process (such as unlock.exe) wrote since.
        /// </summary>
        internal static RegistryKey Open(string name, bool writable)
        {
            return Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + name, writable);
        }

        /// <summary>
        /// The service's live state, Running or Stopped; a service with no State has never started.
        /// </summary>
        internal static string State(RegistryKey key)
        {
            return key.GetValue("State", "Stopped").ToString();
        }
    }
}
