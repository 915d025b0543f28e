/*
 * Reports each selected host's lockdown mode by building a pipeline object instead of script text.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The lockdown mode of each selected host (ExtensionData.Config.LockdownMode).
    /// </summary>
    public class VMHostLockdown
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // Cleared first so that leftover commands don't run ahead of Get-VMHost; CollectItems
            // then gets a null script and invokes this pipeline as built.
            powershell.Commands.Clear();
            AlleRioUtilities.AddVMHostCommand(powershell, vmhost);
            powershell.AddCommand("ForEach-Object").AddParameter("Process", ScriptBlock.Create("[pscustomobject]@{ vmhost_name = $_.Name; lockdown_mode = $_.ExtensionData.Config.LockdownMode }"));
            return PowerCLIUtilities.CollectItems(powershell, null, "vmhost_lockdown_item", null, null,
                ("vmhost_name", "string"), ("lockdown_mode", "string"));
        }
    }
}
