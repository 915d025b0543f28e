/*
 * Reports the connection state of each floppy, CD-ROM, USB, serial or parallel device on the
 * selected VMs, one item per device, filtered on device_type in CollectItems.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The removable devices of each selected VM (ExtensionData.Config.Hardware.Device), typed by
    /// their vSphere type name, selected by device type.
    /// </summary>
    public class VMDevice
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vm, EntityObjectVMDeviceType deviceType)
        {
            // The -replace strips the first type name up to its last dot, e.g. leaving
            // VirtualCdrom, which the table turns into cdrom; any other device type gives $null,
            // so it emits nothing.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMForeachExpression(vm) + " { foreach ($device in $vm.ExtensionData.Config.Hardware.Device) { $type = @{ VirtualFloppy = 'floppy'; VirtualCdrom = 'cdrom'; VirtualUSB = 'usb'; VirtualSerialPort = 'serial_port'; VirtualParallelPort = 'parallel_port' }[$device.PSObject.TypeNames[0] -replace '^.*\\.', '']; if ($type) { [pscustomobject]@{ vm_name = $vm.Name; device_type = $type; device_name = $device.DeviceInfo.Label; connected = $device.Connectable.Connected; start_connected = $device.Connectable.StartConnected; allow_guest_control = $device.Connectable.AllowGuestControl } } } }",
                "vm_device_item", "device_type", deviceType,
                ("vm_name", "string"), ("device_type", "string"), ("device_name", "string"), ("connected", "boolean"), ("start_connected", "boolean"), ("allow_guest_control", "boolean"));
        }
    }
}
