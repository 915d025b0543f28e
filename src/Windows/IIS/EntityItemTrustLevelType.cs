namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the code access security trust level into the name that IIS gives it.
    /// </summary>
    public class EntityItemTrustLevelType
    {
        private enum TrustLevel
        {
            Full, High, Medium, Low, Minimal,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<TrustLevel>(val);
        }
    }
}
