/*
 * Reads each selected host's kernel modules through esxcli V2 and passes one object per module to
 * CollectItems, naming module_name as the field compared with the module filter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The VMkernel modules of each selected host (esxcli system.module.list), selected by name.
    /// </summary>
    public class VMHostModule
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType module)
        {
            // The appended block reads $vmhost, so it relies on the built foreach expression
            // binding each host to that variable.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; foreach ($module in $esxcli.system.module.list.Invoke()) { [pscustomobject]@{ vmhost_name = $vmhost.Name; module_name = $module.Name; is_loaded = $module.IsLoaded; is_enabled = $module.IsEnabled } } }",
                "vmhost_module_item", "module_name", module,
                ("vmhost_name", "string"), ("module_name", "string"), ("is_loaded", "boolean"), ("is_enabled", "boolean"));
        }
    }
}
