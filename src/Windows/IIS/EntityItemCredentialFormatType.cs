namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the password format of forms credentials into the name that IIS gives it.
    /// </summary>
    public class EntityItemCredentialFormatType
    {
        private enum CredentialFormat
        {
            Clear = 0, SHA1 = 1, MD5 = 2,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<CredentialFormat>(val);
        }
    }
}
