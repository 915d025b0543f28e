/*
 * Makes the static translate method of EntityItemCookielessType callable from Java through
 * jni4net, with one string in and one string out. __Init registers translate0 alone and no
 * constructor handler, so Java never creates a C# instance here. InitJNI keeps the Java class
 * object for EntityItemCookielessType_._class. ContructionHelper builds C# proxies for Java
 * instances.
 */
namespace JALNEFEN.Windows.IIS
{

    /*<generator>*/
    public class EntityItemCookielessType_
    {
        /// <summary>
        /// Gives null until InitJNI has filled staticClass.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.Windows.IIS.__EntityItemCookielessType.staticClass;
            }
        }
    }
    /*</generator>*/

    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemCookielessType), typeof(global::JALNEFEN.Windows.IIS.EntityItemCookielessType_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemCookielessType), typeof(global::JALNEFEN.Windows.IIS.EntityItemCookielessType_))]
    internal sealed partial class __EntityItemCookielessType : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// Private, so outside this class only ContructionHelper creates proxies; the env passes to
        /// the java.lang.Object base.
        /// </summary>
        private __EntityItemCookielessType(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// The one entry binds Java translate, which takes and returns a java.lang.String, to the
        /// static translate0 handler.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.Windows.IIS.__EntityItemCookielessType);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "translate", "translate0", "(Ljava/lang/String;)Ljava/lang/String;"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle translate0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle val)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The Java string becomes a C# string, goes through the static translate, and the
                // result is converted back into a Java string.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemCookielessType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
            }
            catch (global::System.Exception __e)
            {
                // Turns a CLR exception into a Java exception, and the method returns the default
                // __return.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }


        internal sealed partial class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Uses the private constructor to give jni4net a C# proxy for a Java instance.
                return new global::JALNEFEN.Windows.IIS.__EntityItemCookielessType(@__env);
            }

        }
        /*</generator>*/
    }
}
