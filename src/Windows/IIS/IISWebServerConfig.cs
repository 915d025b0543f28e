/*
 * Builds one row per site of its web server settings. Each setting is found by Lookup across the
 * site's sources, except the physical path, which comes from the site element alone. Only the
 * handler access policy is translated. The other values go to Collect as Lookup returns them,
 * tagged boolean, int or string.
 */
namespace JALNEFEN.Windows.IIS
{
    using System.Linq;

    /// <summary>
    /// Each site's web server settings (system.webServer), looked up in its web.config, then its
    /// location in applicationHost.config, then the server level.
    /// </summary>
    public class IISWebServerConfig
    {
        public string[] Invoke()
        {
            // ToList runs the whole query inside the callback rather than deferring it.
            return IISUtilities.Collect("webserverconfig_item", applicationHost =>
                IISUtilities.Elements(applicationHost, "/configuration/system.applicationHost/sites/site").Select(site =>
                {
                    // The sources are computed once per site and reused by every lookup that
                    // follows.
                    System.Xml.XmlNode[] sources = IISUtilities.SiteSources(applicationHost, site);
                    // physical_path searches only the site itself, at the root virtual directory
                    // of its root application, so none of the other sources is consulted for it.
                    // The three request limits share one element path and are all typed int.
                    return new[]
                    {
                        ("site_name", site.GetAttribute("name"), "string"),
                        ("physical_path", IISUtilities.Lookup(new[] { site }, "application[@path='/']/virtualDirectory[@path='/']", "physicalPath"), "string"),
                        ("directory_browse_enabled", IISUtilities.Lookup(sources, "system.webServer/directoryBrowse", "enabled"), "boolean"),
                        ("anonymous_authentication_enabled", IISUtilities.Lookup(sources, "system.webServer/security/authentication/anonymousAuthentication", "enabled"), "boolean"),
                        ("anonymous_authentication_username", IISUtilities.Lookup(sources, "system.webServer/security/authentication/anonymousAuthentication", "userName"), "string"),
                        ("max_allowed_content_length", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering/requestLimits", "maxAllowedContentLength"), "int"),
                        ("max_url", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering/requestLimits", "maxUrl"), "int"),
                        ("max_query_string", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering/requestLimits", "maxQueryString"), "int"),
                        ("allow_high_bit_characters", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering", "allowHighBitCharacters"), "boolean"),
                        ("allow_double_escaping", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering", "allowDoubleEscaping"), "boolean"),
                        ("allow_unlisted_extensions", IISUtilities.Lookup(sources, "system.webServer/security/requestFiltering/fileExtensions", "allowUnlisted"), "boolean"),
                        ("handler_access_policy", EntityItemAccessTypeType.translate(IISUtilities.Lookup(sources, "system.webServer/handlers", "accessPolicy")), "string"),
                        ("http_error_mode", IISUtilities.Lookup(sources, "system.webServer/httpErrors", "errorMode"), "string"),
                    };
                }).ToList());
        }
    }
}
