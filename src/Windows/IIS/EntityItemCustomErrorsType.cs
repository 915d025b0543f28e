namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the custom errors mode into the name that IIS gives it.
    /// </summary>
    public class EntityItemCustomErrorsType
    {
        private enum CustomErrors
        {
            RemoteOnly = 0, On = 1, Off = 2,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<CustomErrors>(val);
        }
    }
}
