/*
 * Exposes the static translate method of EntityItemAccessTypeType to Java through jni4net, as a
 * string-in, string-out call. __Init registers a single native handler, translate0, and no
 * constructor handler, so Java only reaches the static method. InitJNI stores the Java class
 * object that EntityItemAccessTypeType_._class returns. ContructionHelper still lets jni4net build
 * a C# proxy around a Java instance.
 */
namespace JALNEFEN.Windows.IIS
{

    /*<generator>*/
    public class EntityItemAccessTypeType_
    {
        /// <summary>
        /// Returns null until InitJNI has assigned staticClass.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.Windows.IIS.__EntityItemAccessTypeType.staticClass;
            }
        }
    }
    /*</generator>*/

    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemAccessTypeType), typeof(global::JALNEFEN.Windows.IIS.EntityItemAccessTypeType_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemAccessTypeType), typeof(global::JALNEFEN.Windows.IIS.EntityItemAccessTypeType_))]
    internal sealed partial class __EntityItemAccessTypeType : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// Private, so only ContructionHelper creates instances from outside; the env goes to the
        /// java.lang.Object base.
        /// </summary>
        private __EntityItemAccessTypeType(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// The only registered entry maps Java translate, with one java.lang.String argument and a
        /// java.lang.String result, onto translate0.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.Windows.IIS.__EntityItemAccessTypeType);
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
                // Converts the Java string to a C# string, calls the static translate and converts
                // the result back, all inside the try.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemAccessTypeType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
            }
            catch (global::System.Exception __e)
            {
                // A CLR exception becomes a pending Java exception, and the default __return is
                // returned.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }


        internal sealed partial class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Builds a C# proxy for a Java instance through the private constructor.
                return new global::JALNEFEN.Windows.IIS.__EntityItemAccessTypeType(@__env);
            }

        }
        /*</generator>*/
    }
}
