/*
 * Emits one object per NTP server of each selected host and hands them to CollectItems, with
 * ntp_server_name as the field compared with the ntp_server filter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The NTP servers of each selected host (Get-VMHostNtpServer), selected by name.
    /// </summary>
    public class VMHostNTPServer
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType ntp_server)
        {
            // Get-VMHostNtpServer yields plain strings, so $server is itself the name that ends up
            // in ntp_server_name.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($server in (Get-VMHostNtpServer -VMHost $vmhost)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; ntp_server_name = $server } } }",
                "vmhost_ntpserver_item", "ntp_server_name", ntp_server,
                ("vmhost_name", "string"), ("ntp_server_name", "string"));
        }
    }
}
