namespace JALNEFEN.Windows.IIS
{
    /// <summary>
    /// Translates a stored machine key validation algorithm into the name that IIS gives it;
    /// 3DES stands for TripleDES.
    /// </summary>
    public class EntityItemMachineKeyValidationType
    {
        private enum MachineKeyValidation
        {
            MD5 = 0, SHA1 = 1, TripleDES = 2, AES = 3, HMACSHA256 = 4, HMACSHA384 = 5, HMACSHA512 = 6,
        }

        public static string translate(string val)
        {
            return string.Equals(val, "3DES", System.StringComparison.OrdinalIgnoreCase) ? "TripleDES" : IISUtilities.Translate<MachineKeyValidation>(val);
        }
    }
}
