namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored cookieless mode into the name that IIS gives it; true and false
    /// stand for UseUri and UseCookies.
    /// </summary>
    public class EntityItemCookielessType
    {
        private enum Cookieless
        {
            UseUri = 0, UseCookies = 1, AutoDetect = 2, UseDeviceProfile = 3,
        }

        public static string translate(string val)
        {
            return string.Equals(val, "true", System.StringComparison.OrdinalIgnoreCase) ? "UseUri" : string.Equals(val, "false", System.StringComparison.OrdinalIgnoreCase) ? "UseCookies" : IISUtilities.Translate<Cookieless>(val);
        }
    }
}
