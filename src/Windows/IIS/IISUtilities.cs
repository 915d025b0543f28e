namespace JALNEFEN.Windows.IIS
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Reads the IIS configuration (%windir%\system32\inetsrv\config\applicationHost.config and
    /// each site's web.config) through the five configuration collectors.
    /// </summary>
    public class IISUtilities
    {
        public string[] GetApplicationHostConfig()
        {
            return new IISApplicationHostConfig().Invoke();
        }

        public string[] GetIISWebServerConfig()
        {
            return new IISWebServerConfig().Invoke();
        }

        public string[] GetIISApplicationPool()
        {
            return new IISApplicationPool().Invoke();
        }

        public string[] GetIISSiteBindings()
        {
            return new IISSiteBindings().Invoke();
        }

        public string[] GetIISSiteSystemWeb()
        {
            return new IISSiteSystemWeb().Invoke();
        }

        /// <summary>
        /// Makes an item of each entity list that items gives for applicationHost.config, an
        /// entity a (name, value, datatype); a file that can't be read gives one error item.
        /// </summary>
        internal static string[] Collect(string itemName, Func<XmlDocument, IEnumerable<(string Name, string Value, string Datatype)[]>> items)
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = (XmlElement)xml.AppendChild(xml.CreateElement("object"));
            try
            {
                XmlDocument applicationHost = new XmlDocument();
                applicationHost.Load(Path.Combine(Environment.GetEnvironmentVariable("windir") ?? "", "system32", "inetsrv", "config", "applicationHost.config"));
                foreach ((string Name, string Value, string Datatype)[] entities in items(applicationHost))
                {
                    XmlElement item = (XmlElement)root.AppendChild(xml.CreateElement(itemName));
                    foreach ((string name, string value, string datatype) in entities)
                    {
                        item.AppendChild(AlleRioUtilities.GenerateElement(xml, value, datatype, name));
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException)
            {
                root.RemoveAll();
                root.AppendChild(AlleRioUtilities.GenerateErrorElement(xml, itemName, ex.Message));
            }
            return AlleRioUtilities.ObjectToItems(root, itemName);
        }

        internal static IEnumerable<XmlElement> Elements(XmlNode node, string path)
        {
            return node.SelectNodes(path).OfType<XmlElement>();
        }

        /// <summary>The locations of a configuration file that apply to its own level: without a path, or with "" or ".".</summary>
        internal const string HereLocations = "/configuration/location[not(@path) or @path='' or @path='.']";

        /// <summary>
        /// Where the site's configuration is looked up, first to last: its web.config, the
        /// location of applicationHost.config that names it, the server level.
        /// </summary>
        internal static XmlNode[] SiteSources(XmlDocument applicationHost, XmlElement site)
        {
            List<XmlNode> sources = new List<XmlNode>();
            string physicalPath = (site.SelectSingleNode("application[@path='/']/virtualDirectory[@path='/']") as XmlElement)?.GetAttribute("physicalPath");
            string webConfig = Path.Combine(Environment.ExpandEnvironmentVariables(physicalPath ?? ""), "web.config");
            if (physicalPath != null && File.Exists(webConfig))
            {
                XmlDocument document = new XmlDocument();
                document.Load(webConfig);
                sources.Add(document.DocumentElement);
                sources.AddRange(Elements(document, HereLocations));
            }
            sources.AddRange(Elements(applicationHost, "/configuration/location").Where(l => l.GetAttribute("path") == site.GetAttribute("name")));
            sources.Add(applicationHost.DocumentElement);
            sources.AddRange(Elements(applicationHost, HereLocations));
            return sources.ToArray();
        }

        /// <summary>The attribute of the element at path under the first source that holds it; null where none does.</summary>
        internal static string Lookup(IEnumerable<XmlNode> sources, string path, string attribute)
        {
            return sources.Select(s => (s?.SelectSingleNode(path) as XmlElement)?.GetAttributeNode(attribute)?.Value).FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// The enumeration's name, as IIS and .NET spell it, for a stored name in any case or a
        /// number; flags joined with ", "; null or empty gives ""; an unknown value comes back unchanged.
        /// </summary>
        internal static string Translate<TEnum>(string value) where TEnum : struct, Enum
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            return Enum.TryParse(value, true, out TEnum result) ? result.ToString() : value;
        }
    }
}
