/*
 * Lists every host bus adapter of the selected hosts with model, driver, PCI address and status,
 * one item per adapter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The host bus adapters of each selected host (Get-VMHostHba), selected by type.
    /// </summary>
    public class VMHostBusAdapter
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType busAdapterType)
        {
            // busAdapterType is compared with busadapter_type through the Type value's ToString,
            // so the entity value has to match that text form, and with equals its case too.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($hba in (Get-VMHostHba -VMHost $vmhost)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; device_name = $hba.Device; busadapter_type = $hba.Type; model = $hba.Model; driver = $hba.Driver; pci = $hba.Pci; status = $hba.Status } } }",
                "vmhost_busadapter_item", "busadapter_type", busAdapterType,
                ("vmhost_name", "string"), ("device_name", "string"), ("busadapter_type", "string"), ("model", "string"), ("driver", "string"), ("pci", "string"), ("status", "string"));
        }
    }
}
