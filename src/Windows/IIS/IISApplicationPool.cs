namespace JALNEFEN.Windows.IIS
{
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Each application pool: its identity type and how many applications run in it.
    /// </summary>
    public class IISApplicationPool
    {
        public string[] Invoke()
        {
            return IISUtilities.Collect("applicationpool_item", applicationHost =>
            {
                XmlNode pools = applicationHost.SelectSingleNode("/configuration/system.applicationHost/applicationPools");
                XmlNode sites = applicationHost.SelectSingleNode("/configuration/system.applicationHost/sites");
                // An application without a pool of its own runs in its site's default pool, else the server's.
                string[] poolOfApplication = IISUtilities.Elements(sites, "site/application")
                    .Select(a => a.GetAttributeNode("applicationPool")?.Value ?? IISUtilities.Lookup(new[] { a.ParentNode, sites }, "applicationDefaults", "applicationPool"))
                    .ToArray();
                return IISUtilities.Elements(pools, "add").Select(pool => new[]
                {
                    ("applicationpool_name", pool.GetAttribute("name"), "string"),
                    ("identity_type", IISUtilities.Lookup(new[] { pool, pools.SelectSingleNode("applicationPoolDefaults") }, "processModel", "identityType"), "string"),
                    ("application_count", poolOfApplication.Count(p => p == pool.GetAttribute("name")).ToString(), "int"),
                }).ToList();
            });
        }
    }
}
