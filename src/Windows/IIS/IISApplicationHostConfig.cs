/*
 * Produces exactly one row for the whole server, each value found by Lookup over the document root
 * and the elements matched by HereLocations.
 */
namespace JALNEFEN.Windows.IIS
{
    using System.Linq;

    /// <summary>
    /// The server's ISAPI and CGI restrictions and its log directory, from applicationHost.config.
    /// </summary>
    public class IISApplicationHostConfig
    {
        public string[] Invoke()
        {
            return IISUtilities.Collect("applicationhostconfig_item", applicationHost =>
            {
                // Prepend puts the document element first, so Lookup receives it ahead of every
                // HereLocations element, and the XmlNode type argument makes the result an XmlNode
                // array.
                System.Xml.XmlNode[] server = IISUtilities.Elements(applicationHost, IISUtilities.HereLocations).Prepend<System.Xml.XmlNode>(applicationHost.DocumentElement).ToArray();
                // The outer array holds that single row.
                return new[]
                {
                    new[]
                    {
                        ("not_listed_isapis_allowed", IISUtilities.Lookup(server, "system.webServer/security/isapiCgiRestriction", "notListedIsapisAllowed"), "boolean"),
                        ("not_listed_cgis_allowed", IISUtilities.Lookup(server, "system.webServer/security/isapiCgiRestriction", "notListedCgisAllowed"), "boolean"),
                        ("log_directory", IISUtilities.Lookup(server, "system.applicationHost/sites/siteDefaults/logFile", "directory"), "string"),
                    },
                };
            });
        }
    }
}
