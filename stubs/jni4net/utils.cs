// Stand-in for the jni4net runtime: handles and the conversions between Java and CLR values.
using net.sf.jni4net.jni;

namespace net.sf.jni4net.utils
{
    public interface IConstructionHelper
    {
        IJvmProxy CreateProxy(JNIEnv env);
    }

    /// <summary>A handle that a native returns to Java.</summary>
    public struct JniHandle
    {
        internal JniHandle(int index)
        {
            Index = index;
        }

        internal int Index { get; }
    }

    /// <summary>A handle that Java passes to a native.</summary>
    public struct JniLocalHandle
    {
        internal JniLocalHandle(int index)
        {
            Index = index;
        }

        internal int Index { get; }
    }

    public static class Convertor
    {
        public static string StrongJ2CString(JNIEnv env, JniLocalHandle handle)
        {
            return (string)env.Get(handle.Index);
        }

        public static JniHandle StrongC2JString(JNIEnv env, string value)
        {
            return new JniHandle(env.Add(value));
        }

        public static string[] ArrayStrongJ2CString(JNIEnv env, JniLocalHandle handle)
        {
            return (string[])env.Get(handle.Index);
        }

        public static JniHandle ArrayStrongC2JString(JNIEnv env, string[] value)
        {
            return new JniHandle(env.Add(value));
        }

        /// <summary>The CLR object behind a Java proxy (or behind a Java object that a native bound).</summary>
        public static T StrongJp2C<T>(JNIEnv env, JniLocalHandle handle)
        {
            object value = env.Get(handle.Index);
            return (T)(value is JavaObject java ? java.Real : value);
        }

        public static JniHandle StrongC2Jp<T>(JNIEnv env, T value)
        {
            return new JniHandle(env.Add(value));
        }

        /// <summary>Binds the CLR object to the Java object that is being constructed.</summary>
        public static void InitProxy(JNIEnv env, JniLocalHandle obj, object real)
        {
            ((JavaObject)env.Get(obj.Index)).Real = real;
        }
    }
}
