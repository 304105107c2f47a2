// Stand-in for Renmedor's unlock utility, which TivoliTool runs as .\unlock.exe on a locked BESClient
// service: it gives the service back its own display name, BES Client, in the stand-in service table.
namespace Unlock
{
    using Microsoft.Win32;

    public static class Program
    {
        public static void Main()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\BESClient", true);
            key.SetValue("DisplayName", "BES Client");
            key.Flush();
            key.Close();
        }
    }
}
