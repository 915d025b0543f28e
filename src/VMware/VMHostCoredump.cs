/*
 * Reads each selected host's network core dump configuration through esxcli V2, one item per host,
 * with no item filter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The network core dump settings of each selected host (esxcli system.coredump.network.get).
    /// </summary>
    public class VMHostCoredump
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // enabled comes out as true or false through ToText, network_server_port is written as
            // text under the int datatype, and a null field becomes a does-not-exist element.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; $coredump = $esxcli.system.coredump.network.get.Invoke(); [pscustomobject]@{ vmhost_name = $vmhost.Name; enabled = $coredump.Enabled; host_vnic = $coredump.HostVNic; network_server_ip = $coredump.NetworkServerIP; network_server_port = $coredump.NetworkServerPort } }",
                "vmhost_coredump_item", null, null,
                ("vmhost_name", "string"), ("enabled", "boolean"), ("host_vnic", "string"), ("network_server_ip", "string"), ("network_server_port", "int"));
        }
    }
}
