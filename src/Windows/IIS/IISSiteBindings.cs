/*
 * Yields one row per binding element of every site, splitting bindingInformation at its last two
 * colons into address, port and host header.
 */
namespace JALNEFEN.Windows.IIS
{
    using System.Linq;

    /// <summary>
    /// Each binding of each site: protocol, the address, port and host header of its binding
    /// information ("address:port:host"), and its SSL flags.
    /// </summary>
    public class IISSiteBindings
    {
        public string[] Invoke()
        {
            // SelectMany flattens the per-site binding rows into one list, and each row repeats
            // its site's name.
            return IISUtilities.Collect("sitebindings_item", applicationHost =>
                IISUtilities.Elements(applicationHost, "/configuration/system.applicationHost/sites/site").SelectMany(site =>
                    IISUtilities.Elements(site, "bindings/binding").Select(binding =>
                    {
                        string information = binding.GetAttribute("bindingInformation");
                        // Both searches run from the end, so colons inside the address stay in
                        // ip_address. For example, "*:443:" gives hostStart 5 and portStart 1,
                        // which yield "*", "443" and an empty host header.
                        int hostStart = information.LastIndexOf(':');
                        // Max keeps the start index from going negative when the string has no
                        // colon.
                        int portStart = information.LastIndexOf(':', System.Math.Max(hostStart - 1, 0));
                        return new[]
                        {
                            ("site_name", site.GetAttribute("name"), "string"),
                            ("protocol", binding.GetAttribute("protocol"), "string"),
                            ("ip_address", information.Substring(0, System.Math.Max(portStart, 0)), "string"),
                            ("port", information.Substring(portStart + 1, System.Math.Max(hostStart - portStart - 1, 0)), "int"),
                            ("host_header", information.Substring(hostStart + 1), "string"),
                            ("ssl_flags", EntityItemBindingSSLFlagsType.translate(binding.GetAttributeNode("sslFlags")?.Value), "string"),
                        };
                    })).ToList());
        }
    }
}
