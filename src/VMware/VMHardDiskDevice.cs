/*
 * Lists each hard disk of the selected VMs with its persistence mode, through Get-HardDisk and not
 * the raw device list.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The hard disks of each selected VM (Get-HardDisk) and their persistence.
    /// </summary>
    public class VMHardDiskDevice
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vm, EntityObjectVMDeviceType deviceType)
        {
            // device_type is always hard_disk, so deviceType equals hard_disk keeps every disk and
            // not equal hard_disk keeps none.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMForeachExpression(vm) + " { foreach ($disk in (Get-HardDisk -VM $vm)) { [pscustomobject]@{ vm_name = $vm.Name; device_type = 'hard_disk'; device_name = $disk.Name; persistence = $disk.Persistence } } }",
                "vm_harddiskdevice_item", "device_type", deviceType,
                ("vm_name", "string"), ("device_type", "string"), ("device_name", "string"), ("persistence", "string"));
        }
    }
}
