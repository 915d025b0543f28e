// Stand-in for the jni4net runtime: the Java classes that the proxies derive from and hold.
using net.sf.jni4net.jni;

namespace java.lang
{
    public class Object : IJvmProxy
    {
        public Object(JNIEnv env)
        {
        }
    }

    public class Class : Object
    {
        internal Class(JNIEnv env, string name) : base(env)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
