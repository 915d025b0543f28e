/*
 * Lists every VIB installed on each selected host through esxcli V2 and hands one object per VIB
 * to CollectItems, with vib_name as the field compared against the vib filter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The VIBs of each selected host (esxcli software.vib.list), selected by name.
    /// </summary>
    public class VMHostVib
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType vib)
        {
            // Every field except vmhost_name comes from the same $vib object, and even the two
            // dates are declared string rather than a date type.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; foreach ($vib in $esxcli.software.vib.list.Invoke()) { [pscustomobject]@{ vmhost_name = $vmhost.Name; vib_name = $vib.Name; vib_id = $vib.ID; version = $vib.Version; vendor = $vib.Vendor; acceptance_level = $vib.AcceptanceLevel; creation_date = $vib.CreationDate; install_date = $vib.InstallDate; status = $vib.Status } } }",
                "vmhost_vib_item", "vib_name", vib,
                ("vmhost_name", "string"), ("vib_name", "string"), ("vib_id", "string"), ("version", "string"), ("vendor", "string"), ("acceptance_level", "string"), ("creation_date", "string"), ("install_date", "string"), ("status", "string"));
        }
    }
}
