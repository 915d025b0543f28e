namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the SSL flags of a binding into the name that IIS gives it.
    /// </summary>
    public class EntityItemBindingSSLFlagsType
    {
        [System.Flags]
        private enum BindingSSLFlags
        {
            None = 0, Sni = 1, CentralCertStore = 2,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<BindingSSLFlags>(val);
        }
    }
}
