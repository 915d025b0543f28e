// Stand-in for the jni4net runtime: the JNI environment and the native method table.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace net.sf.jni4net.jni
{
    public interface IJvmProxy
    {
    }

    /// <summary>
    /// The environment of the "JVM": one table of the objects that Java holds (a handle is an index
    /// into it, 0 is null) and the exception left pending by the last native call.
    /// </summary>
    public sealed class JNIEnv
    {
        private readonly List<object> objects = new List<object> { null };

        internal JNIEnv()
        {
            Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        internal IntPtr Pointer { get; }

        internal Exception Pending { get; set; }

        public static JNIEnv Wrap(IntPtr envp)
        {
            return (JNIEnv)GCHandle.FromIntPtr(envp).Target;
        }

        /// <summary>Leaves the exception pending, as Java sees it when the native returns.</summary>
        public void ThrowExisting(Exception ex)
        {
            Pending = ex;
        }

        internal int Add(object value)
        {
            if (value == null)
            {
                return 0;
            }
            objects.Add(value);
            return objects.Count - 1;
        }

        internal object Get(int handle)
        {
            return objects[handle];
        }
    }

    public sealed class JNINativeMethod
    {
        private JNINativeMethod(string name, string signature, MethodInfo method)
        {
            Name = name;
            Signature = signature;
            Method = method;
        }

        public string Name { get; }
        public string Signature { get; }
        internal MethodInfo Method { get; }

        public static JNINativeMethod Create(Type type, string javaName, string clrName, string signature)
        {
            MethodInfo method = type.GetMethod(clrName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new MissingMethodException(type.FullName, clrName);
            return new JNINativeMethod(javaName, signature, method);
        }
    }
}
