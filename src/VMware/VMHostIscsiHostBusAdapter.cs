/*
 * Reports the CHAP authentication settings of each iSCSI adapter on the selected hosts, one item
 * per adapter.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The CHAP settings of the iSCSI host bus adapters of each selected host (Get-VMHostHba -Type
    /// IScsi).
    /// </summary>
    public class VMHostIscsiHostBusAdapter
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // The adapter type is narrowed in PowerShell with -Type IScsi, so no C# filter is
            // passed; a host with no iSCSI adapter adds no item at all, not a does-not-exist one.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($hba in (Get-VMHostHba -VMHost $vmhost -Type IScsi)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; device_name = $hba.Device; chap_type = $hba.AuthenticationProperties.ChapType; chap_name = $hba.AuthenticationProperties.ChapName; mutual_chap_enabled = $hba.AuthenticationProperties.MutualChapEnabled } } }",
                "vmhost_iscsihostbusadapter_item", null, null,
                ("vmhost_name", "string"), ("device_name", "string"), ("chap_type", "string"), ("chap_name", "string"), ("mutual_chap_enabled", "boolean"));
        }
    }
}
