/*
 * Builds one row per site of its ASP.NET settings, each read by Lookup across the sources that
 * SiteSources returns for that site. Enumerated settings such as cookieless mode, protection,
 * credential format, custom errors, machine key validation and trust level pass through the
 * matching translate method. Flags go to Collect as Lookup returns them, typed boolean.
 */
namespace JALNEFEN.Windows.IIS
{
    using System.Linq;

    /// <summary>
    /// Each site's ASP.NET settings (system.web), looked up in its web.config, then its location
    /// in applicationHost.config, then the server level.
    /// </summary>
    public class IISSiteSystemWeb
    {
        public string[] Invoke()
        {
            // ToList builds every row inside the callback instead of leaving a deferred query that
            // would read the document later.
            return IISUtilities.Collect("sitesystemweb_item", applicationHost =>
                IISUtilities.Elements(applicationHost, "/configuration/system.applicationHost/sites/site").Select(site =>
                {
                    // The sources are computed once per site and shared by every lookup in its
                    // row.
                    System.Xml.XmlNode[] sources = IISUtilities.SiteSources(applicationHost, site);
                    // site_name comes straight from the site element rather than from the sources,
                    // and both cookieless settings, forms and session state, use the same
                    // EntityItemCookielessType translation.
                    return new[]
                    {
                        ("site_name", site.GetAttribute("name"), "string"),
                        ("authentication_mode", IISUtilities.Lookup(sources, "system.web/authentication", "mode"), "string"),
                        ("forms_require_ssl", IISUtilities.Lookup(sources, "system.web/authentication/forms", "requireSSL"), "boolean"),
                        ("forms_cookieless", EntityItemCookielessType.translate(IISUtilities.Lookup(sources, "system.web/authentication/forms", "cookieless")), "string"),
                        ("forms_protection", EntityItemProtectionType.translate(IISUtilities.Lookup(sources, "system.web/authentication/forms", "protection")), "string"),
                        ("forms_credential_format", EntityItemCredentialFormatType.translate(IISUtilities.Lookup(sources, "system.web/authentication/forms/credentials", "passwordFormat")), "string"),
                        ("deployment_retail", IISUtilities.Lookup(sources, "system.web/deployment", "retail"), "boolean"),
                        ("compilation_debug", IISUtilities.Lookup(sources, "system.web/compilation", "debug"), "boolean"),
                        ("custom_errors", EntityItemCustomErrorsType.translate(IISUtilities.Lookup(sources, "system.web/customErrors", "mode")), "string"),
                        ("session_state_cookieless", EntityItemCookielessType.translate(IISUtilities.Lookup(sources, "system.web/sessionState", "cookieless")), "string"),
                        ("http_only_cookies", IISUtilities.Lookup(sources, "system.web/httpCookies", "httpOnlyCookies"), "boolean"),
                        ("trace_enabled", IISUtilities.Lookup(sources, "system.web/trace", "enabled"), "boolean"),
                        ("machine_key_validation", EntityItemMachineKeyValidationType.translate(IISUtilities.Lookup(sources, "system.web/machineKey", "validation")), "string"),
                        ("trust_level", EntityItemTrustLevelType.translate(IISUtilities.Lookup(sources, "system.web/trust", "level")), "string"),
                    };
                }).ToList());
        }
    }
}
