namespace JALNEFEN.Wrappers
{
    /// <summary>
    /// A string to string dictionary that Java holds as a proxy.
    /// </summary>
    public class StringDictionary : global::System.Collections.Generic.Dictionary<string, string>
    {
    }
}
