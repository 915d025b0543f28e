using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using net.sf.jni4net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALNEFEN.Tests
{
    /// <summary>
    /// The Java side, as the tests play it: one Bridge with the assembly registered, and the
    /// environment that points PowerShell and IIS at the stand-ins in stubs/.
    /// </summary>
    public static class Java
    {
        public static readonly string Stubs = FindStubs();
        public static readonly Bridge Jvm = Start();

        private static string FindStubs()
        {
            DirectoryInfo directory = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "Program.slnx")))
            {
                directory = directory.Parent;
            }
            return Path.Combine(directory.FullName, "stubs");
        }

        private static Bridge Start()
        {
            Environment.SetEnvironmentVariable("PSModulePath", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PSModulePath"));
            Environment.SetEnvironmentVariable("windir", Path.Combine(Stubs, "Windows"));
            Environment.SetEnvironmentVariable("SystemDrive", Stubs);
            Bridge bridge = new Bridge();
            bridge.Register(typeof(AlleRio).Assembly);
            return bridge;
        }

        public static JavaObject Entity(string value, string operation = "equals", string className = "JALNEFEN.EntityObjectStringType")
        {
            JavaObject entity = Jvm.New(className);
            Jvm.Call(entity, "setValue", value);
            Jvm.Call(entity, "setOperation", operation);
            return entity;
        }

        public static JavaObject All => Entity(".*", "pattern match");

        /// <summary>The items of an object element (or of item strings), each as entity name to text, or to "(status)".</summary>
        public static List<Dictionary<string, string>> Items(object result)
        {
            IEnumerable<XElement> items = result is string[] strings
                ? strings.Select(XElement.Parse)
                : XElement.Parse((string)result).Elements();
            return items.Select(item => item.Elements().ToDictionary(
                e => e.Name.LocalName,
                e => e.Attribute("status") is XAttribute status ? "(" + status.Value + ")" : e.Value)).ToList();
        }
    }
}
