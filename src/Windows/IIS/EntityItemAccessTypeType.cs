namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored value of the handlers access policy into the name that IIS gives it.
    /// </summary>
    public class EntityItemAccessTypeType
    {
        [System.Flags]
        private enum AccessType
        {
            None = 0, Read = 1, Write = 2, Execute = 4, Source = 16, Script = 512, NoRemoteWrite = 1024, NoRemoteRead = 4096, NoRemoteExecute = 8192, NoRemoteScript = 16384,
        }

        public static string translate(string val)
        {
            return IISUtilities.Translate<AccessType>(val);
        }
    }
}
