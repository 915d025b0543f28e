namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The security policy of each standard virtual switch of each selected host (Get-VirtualSwitch
    /// -Standard, Get-SecurityPolicy), selected by switch name.
    /// </summary>
    public class VMHostVSwitchPolicy
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType vswitch)
        {
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($vswitch in (Get-VirtualSwitch -VMHost $vmhost -Standard)) { $policy = Get-SecurityPolicy -VirtualSwitch $vswitch; [pscustomobject]@{ vmhost_name = $vmhost.Name; vswitch_name = $vswitch.Name; allow_promiscuous = $policy.AllowPromiscuous; forged_transmits = $policy.ForgedTransmits; mac_changes = $policy.MacChanges } } }",
                "vmhost_vswitchpolicy_item", "vswitch_name", vswitch,
                ("vmhost_name", "string"), ("vswitch_name", "string"), ("allow_promiscuous", "boolean"), ("forged_transmits", "boolean"), ("mac_changes", "boolean"));
        }
    }
}
