/*
 * Drives a PowerCLIUtilities instance through the Jvm bridge to check its connection life cycle
 * and how it runs PowerShell text. Connect must succeed before IsConnected reports true and before
 * expressions, script blocks or added script libraries can reach the hosts.
 */
using System;
using System.IO;
using net.sf.jni4net;
using Xunit;
using static JALNEFEN.Tests.Java;

namespace JALNEFEN.Tests
{
    public class PowerCLIUtilitiesTests
    {
        private readonly JavaObject powercli = Jvm.New("JALNEFEN.VMware.PowerCLIUtilities");

        /// <summary>
        /// The defaults are the server and credentials that connect; each failing case overrides a
        /// single parameter.
        /// </summary>
        private bool Connect(string server = "vcenter.lab.test", string password = "Lab-Passw0rd")
        {
            return (bool)Jvm.Call(powercli, "Connect", server, "administrator@vsphere.local", password);
        }

        [Fact]
        public void ConnectAndDisconnect()
        {
            Assert.True(Connect());
            Assert.True((bool)Jvm.Call(powercli, "IsConnected"));

            Jvm.Call(powercli, "Disconnect");

            Assert.False((bool)Jvm.Call(powercli, "IsConnected"));
        }

        [Fact]
        public void WrongPasswordOrUnknownServerDoesNotConnect()
        {
            // A bad password and an unknown server both return false instead of throwing, and the
            // instance stays disconnected.
            Assert.False(Connect(password: "wrong"));
            Assert.False(Connect(server: "elsewhere.lab.test"));
            Assert.False((bool)Jvm.Call(powercli, "IsConnected"));
        }

        [Fact]
        public void ExpressionListsTheHostsOnceConnected()
        {
            // Before Connect, the expression fails with an error that mentions Connect-VIServer;
            // after Connect, multiple results are joined with Environment.NewLine.
            Exception error = Assert.ThrowsAny<Exception>(() => Jvm.Call(powercli, "InvokePowerCLIExpression", "(Get-VMHost).Name"));
            Assert.Contains("Connect-VIServer", error.Message);

            Connect();

            Assert.Equal("esx01.lab.test" + Environment.NewLine + "esx02.lab.test", Jvm.Call(powercli, "InvokePowerCLIExpression", "(Get-VMHost).Name"));
        }

        [Fact]
        public void ScriptBlocksAndScriptLibraries()
        {
            Connect();
            string library = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ps1");
            File.WriteAllText(library, "function Get-HostCount { @(Get-VMHost).Count }");
            try
            {
                Assert.Equal("2", Jvm.Call(powercli, "InvokePowerCLIScriptBlock", "$hosts = Get-VMHost; $hosts.Count"));
                // The array of lines is wrapped in object[] so that it arrives as one argument;
                // the lines run as one script block, so $vm set in the first line is visible in
                // the second.
                Assert.Equal("web01", Jvm.Call(powercli, "InvokePowerCLIScriptBlock", new object[] { new[] { "$vm = Get-VM web01", "$vm.Name" } }));

                // The library is given as a folder and a file name; once it is added, its function
                // can be called from later expressions.
                Jvm.Call(powercli, "AddScriptLibrary", Path.GetDirectoryName(library), Path.GetFileName(library));

                Assert.Equal("2", Jvm.Call(powercli, "InvokePowerCLIExpression", "Get-HostCount"));
            }
            finally
            {
                File.Delete(library);
            }
        }
    }
}
