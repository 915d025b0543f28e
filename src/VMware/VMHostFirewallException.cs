/*
 * Lists the firewall exceptions of the selected hosts, one item per exception, kept where
 * exception_name passes the exception_name entity.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The firewall exceptions of each selected host (Get-VMHostFirewallException), selected by
    /// name.
    /// </summary>
    public class VMHostFirewallException
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType exception_name)
        {
            // Port and protocol lists are joined with a comma and a space by ToText, e.g. 22, 80,
            // and booleans read true or false; a null property, such as a missing port list,
            // becomes a does-not-exist element and does not drop the item.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($exception in (Get-VMHostFirewallException -VMHost $vmhost)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; exception_name = $exception.Name; enabled = $exception.Enabled; incoming_ports = $exception.IncomingPorts; outgoing_ports = $exception.OutgoingPorts; protocols = $exception.Protocols; service_running = $exception.ServiceRunning; allowed_all_ip = $exception.ExtensionData.AllowedHosts.AllIp } } }",
                "vmhost_firewallexception_item", "exception_name", exception_name,
                ("vmhost_name", "string"), ("exception_name", "string"), ("enabled", "boolean"), ("incoming_ports", "string"), ("outgoing_ports", "string"), ("protocols", "string"), ("service_running", "boolean"), ("allowed_all_ip", "boolean"));
        }
    }
}
