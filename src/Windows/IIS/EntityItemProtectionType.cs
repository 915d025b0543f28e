namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the forms authentication cookie protection into the name that IIS gives it.
    /// </summary>
    public class EntityItemProtectionType
    {
        private enum Protection
        {
            All = 0, None = 1, Encryption = 2, Validation = 3,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<Protection>(val);
        }
    }
}
