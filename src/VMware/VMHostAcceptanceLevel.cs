/*
 * Reports one acceptance level per selected host through the esxcli V2 interface.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The software acceptance level of each selected host (esxcli software.acceptance.get).
    /// </summary>
    public class VMHostAcceptanceLevel
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // Null matchField and match skip the C# filter, so every host the vmhost entity
            // selects gives exactly one item.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; [pscustomobject]@{ vmhost_name = $vmhost.Name; acceptance_level = $esxcli.software.acceptance.get.Invoke() } }",
                "vmhost_acceptancelevel_item", null, null,
                ("vmhost_name", "string"), ("acceptance_level", "string"));
        }
    }
}
