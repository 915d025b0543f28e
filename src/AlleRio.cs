namespace JALNEFEN
{
    using System.Management.Automation;
    using JALNEFEN.Wrappers;

    /// <summary>
    /// Keeps one string value for the Java side and runs PowerShell expressions for it.
    /// </summary>
    public class AlleRio
    {
        private static string someValue;

        public static void SetSomeValue(string new_value)
        {
            someValue = new_value;
        }

        public static string GetSomeValue()
        {
            return someValue;
        }

        /// <summary>
        /// Runs the expression in a PowerShell session of its own and gives its output as text, a
        /// line an object; an error that PowerShell reports is thrown with its text.
        /// </summary>
        public static string InvokeExpression(string expression)
        {
            using (PowerShell powershell = PowerShell.Create())
            {
                powershell.AddScript(expression);
                return AlleRioUtilities.InvokeAsText(powershell);
            }
        }

        public static StringDictionary GetDictionary()
        {
            StringDictionary dictionary = new StringDictionary();
            dictionary["SomeValue"] = someValue;
            return dictionary;
        }
    }
}
