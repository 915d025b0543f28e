// Plays the Java program that loads JALNEFEN through jni4net: it registers the assembly with the
// Bridge and calls the natives that the proxies register, as Java calls them.
using System;
using net.sf.jni4net;

// Registered first, because every later call names classes from the assembly that holds AlleRio.
Bridge bridge = new Bridge();
bridge.Register(typeof(JALNEFEN.AlleRio).Assembly);

// Entities are built as Java builds them: through the EntityObjectStringType proxy's natives.
JavaObject Entity(string className, string value, string operation)
{
    // Builds the entity as the Java side does, then sets value and operation through their
    // setters; an operation that isMatch doesn't know makes the collectors throw.
    JavaObject entity = bridge.New(className);
    bridge.Call(entity, "setValue", value);
    bridge.Call(entity, "setOperation", operation);
    return entity;
}

// A missing first argument gives an empty string, which falls through to the usage message.
switch (args.Length > 0 ? args[0] : "")
{
    // The when guards check the argument count, so a known command with the wrong count also
    // reaches default.
    case "expression" when args.Length == 2:
        Console.WriteLine(bridge.CallStatic("JALNEFEN.AlleRio", "InvokeExpression", args[1]));
        break;
    case "vmware" when args.Length == 4:
        JavaObject powercli = bridge.New("JALNEFEN.VMware.PowerCLIUtilities");
        Console.WriteLine("Connected: " + bridge.Call(powercli, "Connect", args[1], args[2], args[3]));
        // The pattern .* matches any text, so it passes every host, VM and item whose tested value
        // isn't null.
        JavaObject all = Entity("JALNEFEN.EntityObjectStringType", ".*", "pattern match");
        foreach (string method in new[] { "GetVMHostAcceptanceLevel", "GetVMHostVibAcceptanceLevel", "GetVMHostAuthentication", "GetVMHostIscsiHostBusAdapter", "GetVMHostCoredump", "GetVMHostLockdown", "GetVMHostSnmp", "GetVMHostWebServerSSL", "GetVMResourceConfig" })
        {
            Console.WriteLine(method + ":\n" + bridge.Call(powercli, method, all));
        }
        // These collectors take two entities, and the same all entity is passed for both.
        foreach (string method in new[] { "GetVMHostAdvancedSetting", "GetVMHostVib", "GetVMHostAccount", "GetVMHostBusAdapter", "GetVMHostFirewallException", "GetVMHostModule", "GetVMHostNTPServer", "GetVMHostService", "GetVMHostVSwitchPolicy", "GetVMAdvancedSetting", "GetVirtualPortGroup" })
        {
            Console.WriteLine(method + ":\n" + bridge.Call(powercli, method, all, all));
        }
        // Each type is one that VMDevice maps, selected with equals, one call per type.
        foreach (string deviceType in new[] { "floppy", "cdrom", "usb", "serial_port", "parallel_port" })
        {
            JavaObject device = Entity("JALNEFEN.VMware.EntityObjectVMDeviceType", deviceType, "equals");
            Console.WriteLine("GetVMDevice " + deviceType + ":\n" + bridge.Call(powercli, "GetVMDevice", all, device));
        }
        // VMHardDiskDevice reports device_type hard_disk for every disk, so this equals entity
        // keeps them all.
        JavaObject hardDisk = Entity("JALNEFEN.VMware.EntityObjectVMDeviceType", "hard_disk", "equals");
        Console.WriteLine("GetVMHardDiskDevice:\n" + bridge.Call(powercli, "GetVMHardDiskDevice", all, hardDisk));
        // Disconnect runs only if Connect reported success.
        if ((bool)bridge.Call(powercli, "IsConnected"))
        {
            bridge.Call(powercli, "Disconnect");
        }
        break;
    case "iis":
        JavaObject iis = bridge.New("JALNEFEN.Windows.IIS.IISUtilities");
        foreach (string method in new[] { "GetApplicationHostConfig", "GetIISWebServerConfig", "GetIISApplicationPool", "GetIISSiteBindings", "GetIISSiteSystemWeb" })
        {
            Console.WriteLine(method + ":");
            // Each IIS method's result is cast to a string array and printed one element per line.
            foreach (string item in (string[])bridge.Call(iis, method))
            {
                Console.WriteLine(item);
            }
        }
        break;
    // Exit code 2 marks a usage error; every handled command returns 0.
    default:
        Console.Error.WriteLine("usage: JavaHost expression TEXT | vmware SERVER USER PASSWORD | iis");
        return 2;
}
return 0;
