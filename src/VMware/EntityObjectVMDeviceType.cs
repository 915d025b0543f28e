namespace JALNEFEN.VMware
{
    /// <summary>
    /// An entity whose value is a VM device type: floppy, cdrom, usb, serial_port, parallel_port
    /// (hard_disk for the hard disk collector).
    /// </summary>
    public class EntityObjectVMDeviceType : global::JALNEFEN.EntityObjectStringType
    {
    }
}
