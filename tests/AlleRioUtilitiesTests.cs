/*
 * Calls the static helpers of AlleRioUtilities through the Jvm bridge and checks the XML elements,
 * booleans and PowerShell text they return. Every element-producing call goes through Generate,
 * which puts the shared XmlDocument first in the argument list and asserts that the result belongs
 * to that same document. The filter tests link isMatch and BuildWhereClause: the where clause runs
 * in PowerShell over a fixed list of names and must select exactly the names isMatch accepts.
 * Later tests run the generated foreach expressions and pipeline commands against a PowerShell
 * session that is connected with Connect-VIServer.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Xml;
using net.sf.jni4net;
using Xunit;
using static JALNEFEN.Tests.Java;

namespace JALNEFEN.Tests
{
    public class AlleRioUtilitiesTests
    {
        private const string Utilities = "JALNEFEN.AlleRioUtilities";
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own
        /// document and elements from one test never appear in another.
        /// </summary>
        private readonly XmlDocument xml = new XmlDocument();

        private XmlElement Generate(string method, params object[] args)
        {
            // The document always goes first, so Generate("GenerateElement", "161", "int", "port")
            // becomes GenerateElement(xml, "161", "int", "port"); any result that is not an
            // XmlElement fails the IsType check.
            XmlElement element = Assert.IsType<XmlElement>(Jvm.CallStatic(Utilities, method, new object[] { xml }.Concat(args).ToArray()));
            // The element must come from the shared document, because appending a node that
            // belongs to another XmlDocument throws unless it is imported first.
            Assert.Same(xml, element.OwnerDocument);
            return element;
        }

        [Fact]
        public void GenerateElementFromAString()
        {
            Assert.Equal("<port datatype=\"int\">161</port>", Generate("GenerateElement", "161", "int", "port").OuterXml);
            // A null or empty value gives a self-closing element with status "does not exist"; a
            // trailing true keeps the empty element with an explicit end tag and no status
            // attribute.
            Assert.Equal("<domain datatype=\"string\" status=\"does not exist\" />", Generate("GenerateElement", "", "string", "domain").OuterXml);
            Assert.Equal("<domain datatype=\"string\" status=\"does not exist\" />", Generate("GenerateElement", null, "string", "domain").OuterXml);
            Assert.Equal("<domain datatype=\"string\"></domain>", Generate("GenerateElement", "", "string", "domain", true).OuterXml);
        }

        [Fact]
        public void GenerateElementFromAPropertyFormatsBooleansAndLists()
        {
            // The three note properties cover the formatting cases checked below: a boolean, an
            // array and an empty string.
            PSObject result = new PSObject();
            result.Properties.Add(new PSNoteProperty("Enable", true));
            result.Properties.Add(new PSNoteProperty("Communities", new object[] { "public", "lab" }));
            result.Properties.Add(new PSNoteProperty("Domain", ""));

            Assert.True((bool)Jvm.CallStatic(Utilities, "ValueExists", result, "Enable"));
            Assert.False((bool)Jvm.CallStatic(Utilities, "ValueExists", result, "Missing"));
            // Booleans come out in lower case, and arrays are joined with a comma and a space, so
            // { "public", "lab" } becomes "public, lab".
            Assert.Equal("true", Generate("GenerateElement", result, "Enable", "boolean", "enabled").InnerText);
            Assert.Equal("public, lab", Generate("GenerateElement", result, "Communities", "string", "communities").InnerText);
            // An absent property and a property that holds an empty string both get status "does
            // not exist"; the trailing true flag removes the status only in the case where the
            // property is present but empty.
            Assert.Equal("does not exist", Generate("GenerateElement", result, "Missing", "string", "missing").GetAttribute("status"));
            Assert.Equal("does not exist", Generate("GenerateElement", result, "Domain", "string", "domain").GetAttribute("status"));
            Assert.False(Generate("GenerateElement", result, "Domain", "string", "domain", true).HasAttribute("status"));
        }

        [Fact]
        public void StatusElements()
        {
            // GenerateNotCollected keeps the datatype; GenerateErrorElement leaves it out and
            // nests the message as a child element; GenerateNilElement marks the element
            // nil="true" in the XML Schema instance namespace.
            Assert.Equal("<port datatype=\"int\" status=\"not collected\" />", Generate("GenerateNotCollected", "port", "int").OuterXml);
            Assert.Equal("<vmhost_vib_item status=\"error\"><message>refused</message></vmhost_vib_item>", Generate("GenerateErrorElement", "vmhost_vib_item", "refused").OuterXml);
            XmlElement nil = Generate("GenerateNilElement", "role");
            Assert.Equal("true", nil.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance"));
        }

        /// <summary>
        /// Each row gives an operation, the entity value, one name that must match and one that
        /// must not; for pattern match the value is a regular expression, so "^esx0[12]$" accepts
        /// esx02 and rejects esx03.
        /// </summary>
        [Theory]
        [InlineData("equals", "esx01", "esx01", "ESX01")]
        [InlineData("not equal", "esx01", "esx02", "esx01")]
        [InlineData("case insensitive equals", "esx01", "ESX01", "esx02")]
        [InlineData("case insensitive not equal", "esx01", "esx02", "ESX01")]
        [InlineData("pattern match", "^esx0[12]$", "esx02", "esx03")]
        public void IsMatchForEachOperation(string operation, string value, string matching, string other)
        {
            Assert.True((bool)Jvm.CallStatic(Utilities, "isMatch", Entity(value, operation), matching));
            Assert.False((bool)Jvm.CallStatic(Utilities, "isMatch", Entity(value, operation), other));
        }

        [Fact]
        public void NullEntityMatchesAndUnknownOperationThrows()
        {
            // A null entity means no filter: isMatch accepts any name and BuildWhereClause returns
            // the PowerShell literal $true. An operation outside the five known names throws
            // NotSupportedException.
            Assert.True((bool)Jvm.CallStatic(Utilities, "isMatch", null, "anything"));
            Assert.Equal("$true", Jvm.CallStatic(Utilities, "BuildWhereClause", "Name", null).ToString());
            Assert.Throws<NotSupportedException>(() => Jvm.CallStatic(Utilities, "isMatch", Entity("x", "greater than"), "x"));
        }

        /// <summary>
        /// The values include a straight apostrophe, a curly apostrophe and mixed case, so the
        /// quoting and case handling in the generated clause must agree with isMatch.
        /// </summary>
        [Theory]
        [InlineData("equals", "it's")]
        [InlineData("equals", "it’s")]
        [InlineData("not equal", "it's")]
        [InlineData("case insensitive equals", "IT'S")]
        [InlineData("case insensitive not equal", "Esx01")]
        [InlineData("pattern match", "^[a-z]+0")]
        public void WhereClauseSelectsWhatIsMatchSelects(string operation, string value)
        {
            string[] names = { "esx01", "ESX01", "it's", "it’s", "web01" };
            JavaObject entity = Entity(value, operation);
            string clause = Jvm.CallStatic(Utilities, "BuildWhereClause", "Name", entity).ToString();

            // In the PowerShell literals the straight quote is doubled inside 'it''s' and the
            // curly one sits in a double-quoted string; each name becomes an object with a Name
            // property, the clause filters them, and the names that pass come back one per line.
            string selected = (string)Jvm.CallStatic("JALNEFEN.AlleRio", "InvokeExpression",
                "'esx01', 'ESX01', 'it''s', \"it’s\", 'web01' | ForEach-Object { [pscustomobject]@{ Name = $_ } } | Where-Object { " + clause + " } | ForEach-Object Name");

            // The expected list comes from isMatch itself, so the test passes for any operation as
            // long as both paths select the same names in the same order.
            Assert.Equal(names.Where(n => (bool)Jvm.CallStatic(Utilities, "isMatch", entity, n)), selected.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ForeachExpressions()
        {
            // equals becomes -ceq and pattern match becomes -cmatch, both case-sensitive, with the
            // value single-quoted inside the Where-Object block.
            Assert.Equal("foreach ($vmhost in (Get-VMHost | Where-Object { $_.Name -ceq 'esx01' }))", Jvm.CallStatic(Utilities, "BuildVMHostForeachExpression", Entity("esx01")));
            Assert.Equal("foreach ($vm in (Get-VM | Where-Object { $_.Name -cmatch '^web' }))", Jvm.CallStatic(Utilities, "BuildVMForeachExpression", Entity("^web", "pattern match")));
        }

        [Fact]
        public void AddCommandsSelectHostsAndVMsInThePipeline()
        {
            JavaObject esx02 = Entity("esx02.lab.test");
            using PowerShell powershell = PowerShell.Create();
            // The session imports the module and connects first; Commands.Clear then removes that
            // script, so Invoke runs only the command added next.
            powershell.AddScript("Import-Module VMware.VimAutomation.Core; Connect-VIServer vcenter.lab.test -User administrator@vsphere.local -Password Lab-Passw0rd").Invoke();
            powershell.Commands.Clear();

            Jvm.CallStatic(Utilities, "AddVMHostCommand", powershell, esx02);
            // The entity filters the host pipeline, so Invoke returns just the one matching host
            // object.
            Assert.Equal(new[] { "esx02.lab.test" }, powershell.Invoke().Select(h => h.Properties["Name"].Value));
            powershell.Commands.Clear();
            // With not equal, db01 is excluded and only web01 may remain in the result.
            Jvm.CallStatic(Utilities, "AddVMCommand", powershell, Entity("db01", "not equal"));
            Assert.Equal(new[] { "web01" }, powershell.Invoke().Select(h => h.Properties["Name"].Value));
        }

        [Fact]
        public void ObjectToItemsGivesTheItemsOfThatName()
        {
            XmlElement root = xml.CreateElement("object");
            // Two a_item children sit around a b_item, so ObjectToItems must skip the other names,
            // keep document order and return the outer XML of each item.
            root.InnerXml = "<a_item><n>1</n></a_item><b_item /><a_item><n>2</n></a_item>";

            Assert.Equal(new[] { "<a_item><n>1</n></a_item>", "<a_item><n>2</n></a_item>" }, Jvm.CallStatic(Utilities, "ObjectToItems", root, "a_item"));
        }

        [Fact]
        public void NoIISVersionWithoutARegistry()
        {
            // When no IIS version can be read from a registry, the result is 0 and no exception is
            // thrown.
            Assert.Equal(0, Jvm.CallStatic(Utilities, "GetIISMajorVersion"));
        }
    }
}
