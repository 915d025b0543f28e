// Stand-in for the JVM side of the jni4net bridge: it registers the natives of an assembly's
// proxies as RegisterNatives would, constructs Java objects through their __ctor natives and calls
// natives with arguments converted as Java passes them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace net.sf.jni4net
{
    /// <summary>An object that "Java" holds: an instance of a proxied class and the CLR object bound to it.</summary>
    public sealed class JavaObject
    {
        internal JavaObject(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; }
        internal int Handle { get; set; }
        internal object Real { get; set; }
    }

    public sealed class Bridge
    {
        private sealed class JavaClass
        {
            public Type ClrType;
            public int Handle;
            public List<JNINativeMethod> Natives;
        }

        private readonly JNIEnv env = new JNIEnv();
        private readonly Dictionary<Type, JavaClass> classes = new Dictionary<Type, JavaClass>();

        /// <summary>Registers every proxy of the assembly: InitJNI, then the natives that __Init lists.</summary>
        public void Register(Assembly assembly)
        {
            foreach (Type proxy in assembly.GetTypes())
            {
                JavaProxyAttribute attribute = proxy.GetCustomAttribute<JavaProxyAttribute>();
                if (attribute == null)
                {
                    continue;
                }
                java.lang.Class javaClass = new java.lang.Class(env, attribute.ClrType.FullName);
                object[] initArgs = { env, javaClass };
                proxy.GetMethod("InitJNI", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, initArgs);
                classes[attribute.ClrType] = new JavaClass
                {
                    ClrType = attribute.ClrType,
                    Handle = env.Add(javaClass),
                    Natives = (List<JNINativeMethod>)proxy.GetMethod("__Init", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, initArgs),
                };
            }
        }

        /// <summary>new X() in Java: the proxy's __ctorX0 native creates and binds the CLR object.</summary>
        public JavaObject New(string className)
        {
            JavaClass javaClass = Find(className);
            JavaObject obj = new JavaObject(className);
            obj.Handle = env.Add(obj);
            // Java's new X() runs the constructor that matches its arguments; this takes the first
            // native whose name starts with __ctor and passes nothing but the object.
            JNINativeMethod ctor = javaClass.Natives.FirstOrDefault(n => n.Name.StartsWith("__ctor"))
                ?? throw new MissingMethodException(className, "<init>");
            Invoke(ctor, javaClass.Handle, new object[] { obj });
            return obj;
        }

        /// <summary>Calls an instance native, looked up on the object's class and then its base classes.</summary>
        public object Call(JavaObject target, string method, params object[] args)
        {
            for (Type type = Find(target.ClassName).ClrType; type != null; type = type.BaseType)
            {
                if (classes.TryGetValue(type, out JavaClass javaClass) && Resolve(javaClass, method, args) is JNINativeMethod native)
                {
                    return Invoke(native, target.Handle, args);
                }
            }
            throw new MissingMethodException(target.ClassName, method);
        }

        /// <summary>Calls a static native of the class.</summary>
        public object CallStatic(string className, string method, params object[] args)
        {
            JavaClass javaClass = Find(className);
            JNINativeMethod native = Resolve(javaClass, method, args) ?? throw new MissingMethodException(className, method);
            return Invoke(native, javaClass.Handle, args);
        }

        private JavaClass Find(string className)
        {
            return classes.Values.FirstOrDefault(c => c.ClrType.FullName == className)
                ?? throw new TypeLoadException("No registered Java class " + className);
        }

        private static JNINativeMethod Resolve(JavaClass javaClass, string method, object[] args)
        {
            List<JNINativeMethod> matches = javaClass.Natives
                .Where(n => n.Name == method && Fits(Parameters(n.Signature), args))
                .ToList();
            // javac picks the most specific of several applicable overloads, such as f(String)
            // over f(Object) for a null argument; here any second match throws instead.
            if (matches.Count > 1)
            {
                throw new AmbiguousMatchException(method + " has several natives for these arguments");
            }
            return matches.FirstOrDefault();
        }

        private static bool Fits(List<string> parameters, object[] args)
        {
            // Java widens an int argument to a long or double parameter and boxes it for Object;
            // here an int fits only I, a bool only Z, and any other object only a non-String
            // class, never an array.
            return parameters.Count == args.Length && parameters.Zip(args, (p, a) => a switch
            {
                null => p.StartsWith("L") || p.StartsWith("["),
                string => p == "Ljava/lang/String;",
                string[] => p == "[Ljava/lang/String;",
                bool => p == "Z",
                int => p == "I",
                _ => p.StartsWith("L") && p != "Ljava/lang/String;",
            }).All(fit => fit);
        }

        /// <summary>The parameter types of a JNI signature, one descriptor each.</summary>
        private static List<string> Parameters(string signature)
        {
            List<string> parameters = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                {
                    i++;
                }
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                parameters.Add(signature.Substring(start, i - start));
            }
            return parameters;
        }

        private object Invoke(JNINativeMethod native, int self, object[] args)
        {
            object[] jniArgs = new object[args.Length + 2];
            jniArgs[0] = env.Pointer;
            jniArgs[1] = new JniLocalHandle(self);
            for (int i = 0; i < args.Length; i++)
            {
                jniArgs[i + 2] = args[i] switch
                {
                    bool or int => args[i],
                    JavaObject java => new JniLocalHandle(java.Handle),
                    _ => new JniLocalHandle(env.Add(args[i])),
                };
            }
            object result;
            try
            {
                result = native.Method.Invoke(null, jniArgs);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            Exception pending = env.Pending;
            env.Pending = null;
            if (pending != null)
            {
                throw pending;
            }
            return result is JniHandle handle ? env.Get(handle.Index) : result;
        }
    }
}
