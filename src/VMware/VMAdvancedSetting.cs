/*
 * Lists the advanced settings of the VMs the vm entity selects, one item per setting, by a script
 * that CollectItems runs in the shared session.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The advanced settings of each selected VM (Get-AdvancedSetting), selected by name.
    /// </summary>
    public class VMAdvancedSetting
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vm, EntityObjectStringType advancedSettingName)
        {
            // The VM filter runs inside PowerShell; advancedSettingName is tested afterwards in C#
            // against each setting's name, and a null entity keeps them all.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMForeachExpression(vm) + " { foreach ($setting in (Get-AdvancedSetting -Entity $vm)) { [pscustomobject]@{ vm_name = $vm.Name; advanced_setting_name = $setting.Name; advanced_setting_value = $setting.Value } } }",
                "vm_advancedsetting_item", "advanced_setting_name", advancedSettingName,
                ("vm_name", "string"), ("advanced_setting_name", "string"), ("advanced_setting_value", "string"));
        }
    }
}
