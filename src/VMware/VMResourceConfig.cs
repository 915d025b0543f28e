/*
 * Builds a pipeline of the selected VMs, pipes each through ForEach-Object to read its CPU and
 * memory shares, and lets CollectItems gather the results.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The CPU and memory shares of each selected VM (Get-VMResourceConfiguration).
    /// </summary>
    public class VMResourceConfig
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vm)
        {
            // Clearing first keeps commands left on the shared PowerShell instance from joining
            // this pipeline.
            powershell.Commands.Clear();
            AlleRioUtilities.AddVMCommand(powershell, vm);
            powershell.AddCommand("ForEach-Object").AddParameter("Process", ScriptBlock.Create("$config = Get-VMResourceConfiguration -VM $_; [pscustomobject]@{ vm_name = $_.Name; num_cpu_shares = $config.NumCpuShares; cpu_shares_level = $config.CpuSharesLevel; num_mem_shares = $config.NumMemShares; mem_shares_level = $config.MemSharesLevel }"));
            // The script argument is null because the pipeline is already built above.
            return PowerCLIUtilities.CollectItems(powershell, null, "vm_resourceconfig_item", null, null,
                ("vm_name", "string"), ("num_cpu_shares", "int"), ("cpu_shares_level", "string"), ("num_mem_shares", "int"), ("mem_shares_level", "string"));
        }
    }
}
