/*
 * Lists every advanced setting of the hosts the vmhost entity selects, one item per setting,
 * through CollectItems on the shared session.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The advanced settings of each selected host (Get-AdvancedSetting), selected by name.
    /// </summary>
    public class VMHostAdvancedSetting
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType advancedSettingName)
        {
            // Hosts are filtered in PowerShell by name; advancedSettingName is applied in C# to
            // advanced_setting_name, and a null entity keeps every setting.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($setting in (Get-AdvancedSetting -Entity $vmhost)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; advanced_setting_name = $setting.Name; advanced_setting_value = $setting.Value } } }",
                "vmhost_advancedsetting_item", "advanced_setting_name", advancedSettingName,
                ("vmhost_name", "string"), ("advanced_setting_name", "string"), ("advanced_setting_value", "string"));
        }
    }
}
