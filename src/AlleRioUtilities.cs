/*
 * Turns PowerShell objects into the XML entity elements that collectors return, and applies an
 * entity's comparison in two places: isMatch tests a value in C#, while BuildWhereClause writes
 * the same comparison as a PowerShell Where-Object condition so that hosts and VMs are selected
 * inside the session. The VMHost and VM helpers either add Get-VMHost or Get-VM plus that filter
 * to a pipeline, or give a foreach header that a collector script continues with its own block.
 * ToText is the one place that renders values as text, for both InvokeAsText output and elements.
 */
namespace JALNEFEN
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Language;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Microsoft.Win32;

    /// <summary>
    /// Builds the item XML that collectors return, decides whether a collected value matches an
    /// entity, and selects hosts and VMs in PowerShell.
    /// </summary>
    public class AlleRioUtilities
    {
        private const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>Whether the object has the property and a value in it.</summary>
        public static bool ValueExists(PSObject result, string fieldName)
        {
            // A null object, a property the indexer doesn't find, or a null value all give false;
            // an empty string or a false value still counts as existing.
            return result?.Properties[fieldName]?.Value != null;
        }

        public static XmlElement GenerateElement(XmlDocument xml, string fieldValue, string datatype, string elementName)
        {
            return GenerateElement(xml, fieldValue, datatype, elementName, false);
        }

        /// <summary>
        /// An entity element holding the value; a null value, or an empty one unless
        /// emptyValueExists, gives status "does not exist".
        /// </summary>
        public static XmlElement GenerateElement(XmlDocument xml, string fieldValue, string datatype, string elementName, bool emptyValueExists)
        {
            XmlElement element = xml.CreateElement(elementName);
            element.SetAttribute("datatype", datatype);
            // Example: an empty string with emptyValueExists false gives an element with status
            // "does not exist" and no text; with true it gives an element with empty text and no
            // status.
            if (fieldValue == null || (fieldValue.Length == 0 && !emptyValueExists))
            {
                element.SetAttribute("status", "does not exist");
            }
            else
            {
                element.InnerText = fieldValue;
            }
            return element;
        }

        public static XmlElement GenerateElement(XmlDocument xml, PSObject result, string fieldName, string datatype, string elementName)
        {
            return GenerateElement(xml, result, fieldName, datatype, elementName, false);
        }

        /// <summary>
        /// An entity element holding the object's property: booleans as true/false, lists joined
        /// with ", ".
        /// </summary>
        public static XmlElement GenerateElement(XmlDocument xml, PSObject result, string fieldName, string datatype, string elementName, bool emptyValueExists)
        {
            string text = null;
            if (ValueExists(result, fieldName))
            {
                // ToText runs only after ValueExists, so the value is non-null here; a list of 22
                // and 80 comes out as "22, 80".
                text = ToText(result.Properties[fieldName].Value);
            }
            return GenerateElement(xml, text, datatype, elementName, emptyValueExists);
        }

        public static XmlElement GenerateNotCollected(XmlDocument xml, string elementName, string datatype)
        {
            XmlElement element = xml.CreateElement(elementName);
            element.SetAttribute("datatype", datatype);
            element.SetAttribute("status", "not collected");
            return element;
        }

        public static XmlElement GenerateErrorElement(XmlDocument xml, string elementName, string message)
        {
            XmlElement element = xml.CreateElement(elementName);
            element.SetAttribute("status", "error");
            // AppendChild returns the new message element, so its text is set in the same
            // expression; this element has no datatype attribute.
            element.AppendChild(xml.CreateElement("message")).InnerText = message;
            return element;
        }

        public static XmlElement GenerateNilElement(XmlDocument xml, string elementName)
        {
            XmlElement element = xml.CreateElement(elementName);
            element.SetAttribute("nil", XsiNamespace, "true");
            return element;
        }

        public static void AddVMHostCommand(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // The condition from BuildWhereClause becomes a script block on $_, so a null entity
            // gives $true and every host passes; callers append more commands after it.
            powershell.AddCommand("Get-VMHost").AddCommand("Where-Object").AddParameter("FilterScript", ScriptBlock.Create(BuildWhereClause("Name", vmhost).ToString()));
        }

        public static string BuildVMHostForeachExpression(EntityObjectStringType vmhost)
        {
            // Gives only the loop header, e.g. foreach ($vmhost in (Get-VMHost | Where-Object {
            // $_.Name -ceq 'esx01' })); the caller appends the body that uses $vmhost.
            return "foreach ($vmhost in (Get-VMHost | Where-Object { " + BuildWhereClause("Name", vmhost) + " }))";
        }

        public static void AddVMCommand(PowerShell powershell, EntityObjectStringType vm)
        {
            powershell.AddCommand("Get-VM").AddCommand("Where-Object").AddParameter("FilterScript", ScriptBlock.Create(BuildWhereClause("Name", vm).ToString()));
        }

        public static string BuildVMForeachExpression(EntityObjectStringType vm)
        {
            return "foreach ($vm in (Get-VM | Where-Object { " + BuildWhereClause("Name", vm) + " }))";
        }

        /// <summary>The rule of isMatch as a PowerShell condition on $_.fieldName.</summary>
        public static StringBuilder BuildWhereClause(string fieldName, EntityObjectStringType eost)
        {
            if (eost == null)
            {
                return new StringBuilder("$true");
            }
            // Each operation maps to the PowerShell operator with the same case rule as isMatch:
            // c-prefixed operators are case-sensitive, i-prefixed ones ignore case, and -cmatch is
            // a case-sensitive regex.
            string comparison = eost.Operation switch
            {
                "equals" => "-ceq",
                "not equal" => "-cne",
                "case insensitive equals" => "-ieq",
                "case insensitive not equal" => "-ine",
                "pattern match" => "-cmatch",
                _ => throw new NotSupportedException("Unsupported operation: " + eost.Operation),
            };
            // The value is escaped for a single-quoted PowerShell string, so a quote in it can't
            // end the literal: Name, case insensitive equals, O'Neil gives $_.Name -ieq 'O''Neil'.
            // A null value is written as an empty literal.
            return new StringBuilder("$_.").Append(fieldName).Append(' ').Append(comparison)
                .Append(" '").Append(CodeGeneration.EscapeSingleQuotedStringContent(eost.Value ?? "")).Append('\'');
        }

        public static bool isMatch(EntityObjectStringType eost, string itemValue)
        {
            if (eost == null)
            {
                return true;
            }
            // Unknown operations throw here and in BuildWhereClause, so a new operation has to be
            // added to both.
            switch (eost.Operation)
            {
                case "equals":
                    return string.Equals(itemValue, eost.Value, StringComparison.Ordinal);
                case "not equal":
                    return !string.Equals(itemValue, eost.Value, StringComparison.Ordinal);
                case "case insensitive equals":
                    return string.Equals(itemValue, eost.Value, StringComparison.OrdinalIgnoreCase);
                case "case insensitive not equal":
                    return !string.Equals(itemValue, eost.Value, StringComparison.OrdinalIgnoreCase);
                case "pattern match":
                    // A null item value never matches a pattern, though it can pass not equal; the
                    // pattern is unanchored, so it may match anywhere in the value.
                    return itemValue != null && Regex.IsMatch(itemValue, eost.Value ?? "");
                default:
                    throw new NotSupportedException("Unsupported operation: " + eost.Operation);
            }
        }

        /// <summary>The OuterXml of each item element of that name under the object element.</summary>
        public static string[] ObjectToItems(XmlElement obj, string itemElementName)
        {
            return obj.ChildNodes.OfType<XmlElement>().Where(e => e.Name == itemElementName).Select(e => e.OuterXml).ToArray();
        }

        /// <summary>MajorVersion under HKLM\SOFTWARE\Microsoft\InetStp; 0 where it is absent.</summary>
        public static int GetIISMajorVersion()
        {
            if (!OperatingSystem.IsWindows())
            {
                return 0;
            }
            // A missing key gives null, a missing value gives the null default, and a value that
            // isn't a DWORD fails the int? cast; all three end as 0.
            return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp", "MajorVersion", null) as int? ?? 0;
        }

        /// <summary>
        /// Runs what the PowerShell holds and gives its output as text, a line an object; an error
        /// that PowerShell reports is thrown with its text.
        /// </summary>
        internal static string InvokeAsText(PowerShell powershell)
        {
            // The session is shared between calls, so errors left from an earlier run are cleared
            // before this one is judged.
            powershell.Streams.Error.Clear();
            try
            {
                var output = powershell.Invoke();
                if (powershell.Streams.Error.Count > 0)
                {
                    // Any error record fails the whole call, even when output was produced; the
                    // records are joined one per line.
                    throw new InvalidOperationException(string.Join(Environment.NewLine, powershell.Streams.Error.Select(e => e.ToString())));
                }
                return string.Join(Environment.NewLine, output.Select(ToText));
            }
            finally
            {
                // Runs even on failure, so the next caller starts with an empty pipeline instead
                // of rerunning these commands.
                powershell.Commands.Clear();
            }
        }

        private static string ToText(object value)
        {
            if (value is PSObject ps)
            {
                // For a [pscustomobject] the wrapper's own string form is used; any other wrapper
                // is unwrapped so the cases below see the real type.
                value = ps.BaseObject is PSCustomObject ? ps.ToString() : ps.BaseObject;
            }
            switch (value)
            {
                case null:
                    return null;
                case bool flag:
                    return flag ? "true" : "false";
                // Comes before IEnumerable because a string is itself enumerable and would
                // otherwise be split into characters.
                case string text:
                    return text;
                case IEnumerable list:
                    return string.Join(", ", list.Cast<object>().Select(ToText));
                default:
                    // Invariant culture keeps number formats from varying by machine, e.g. 1.5
                    // never becomes 1,5.
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
