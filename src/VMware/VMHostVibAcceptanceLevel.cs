/*
 * Runs the same esxcli VIB listing as VMHostVib but keeps only the name and acceptance level, and
 * passes no selection field or filter, so there is no per-VIB filter argument.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The acceptance level of each VIB of each selected host (esxcli software.vib.list).
    /// </summary>
    public class VMHostVibAcceptanceLevel
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // The output fields must stay in step with the three pscustomobject properties.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; foreach ($vib in $esxcli.software.vib.list.Invoke()) { [pscustomobject]@{ vmhost_name = $vmhost.Name; vib_name = $vib.Name; acceptance_level = $vib.AcceptanceLevel } } }",
                "vmhost_vibacceptancelevel_item", null, null,
                ("vmhost_name", "string"), ("vib_name", "string"), ("acceptance_level", "string"));
        }
    }
}
