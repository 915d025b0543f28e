/*
 * Holds one PowerShell session that every method shares, so the connection made by Connect and any
 * dot-sourced library stay available to later calls. Each Get method creates a collector, which
 * builds a script from the host or VM selection and passes it to CollectItems; the expression and
 * script-block methods run text through InvokeAsText instead. Both runners clear the session's
 * commands when they finish, so commands are added and run within one call.
 */
namespace JALNEFEN.VMware
{
    using System;
    using System.IO;
    using System.Management.Automation;
    using System.Xml;

    /// <summary>
    /// Keeps one PowerShell session with a vCenter or ESXi server through PowerCLI and runs the
    /// collectors, expressions, script blocks and script libraries in it.
    /// </summary>
    public class PowerCLIUtilities
    {
        /// <summary>
        /// Created once per instance, so a Connect made through it is what every later collector
        /// runs against.
        /// </summary>
        private readonly PowerShell powershell = PowerShell.Create();
        /// <summary>
        /// Set only by Connect and Disconnect; it is never checked against the server.
        /// </summary>
        private bool connected;

        /// <summary>Imports PowerCLI and connects; false where the server refuses.</summary>
        public bool Connect(string host, string user, string password)
        {
            // AddStatement makes Connect-VIServer a separate statement, so it doesn't receive
            // Import-Module's output as input; both run in the one invocation.
            powershell.AddCommand("Import-Module").AddParameter("Name", "VMware.VimAutomation.Core");
            powershell.AddStatement().AddCommand("Connect-VIServer").AddParameter("Server", host).AddParameter("User", user).AddParameter("Password", password);
            try
            {
                // Connected means the run wrote output; an error record makes InvokeAsText throw,
                // and the catch turns that, like any other exception, into false.
                connected = AlleRioUtilities.InvokeAsText(powershell).Length > 0;
            }
            catch (Exception)
            {
                connected = false;
            }
            return connected;
        }

        public void Disconnect()
        {
            // Server * disconnects every server this session holds, and Confirm false keeps the
            // cmdlet from prompting.
            powershell.AddCommand("Disconnect-VIServer").AddParameter("Server", "*").AddParameter("Force").AddParameter("Confirm", false);
            // Cleared before invoking, so a disconnect that throws from InvokeAsText still leaves
            // IsConnected false.
            connected = false;
            AlleRioUtilities.InvokeAsText(powershell);
        }

        public bool IsConnected()
        {
            return connected;
        }

        public string InvokePowerCLIExpression(string expression)
        {
            // Without a local scope, variables and functions the expression defines remain in the
            // session for later calls.
            powershell.AddScript(expression);
            return AlleRioUtilities.InvokeAsText(powershell);
        }

        /// <summary>Runs the script as a script block, in a scope of its own.</summary>
        public string InvokePowerCLIScriptBlock(string script)
        {
            // useLocalScope true gives the script its own scope, so what it defines is dropped
            // after this call.
            powershell.AddScript(script, true);
            return AlleRioUtilities.InvokeAsText(powershell);
        }

        public string InvokePowerCLIScriptBlock(string[] scriptLines)
        {
            return InvokePowerCLIScriptBlock(string.Join(Environment.NewLine, scriptLines));
        }

        /// <summary>Dot-sources the script into the session, so that its functions stay defined.</summary>
        public void AddScriptLibrary(string scriptPath, string scriptFilename)
        {
            // The path is Path.Combine of the two parts; the output is discarded, and only an
            // error record, thrown by InvokeAsText, is acted on.
            powershell.AddCommand(Path.Combine(scriptPath, scriptFilename), false);
            AlleRioUtilities.InvokeAsText(powershell);
        }

        public string GetVMHostAdvancedSetting(EntityObjectStringType vmhost, EntityObjectStringType advancedSettingName)
        {
            // Each Get method makes a fresh collector and runs it on the shared session; the
            // result is the XML text from CollectItems.
            return new VMHostAdvancedSetting().Invoke(powershell, vmhost, advancedSettingName);
        }

        public string GetVMHostAcceptanceLevel(EntityObjectStringType vmhost)
        {
            return new VMHostAcceptanceLevel().Invoke(powershell, vmhost);
        }

        public string GetVMHostVibAcceptanceLevel(EntityObjectStringType vmhost)
        {
            return new VMHostVibAcceptanceLevel().Invoke(powershell, vmhost);
        }

        public string GetVMHostVib(EntityObjectStringType vmhost, EntityObjectStringType vib)
        {
            return new VMHostVib().Invoke(powershell, vmhost, vib);
        }

        public string GetVMHostAccount(EntityObjectStringType vmhost, EntityObjectStringType account)
        {
            return new VMHostAccount().Invoke(powershell, vmhost, account);
        }

        public string GetVMHostAuthentication(EntityObjectStringType vmhost)
        {
            return new VMHostAuthentication().Invoke(powershell, vmhost);
        }

        public string GetVMHostBusAdapter(EntityObjectStringType vmhost, EntityObjectStringType busAdapterType)
        {
            return new VMHostBusAdapter().Invoke(powershell, vmhost, busAdapterType);
        }

        public string GetVMHostIscsiHostBusAdapter(EntityObjectStringType vmhost)
        {
            return new VMHostIscsiHostBusAdapter().Invoke(powershell, vmhost);
        }

        public string GetVMHostCoredump(EntityObjectStringType vmhost)
        {
            return new VMHostCoredump().Invoke(powershell, vmhost);
        }

        public string GetVMHostFirewallException(EntityObjectStringType vmhost, EntityObjectStringType exception_name)
        {
            return new VMHostFirewallException().Invoke(powershell, vmhost, exception_name);
        }

        public string GetVMHostLockdown(EntityObjectStringType vmhost)
        {
            return new VMHostLockdown().Invoke(powershell, vmhost);
        }

        public string GetVMHostModule(EntityObjectStringType vmhost, EntityObjectStringType module)
        {
            return new VMHostModule().Invoke(powershell, vmhost, module);
        }

        public string GetVMHostNTPServer(EntityObjectStringType vmhost, EntityObjectStringType ntp_server)
        {
            return new VMHostNTPServer().Invoke(powershell, vmhost, ntp_server);
        }

        public string GetVMHostService(EntityObjectStringType vmhost, EntityObjectStringType service)
        {
            return new VMHostService().Invoke(powershell, vmhost, service);
        }

        public string GetVMHostSnmp(EntityObjectStringType vmhost)
        {
            return new VMHostSnmp().Invoke(powershell, vmhost);
        }

        public string GetVMHostVSwitchPolicy(EntityObjectStringType vmhost, EntityObjectStringType vswitch)
        {
            return new VMHostVSwitchPolicy().Invoke(powershell, vmhost, vswitch);
        }

        public string GetVMHostWebServerSSL(EntityObjectStringType vmhost)
        {
            return new VMHostWebServerSSL().Invoke(powershell, vmhost);
        }

        public string GetVMAdvancedSetting(EntityObjectStringType vm, EntityObjectStringType advancedSettingName)
        {
            return new VMAdvancedSetting().Invoke(powershell, vm, advancedSettingName);
        }

        public string GetVMDevice(EntityObjectStringType vm, EntityObjectVMDeviceType deviceType)
        {
            return new VMDevice().Invoke(powershell, vm, deviceType);
        }

        public string GetVMHardDiskDevice(EntityObjectStringType vm, EntityObjectVMDeviceType deviceType)
        {
            return new VMHardDiskDevice().Invoke(powershell, vm, deviceType);
        }

        public string GetVMResourceConfig(EntityObjectStringType vm)
        {
            return new VMResourceConfig().Invoke(powershell, vm);
        }

        public string GetVirtualPortGroup(EntityObjectStringType portGroupName, EntityObjectStringType virtualSwitchName)
        {
            return new VirtualPortGroup().Invoke(powershell, portGroupName, virtualSwitchName);
        }

        /// <summary>
        /// Runs the script (without one, the pipeline that the session holds) in the session and
        /// makes an item of each object that it writes whose property matchField matches the
        /// entity match: one entity element a (name, datatype), from the object's property of that
        /// name. An error gives one error item.
        /// </summary>
        internal static string CollectItems(PowerShell powershell, string script, string itemName, string matchField, EntityObjectStringType match, params (string Name, string Datatype)[] entities)
        {
            // Each call builds its own document; the root is object, and its OuterXml, e.g.
            // <object><vmhost_lockdown_item>...</vmhost_lockdown_item></object>, is the result.
            XmlDocument xml = new XmlDocument();
            XmlElement root = (XmlElement)xml.AppendChild(xml.CreateElement("object"));
            // Cleared so that errors from earlier runs on the shared session don't fail this one.
            powershell.Streams.Error.Clear();
            try
            {
                // A null script runs whatever commands the caller already placed in the session,
                // as VMHostLockdown does with its pipeline.
                if (script != null)
                {
                    powershell.AddScript(script);
                }
                var results = powershell.Invoke();
                if (powershell.Streams.Error.Count > 0)
                {
                    // Only the first error record's text is kept, unlike InvokeAsText, which joins
                    // them all.
                    throw new InvalidOperationException(powershell.Streams.Error[0].ToString());
                }
                foreach (PSObject result in results)
                {
                    // The property is turned into text by its own ToString, so a boolean compares
                    // as True while its element reads true; a missing property gives null, which
                    // never passes a pattern match.
                    if (matchField != null && !AlleRioUtilities.isMatch(match, result.Properties[matchField]?.Value?.ToString()))
                    {
                        continue;
                    }
                    // Each item holds one child per requested entity, named after the property, in
                    // the order given; a property the object lacks becomes a does-not-exist
                    // element and is not skipped.
                    XmlElement item = (XmlElement)root.AppendChild(xml.CreateElement(itemName));
                    foreach ((string name, string datatype) in entities)
                    {
                        item.AppendChild(AlleRioUtilities.GenerateElement(xml, result, name, datatype, name));
                    }
                }
            }
            catch (Exception ex) when (ex is RuntimeException || ex is InvalidOperationException)
            {
                // Only PowerShell runtime errors and the error-stream case are caught; a
                // NotSupportedException from an unknown operation leaves the method. RemoveAll
                // drops the items already added, so an error gives one error item.
                root.RemoveAll();
                root.AppendChild(AlleRioUtilities.GenerateErrorElement(xml, itemName, ex.Message));
            }
            finally
            {
                // Runs on every path, including a thrown exception, so the shared session never
                // keeps this call's commands.
                powershell.Commands.Clear();
            }
            return root.OuterXml;
        }
    }
}
