/*
 * Checks each VMware collector of PowerCLIUtilities against a fixed vCenter inventory, selecting
 * hosts, VMs and their sub-items with entity filters. A single ConnectedPowerCLI fixture is shared
 * by every test in VMwareCollectorTests; it holds a connected PowerCLIUtilities and a PowerShell
 * session connected the same way. Get passes the entity filters to a collector and turns its XML
 * into one dictionary per item, so assertions read fields by name in inventory order. The
 * per-collector classes run against the shared session and must produce identical XML. A separate
 * class without the fixture checks that each collector reports a single error item before any
 * connection exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using net.sf.jni4net;
using Xunit;
using static JALNEFEN.Tests.Java;

namespace JALNEFEN.Tests
{
    /// <summary>A PowerCLIUtilities connected to the stand-in, and a PowerShell session connected the same way.</summary>
    public sealed class ConnectedPowerCLI : IDisposable
    {
        /// <summary>
        /// Connected in the constructor and shared by every test in the class, so a test that
        /// disconnected it would break the tests that run after it.
        /// </summary>
        public readonly JavaObject PowerCLI = Jvm.New("JALNEFEN.VMware.PowerCLIUtilities");
        /// <summary>
        /// Passed as the first argument to each per-collector Invoke, which runs its commands in
        /// this session.
        /// </summary>
        public readonly PowerShell Session = PowerShell.Create();

        public ConnectedPowerCLI()
        {
            // If this connect returns false, building the fixture fails every test in the class;
            // the session then imports the module and connects with the same credentials.
            Assert.True((bool)Jvm.Call(PowerCLI, "Connect", "vcenter.lab.test", "administrator@vsphere.local", "Lab-Passw0rd"));
            Session.AddScript("Import-Module VMware.VimAutomation.Core; Connect-VIServer vcenter.lab.test -User administrator@vsphere.local -Password Lab-Passw0rd").Invoke();
        }

        public void Dispose()
        {
            Session.Dispose();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one ConnectedPowerCLI for all tests in this class and
    /// dispose it after the last one.
    /// </summary>
    public class VMwareCollectorTests : IClassFixture<ConnectedPowerCLI>
    {
        private readonly ConnectedPowerCLI connected;

        public VMwareCollectorTests(ConnectedPowerCLI connected)
        {
            this.connected = connected;
        }

        private List<Dictionary<string, string>> Get(string method, params object[] entities)
        {
            // The filters are passed in order, for example the host filter and then the
            // setting-name filter; All in a position leaves that level unfiltered.
            return Items(Jvm.Call(connected.PowerCLI, method, entities));
        }

        private static string[] Values(List<Dictionary<string, string>> items, string entity)
        {
            // Indexing throws KeyNotFoundException when an item lacks the field, so a missing
            // field fails the test and does not yield null.
            return items.Select(i => i[entity]).ToArray();
        }

        private static JavaObject Device(string value, string operation = "equals")
        {
            // Device filters use the EntityObjectVMDeviceType entity type, and their values are
            // device type names such as cdrom or hard_disk.
            return Entity(value, operation, "JALNEFEN.VMware.EntityObjectVMDeviceType");
        }

        [Fact]
        public void HostAdvancedSettingsSelectedByHostAndName()
        {
            // All for both filters returns every advanced setting on every host, five items in
            // total.
            var all = Get("GetVMHostAdvancedSetting", All, All);
            Assert.Equal(5, all.Count);
            // The keys come in a fixed order: host name, setting name, value.
            Assert.Equal(new[] { "vmhost_name", "advanced_setting_name", "advanced_setting_value" }, all[0].Keys);

            var timeout = Get("GetVMHostAdvancedSetting", All, Entity("UserVars.ESXiShellTimeOut"));
            Assert.Equal(new[] { "esx01.lab.test", "esx02.lab.test" }, Values(timeout, "vmhost_name"));
            Assert.Equal(new[] { "900", "0" }, Values(timeout, "advanced_setting_value"));
            // On the second host, the pattern ^(U|S) keeps the two settings whose names start with
            // U or S, in that host's order.
            Assert.Equal(new[] { "UserVars.ESXiShellTimeOut", "Syslog.global.logHost" }, Values(Get("GetVMHostAdvancedSetting", Entity("esx02.lab.test"), Entity("^(U|S)", "pattern match")), "advanced_setting_name"));
            // A host filter that matches nothing gives an empty object element, not an error item.
            Assert.Equal("<object />", Jvm.Call(connected.PowerCLI, "GetVMHostAdvancedSetting", Entity("esx09.lab.test"), All));
        }

        [Fact]
        public void AcceptanceLevels()
        {
            Assert.Equal(new[] { "PartnerSupported", "CommunitySupported" }, Values(Get("GetVMHostAcceptanceLevel", All), "acceptance_level"));
            // The VIB collector reports the acceptance level of each VIB on the selected host.
            var vibs = Get("GetVMHostVibAcceptanceLevel", Entity("esx02.lab.test"));
            Assert.Equal(new[] { "esx-base", "community-nic" }, Values(vibs, "vib_name"));
            Assert.Equal(new[] { "VMwareCertified", "CommunitySupported" }, Values(vibs, "acceptance_level"));
        }

        [Fact]
        public void VibsSelectedByName()
        {
            var bases = Get("GetVMHostVib", All, Entity("esx-base"));
            // Both hosts carry esx-base, one item per host, each with its own version.
            Assert.Equal(new[] { "8.0.2-0.0.22380479", "7.0.3-0.105.22348816" }, Values(bases, "version"));
            Assert.Equal("VMware_bootbank_esx-base_8.0.2-0.0.22380479", bases[0]["vib_id"]);
            Assert.Equal("2024-01-10", bases[0]["install_date"]);
            Assert.Equal(new[] { "net-mlx4-core", "community-nic" }, Values(Get("GetVMHostVib", All, Entity("-(mlx|nic)", "pattern match")), "vib_name"));
        }

        [Fact]
        public void AccountsWithTheirRoles()
        {
            var accounts = Get("GetVMHostAccount", All, Entity("root", "not equal"));
            Assert.Equal(new[] { "dcui", "auditor", "backup" }, Values(accounts, "account_name"));
            // not equal root removes root on every host; an account without a role reads "(does
            // not exist)".
            Assert.Equal(new[] { "Admin", "ReadOnly", "(does not exist)" }, Values(accounts, "role"));
        }

        [Fact]
        public void AuthenticationDomains()
        {
            var authentication = Get("GetVMHostAuthentication", All);
            Assert.Equal(new[] { "LAB.TEST", "(does not exist)" }, Values(authentication, "domain"));
            Assert.Equal("Ok", authentication[0]["domain_membership_status"]);
        }

        [Fact]
        public void BusAdaptersSelectedByType()
        {
            Assert.Equal(new[] { "vmhba64", "vmhba65" }, Values(Get("GetVMHostBusAdapter", All, Entity("IScsi")), "device_name"));
            // Several adapters match the pattern, but only one of them belongs to the first host.
            var block = Assert.Single(Get("GetVMHostBusAdapter", All, Entity("^(Block|Fibre)", "pattern match")), i => i["vmhost_name"] == "esx01.lab.test");
            Assert.Equal("vmkata", block["driver"]);
            // Case-insensitive not equal against "block" removes the Block adapters whatever their
            // case, which leaves three.
            Assert.Equal(3, Get("GetVMHostBusAdapter", All, Entity("block", "case insensitive not equal")).Count);
        }

        [Fact]
        public void IscsiChapSettings()
        {
            var adapters = Get("GetVMHostIscsiHostBusAdapter", All);
            // Each host gives one iSCSI adapter item in host order, with its CHAP type and whether
            // mutual CHAP is on.
            Assert.Equal(new[] { "chapRequired", "chapProhibited" }, Values(adapters, "chap_type"));
            Assert.Equal(new[] { "true", "false" }, Values(adapters, "mutual_chap_enabled"));
        }

        [Fact]
        public void CoredumpNetworkSettings()
        {
            var coredump = Get("GetVMHostCoredump", All);
            Assert.Equal(new[] { "true", "false" }, Values(coredump, "enabled"));
            // A host without network coredump reports enabled false and port 0.
            Assert.Equal(new[] { "6500", "0" }, Values(coredump, "network_server_port"));
            Assert.Equal("vmk0", coredump[0]["host_vnic"]);
        }

        [Fact]
        public void FirewallExceptionsSelectedByName()
        {
            var ssh = Get("GetVMHostFirewallException", All, Entity("SSH Server"));
            Assert.Equal(new[] { "true", "false" }, Values(ssh, "enabled"));
            Assert.Equal(new[] { "false", "true" }, Values(ssh, "allowed_all_ip"));
            var syslog = Assert.Single(Get("GetVMHostFirewallException", Entity("esx01.lab.test"), Entity("^sys", "pattern match")));
            // Outgoing ports are joined with ", ", and the incoming list, which this exception
            // lacks, reads "(does not exist)".
            Assert.Equal("514, 1514", syslog["outgoing_ports"]);
            Assert.Equal("(does not exist)", syslog["incoming_ports"]);
        }

        [Fact]
        public void LockdownModes()
        {
            Assert.Equal(new[] { "lockdownNormal", "lockdownDisabled" }, Values(Get("GetVMHostLockdown", All), "lockdown_mode"));
            // The filter differs in case from the host name, yet case-insensitive equals selects
            // the host, and the item keeps the inventory's spelling.
            Assert.Equal("esx02.lab.test", Assert.Single(Get("GetVMHostLockdown", Entity("ESX02.lab.test", "case insensitive equals")))["vmhost_name"]);
        }

        [Fact]
        public void ModulesSelectedByName()
        {
            var modules = Get("GetVMHostModule", All, Entity("^(vmkernel|usb)", "pattern match"));
            // Every host that has a matching module gives its own item, so vmkernel appears twice.
            Assert.Equal(new[] { "vmkernel", "usb-storage", "vmkernel" }, Values(modules, "module_name"));
            Assert.Equal(new[] { "true", "false", "true" }, Values(modules, "is_loaded"));
        }

        [Fact]
        public void NtpServersSelectedByName()
        {
            Assert.Equal(new[] { "ntp1.lab.test", "ntp2.lab.test", "pool.ntp.lab.test" }, Values(Get("GetVMHostNTPServer", All, All), "ntp_server_name"));
            // Only the first host lists this NTP server.
            Assert.Equal("esx01.lab.test", Assert.Single(Get("GetVMHostNTPServer", All, Entity("ntp2.lab.test")))["vmhost_name"]);
        }

        [Fact]
        public void ServicesSelectedByKey()
        {
            var ssh = Get("GetVMHostService", All, Entity("TSM-SSH"));
            Assert.Equal(new[] { "false", "true" }, Values(ssh, "service_running"));
            Assert.Equal(new[] { "off", "on" }, Values(ssh, "service_policy"));
            Assert.Equal("true", Assert.Single(Get("GetVMHostService", All, Entity("^vp", "pattern match")))["service_required"]);
        }

        [Fact]
        public void SnmpSettings()
        {
            var snmp = Get("GetVMHostSnmp", All);
            // Communities are joined as "public, lab", the same format GenerateElement gives array
            // properties.
            Assert.Equal(new[] { "public, lab", "(does not exist)" }, Values(snmp, "communities"));
            Assert.Equal(new[] { "true", "false" }, Values(snmp, "enabled"));
            Assert.Equal("161", snmp[0]["port"]);
        }

        [Fact]
        public void VSwitchPoliciesSelectedByName()
        {
            var vswitch0 = Get("GetVMHostVSwitchPolicy", All, Entity("vSwitch0"));
            Assert.Equal(new[] { "false", "true" }, Values(vswitch0, "forged_transmits"));
            // The pattern 1$ matches switch names that end in 1.
            var vswitch1 = Assert.Single(Get("GetVMHostVSwitchPolicy", All, Entity("1$", "pattern match")));
            Assert.Equal("true", vswitch1["allow_promiscuous"]);
            Assert.Equal("false", vswitch1["mac_changes"]);
        }

        [Fact]
        public void WebServerCertificates()
        {
            using JsonDocument inventory = JsonDocument.Parse(File.ReadAllText(Path.Combine(Stubs, "vcenter-inventory.json")));
            // Running the collector under fi-FI shows that dates and numbers are formatted
            // independently of the current culture; the original culture is restored right after
            // the call.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("fi-FI");
            var certificates = Get("GetVMHostWebServerSSL", All);
            CultureInfo.CurrentCulture = culture;
            Assert.Equal(2, certificates.Count);
            int i = 0;
            // Expected values come from parsing each host's PEM certificate in the inventory JSON,
            // in the same host order as the items.
            foreach (JsonElement host in inventory.RootElement.GetProperty("VMHosts").EnumerateArray())
            {
                using X509Certificate2 certificate = X509Certificate2.CreateFromPem(host.GetProperty("Certificate").GetString());
                Assert.Equal(certificate.Issuer, certificates[i]["issuer"]);
                // not_after is the expiry time in UTC, in ISO 8601 form ending in Z, formatted
                // with the invariant culture.
                Assert.Equal(certificate.NotAfter.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture), certificates[i]["not_after"]);
                // days_till_expire is the whole number of days left, rounded down, so 10.7 days
                // gives 10 and a certificate that expired 0.3 days ago gives -1.
                Assert.Equal((int)Math.Floor((certificate.NotAfter - DateTime.Now).TotalDays), int.Parse(certificates[i]["days_till_expire"]));
                // A certificate is valid only while the current time is before NotAfter.
                Assert.Equal(DateTime.Now < certificate.NotAfter ? "true" : "false", certificates[i++]["certificate_is_valid"]);
            }
            // The inventory holds one certificate that is still valid and one that has expired.
            Assert.Equal(new[] { "true", "false" }, Values(certificates, "certificate_is_valid"));
        }

        [Fact]
        public void VMAdvancedSettingsSelectedByVMAndName()
        {
            var copy = Get("GetVMAdvancedSetting", All, Entity("isolation.tools.copy.disable"));
            Assert.Equal(new[] { "web01", "db01" }, Values(copy, "vm_name"));
            // Setting values are returned exactly as stored, upper case included.
            Assert.Equal(new[] { "TRUE", "FALSE" }, Values(copy, "advanced_setting_value"));
            Assert.Equal(new[] { "isolation.tools.copy.disable", "tools.setInfo.sizeLimit" }, Values(Get("GetVMAdvancedSetting", Entity("db01"), Entity("^(isolation|tools)", "pattern match")), "advanced_setting_name"));
        }

        [Fact]
        public void VMDevicesOfTheEntitysTypes()
        {
            var cdroms = Get("GetVMDevice", All, Device("cdrom"));
            Assert.Equal(new[] { "web01", "db01" }, Values(cdroms, "vm_name"));
            Assert.Equal(new[] { "true", "false" }, Values(cdroms, "connected"));
            Assert.Equal("CD/DVD drive 1", cdroms[0]["device_name"]);

            // The pattern _port$ selects both serial and parallel ports, in VM order.
            var ports = Get("GetVMDevice", All, Device("_port$", "pattern match"));
            Assert.Equal(new[] { "serial_port", "parallel_port" }, Values(ports, "device_type"));
            Assert.Equal("true", ports[1]["start_connected"]);
            var usb = Assert.Single(Get("GetVMDevice", Entity("db01"), Device("usb")));
            Assert.Equal("false", usb["allow_guest_control"]);
            // A VM without a usb device gives an empty list, not an error item.
            Assert.Empty(Get("GetVMDevice", Entity("web01"), Device("usb")));
        }

        [Fact]
        public void HardDisksWithTheirPersistence()
        {
            var disks = Get("GetVMHardDiskDevice", Entity("web01"), Device("hard_disk"));
            Assert.Equal(new[] { "Hard disk 1", "Hard disk 2" }, Values(disks, "device_name"));
            Assert.Equal(new[] { "Persistent", "IndependentNonPersistent" }, Values(disks, "persistence"));
            // The hard disk collector returns no items for a cdrom filter.
            Assert.Empty(Get("GetVMHardDiskDevice", All, Device("cdrom")));
        }

        [Fact]
        public void ResourceConfigurations()
        {
            var configs = Get("GetVMResourceConfig", All);
            Assert.Equal(new[] { "2000", "8000" }, Values(configs, "num_cpu_shares"));
            Assert.Equal(new[] { "Normal", "High" }, Values(configs, "mem_shares_level"));
            // Filtering by VM name leaves a single resource item.
            Assert.Equal("163840", Assert.Single(Get("GetVMResourceConfig", Entity("db01")))["num_mem_shares"]);
        }

        [Fact]
        public void PortGroupsSelectedByNameAndSwitch()
        {
            var vswitch0 = Get("GetVirtualPortGroup", All, Entity("vSwitch0"));
            Assert.Equal(new[] { "Management Network", "VM Network" }, Values(vswitch0, "port_group_name"));
            // The first filter selects port groups by name and the second by switch; All leaves
            // the switch open.
            Assert.Equal("20", Assert.Single(Get("GetVirtualPortGroup", Entity("Lab VMs"), All))["vlan_id"]);
            // The two filters combine, so a port group on another switch gives no items.
            Assert.Empty(Get("GetVirtualPortGroup", Entity("Lab VMs"), Entity("vSwitch0")));
        }

        [Theory]
        [InlineData("VMHostAdvancedSetting", "GetVMHostAdvancedSetting", 2)]
        [InlineData("VMHostAcceptanceLevel", "GetVMHostAcceptanceLevel", 1)]
        [InlineData("VMHostVibAcceptanceLevel", "GetVMHostVibAcceptanceLevel", 1)]
        [InlineData("VMHostVib", "GetVMHostVib", 2)]
        [InlineData("VMHostAccount", "GetVMHostAccount", 2)]
        [InlineData("VMHostBusAdapter", "GetVMHostBusAdapter", 2)]
        [InlineData("VMHostCoredump", "GetVMHostCoredump", 1)]
        [InlineData("VMHostVSwitchPolicy", "GetVMHostVSwitchPolicy", 2)]
        [InlineData("VMHostWebServerSSL", "GetVMHostWebServerSSL", 1)]
        [InlineData("VMAdvancedSetting", "GetVMAdvancedSetting", 2)]
        [InlineData("VMDevice", "GetVMDevice", 2)]
        [InlineData("VMHardDiskDevice", "GetVMHardDiskDevice", 2)]
        [InlineData("VMResourceConfig", "GetVMResourceConfig", 1)]
        [InlineData("VirtualPortGroup", "GetVirtualPortGroup", 2)]
        public void OwnProxyGivesTheSameItems(string collector, string method, int entities)
        {
            // Device collectors need a device-type entity in the second position, and ".*" with
            // pattern match selects every type; the other collectors take All.
            object second = method.Contains("Device") ? Device(".*", "pattern match") : All;
            // Take(entities) trims the pair to the number of filters the collector accepts, so
            // single-filter collectors receive only All.
            object[] arguments = new[] { All, second }.Take(entities).ToArray();

            // The per-collector class takes the shared session first, then the same filters as the
            // PowerCLIUtilities method.
            string own = (string)Jvm.Call(Jvm.New("JALNEFEN.VMware." + collector), "Invoke", new object[] { connected.Session }.Concat(arguments).ToArray());

            // Requiring "_item>" ensures at least one item is produced, so two empty results
            // cannot pass the comparison.
            Assert.Contains("_item>", own);
            Assert.Equal(Jvm.Call(connected.PowerCLI, method, arguments), own);
        }
    }

    /// <summary>
    /// This class has no fixture: each case builds a new PowerCLIUtilities that has never
    /// connected.
    /// </summary>
    public class VMwareCollectorErrorTests
    {
        [Theory]
        [InlineData("GetVMHostAdvancedSetting", "vmhost_advancedsetting_item", 2)]
        [InlineData("GetVMHostAcceptanceLevel", "vmhost_acceptancelevel_item", 1)]
        [InlineData("GetVMHostVibAcceptanceLevel", "vmhost_vibacceptancelevel_item", 1)]
        [InlineData("GetVMHostVib", "vmhost_vib_item", 2)]
        [InlineData("GetVMHostAccount", "vmhost_account_item", 2)]
        [InlineData("GetVMHostAuthentication", "vmhost_authentication_item", 1)]
        [InlineData("GetVMHostBusAdapter", "vmhost_busadapter_item", 2)]
        [InlineData("GetVMHostIscsiHostBusAdapter", "vmhost_iscsihostbusadapter_item", 1)]
        [InlineData("GetVMHostCoredump", "vmhost_coredump_item", 1)]
        [InlineData("GetVMHostLockdown", "vmhost_lockdown_item", 1)]
        [InlineData("GetVMResourceConfig", "vm_resourceconfig_item", 1)]
        [InlineData("GetVirtualPortGroup", "virtual_portgroup_item", 2)]
        public void BeforeConnectEachGivesOneErrorItem(string method, string itemName, int entities)
        {
            JavaObject powercli = Jvm.New("JALNEFEN.VMware.PowerCLIUtilities");

            string result = (string)Jvm.Call(powercli, method, new object[] { All, All }.Take(entities).ToArray());

            var error = Assert.Single(Items(result));
            // The whole result is one object holding a single item named after the collector, with
            // status error and a message that names Connect-VIServer.
            Assert.StartsWith("<object><" + itemName + " status=\"error\"><message>", result);
            Assert.Contains("Connect-VIServer", error["message"]);
        }
    }
}
