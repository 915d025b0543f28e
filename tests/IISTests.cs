/*
 * Checks the IISUtilities collectors against a fixed IIS configuration. Each Get call runs one
 * collector through the Jvm bridge and turns its item strings into dictionaries keyed by field
 * name. Values are compared as strings, and "(does not exist)" stands wherever the configuration
 * leaves a setting out. Further tests check three things: each per-collector class returns exactly
 * what the matching IISUtilities method returns, a missing applicationHost.config becomes a single
 * error item, and each enumeration's translate maps numbers and names to their canonical spelling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using net.sf.jni4net;
using Xunit;
using static JALNEFEN.Tests.Java;

namespace JALNEFEN.Tests
{
    public class IISTests
    {
        /// <summary>
        /// Created once per test instance and used both by Get and by the tests that compare
        /// results.
        /// </summary>
        private readonly JavaObject iis = Jvm.New("JALNEFEN.Windows.IIS.IISUtilities");

        private List<Dictionary<string, string>> Get(string method)
        {
            // Returns one dictionary per item; the tests index these by position, so the items
            // must keep configuration order.
            return Items(Jvm.Call(iis, method));
        }

        [Fact]
        public void ServerConfiguration()
        {
            // The server-wide settings come back as exactly one item.
            var server = Assert.Single(Get("GetApplicationHostConfig"));
            Assert.Equal("false", server["not_listed_isapis_allowed"]);
            Assert.Equal("true", server["not_listed_cgis_allowed"]);
            Assert.Equal("%SystemDrive%/inetpub/logs/LogFiles", server["log_directory"]);
        }

        [Fact]
        public void ApplicationPoolsWithIdentityAndApplicationCount()
        {
            var pools = Get("GetIISApplicationPool");
            Assert.Equal(new[] { "DefaultAppPool", "ShopPool", "ReportsPool" }, pools.Select(p => p["applicationpool_name"]));
            Assert.Equal(new[] { "ApplicationPoolIdentity", "NetworkService", "SpecificUser" }, pools.Select(p => p["identity_type"]));
            // application_count counts the applications in each pool, so ShopPool with two
            // applications gives "2".
            Assert.Equal(new[] { "1", "2", "1" }, pools.Select(p => p["application_count"]));
        }

        [Fact]
        public void SiteBindingsSplitTheirInformation()
        {
            // Every binding becomes its own item, with its binding information split into IP
            // address, port and host header. A part the binding leaves out reads "(does not
            // exist)", and IPv6 addresses keep their brackets.
            var bindings = Get("GetIISSiteBindings");
            Assert.Equal(new[] { "Default Web Site", "Default Web Site", "Shop", "Shop", "Shop" }, bindings.Select(b => b["site_name"]));
            Assert.Equal(new[] { "*", "(does not exist)", "127.0.0.1", "*", "[::1]" }, bindings.Select(b => b["ip_address"]));
            Assert.Equal(new[] { "80", "(does not exist)", "8080", "443", "8443" }, bindings.Select(b => b["port"]));
            Assert.Equal(new[] { "(does not exist)", "*", "shop.lab.test", "shop.lab.test", "(does not exist)" }, bindings.Select(b => b["host_header"]));
            // Several SSL flags are joined with ", ", and a binding without flags reads "(does not
            // exist)".
            Assert.Equal(new[] { "(does not exist)", "(does not exist)", "(does not exist)", "Sni", "Sni, CentralCertStore" }, bindings.Select(b => b["ssl_flags"]));
        }

        [Fact]
        public void SystemWebFromWebConfigThenLocationThenServer()
        {
            // Sites come in the order Default Web Site, then Shop; each setting is looked up in
            // the site's web.config, then in a location entry, then at server level.
            var sites = Get("GetIISSiteSystemWeb");
            var defaultSite = sites[0];
            var shop = sites[1];
            Assert.Equal("Windows", defaultSite["authentication_mode"]);
            Assert.Equal("(does not exist)", defaultSite["deployment_retail"]);
            Assert.Equal("RemoteOnly", defaultSite["custom_errors"]);
            Assert.Equal("Forms", shop["authentication_mode"]);
            Assert.Equal("true", shop["forms_require_ssl"]);
            Assert.Equal("UseCookies", shop["forms_cookieless"]);
            Assert.Equal("Encryption", shop["forms_protection"]);
            Assert.Equal("SHA1", shop["forms_credential_format"]);
            Assert.Equal("On", shop["custom_errors"]);
            Assert.Equal("UseUri", shop["session_state_cookieless"]);
            Assert.Equal("TripleDES", shop["machine_key_validation"]);
            Assert.Equal("Medium", shop["trust_level"]);
            Assert.Equal("false", shop["compilation_debug"]);
        }

        [Fact]
        public void WebServerFromWebConfigThenLocationThenServer()
        {
            var sites = Get("GetIISWebServerConfig");
            Assert.Equal(new[] { "%SystemDrive%/inetpub/wwwroot", "%SystemDrive%/inetpub/shop" }, sites.Select(s => s["physical_path"]));
            Assert.Equal(new[] { "false", "true" }, sites.Select(s => s["directory_browse_enabled"]));
            Assert.Equal(new[] { "true", "false" }, sites.Select(s => s["anonymous_authentication_enabled"]));
            Assert.Equal(new[] { "IUSR", "IUSR" }, sites.Select(s => s["anonymous_authentication_username"]));
            Assert.Equal(new[] { "2048", "1024" }, sites.Select(s => s["max_query_string"]));
            Assert.Equal(new[] { "false", "true" }, sites.Select(s => s["allow_double_escaping"]));
            // Access policy flags are listed by name and joined with ", ".
            Assert.Equal(new[] { "Read, Script", "Read, Execute, Script" }, sites.Select(s => s["handler_access_policy"]));
            Assert.Equal(new[] { "DetailedLocalOnly", "Custom" }, sites.Select(s => s["http_error_mode"]));
        }

        [Theory]
        [InlineData("IISApplicationHostConfig", "GetApplicationHostConfig")]
        [InlineData("IISWebServerConfig", "GetIISWebServerConfig")]
        [InlineData("IISApplicationPool", "GetIISApplicationPool")]
        [InlineData("IISSiteBindings", "GetIISSiteBindings")]
        [InlineData("IISSiteSystemWeb", "GetIISSiteSystemWeb")]
        public void OwnProxyGivesTheSameItems(string collector, string method)
        {
            // Invoke on each collector class returns the item strings directly; the array must not
            // be empty and must equal the IISUtilities result element for element.
            string[] own = (string[])Jvm.Call(Jvm.New("JALNEFEN.Windows.IIS." + collector), "Invoke");

            Assert.NotEmpty(own);
            Assert.Equal(Jvm.Call(iis, method), own);
        }

        [Fact]
        public void MissingApplicationHostConfigGivesOneErrorItem()
        {
            string windir = Environment.GetEnvironmentVariable("windir");
            // Pointing windir at a new, nonexistent temp folder makes applicationHost.config
            // impossible to find; the finally block restores the variable so that later tests see
            // the real path.
            Environment.SetEnvironmentVariable("windir", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            try
            {
                // The collector does not throw; it returns a single sitebindings_item with status
                // error, and the message names the missing file.
                string item = Assert.Single((string[])Jvm.Call(iis, "GetIISSiteBindings"));
                Assert.StartsWith("<sitebindings_item status=\"error\"><message>", item);
                Assert.Contains("applicationHost.config", item);
            }
            finally
            {
                Environment.SetEnvironmentVariable("windir", windir);
            }
        }

        /// <summary>
        /// Each row gives a numeric value with the name it must translate to, and a name in other
        /// casing with its canonical spelling.
        /// </summary>
        [Theory]
        [InlineData("EntityItemAccessTypeType", "517", "Read, Execute, Script", "noremotewrite", "NoRemoteWrite")]
        [InlineData("EntityItemBindingSSLFlagsType", "3", "Sni, CentralCertStore", "sni", "Sni")]
        [InlineData("EntityItemCookielessType", "2", "AutoDetect", "true", "UseUri")]
        [InlineData("EntityItemCredentialFormatType", "2", "MD5", "clear", "Clear")]
        [InlineData("EntityItemCustomErrorsType", "0", "RemoteOnly", "OFF", "Off")]
        [InlineData("EntityItemMachineKeyValidationType", "4", "HMACSHA256", "3des", "TripleDES")]
        [InlineData("EntityItemProtectionType", "3", "Validation", "none", "None")]
        [InlineData("EntityItemTrustLevelType", "Minimal", "Minimal", "high", "High")]
        public void TranslateGivesTheEnumerationsName(string type, string number, string numberName, string name, string expectedName)
        {
            string className = "JALNEFEN.Windows.IIS." + type;
            Assert.Equal(numberName, Jvm.CallStatic(className, "translate", number));
            Assert.Equal(expectedName, Jvm.CallStatic(className, "translate", name));
            // Values the enumeration does not know pass through unchanged, and both empty and null
            // come back as the empty string.
            Assert.Equal("Unheard-of", Jvm.CallStatic(className, "translate", "Unheard-of"));
            Assert.Equal("", Jvm.CallStatic(className, "translate", ""));
            // The null is wrapped in an object array so that it reaches the params call as one
            // null argument, not as a null argument list.
            Assert.Equal("", Jvm.CallStatic(className, "translate", new object[] { null }));
        }
    }
}
