/*
 * Produces exactly one object per selected host from the esxcli SNMP query, with no inner loop,
 * and passes no selection field or filter to CollectItems.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The SNMP agent settings of each selected host (esxcli system.snmp.get).
    /// </summary>
    public class VMHostSnmp
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // Enable is stored as enabled, declared boolean, and Port as port, declared int.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; $snmp = $esxcli.system.snmp.get.Invoke(); [pscustomobject]@{ vmhost_name = $vmhost.Name; enabled = $snmp.Enable; port = $snmp.Port; communities = $snmp.Communities } }",
                "vmhost_snmp_item", null, null,
                ("vmhost_name", "string"), ("enabled", "boolean"), ("port", "int"), ("communities", "string"));
        }
    }
}
