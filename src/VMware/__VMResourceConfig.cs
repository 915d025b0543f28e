/*
 * Lets Java code call a CLR VMResourceConfig through jni4net. __Init maps the Java native entry
 * points onto the static handlers here, and InitJNI stores the Java class that
 * VMResourceConfig_._class returns. The constructor handler creates the C# VMResourceConfig and
 * binds it to the new Java object. Invoke0 later looks up that bound instance, converts a
 * PowerShell handle and one EntityObjectStringType, named vm, calls Invoke and converts the result
 * into a Java string.
 */
namespace JALNEFEN.VMware
{

    /*<generator>*/
    public class VMResourceConfig_
    {
        /// <summary>
        /// Holds null until InitJNI has stored a class in staticClass.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.VMware.__VMResourceConfig.staticClass;
            }
        }
    }
    /*</generator>*/

    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMResourceConfig), typeof(global::JALNEFEN.VMware.VMResourceConfig_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMResourceConfig), typeof(global::JALNEFEN.VMware.VMResourceConfig_))]
    internal sealed partial class __VMResourceConfig : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// Private constructor reached only through ContructionHelper; the env goes to the
        /// java.lang.Object base.
        /// </summary>
        private __VMResourceConfig(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// The two-object Invoke descriptor pairs with the powershell and vm handles of Invoke0.
        /// The constructor entry takes one object and returns nothing.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMResourceConfig);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Invoke", "Invoke0", "(Lsystem/Object;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorVMResourceConfig0", "__ctorVMResourceConfig0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vm)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Recovers the C# VMResourceConfig that the constructor handler bound to this Java
                // object.
                global::JALNEFEN.VMware.VMResourceConfig @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMResourceConfig>(@__env, @__obj);
                // Both conversions run before Invoke, so a failed conversion leaves Invoke
                // uncalled, and the returned string is converted back to Java.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm)));
            }
            catch (global::System.Exception __e)
            {
                // Raises the exception in Java instead of letting it escape across the native
                // call, and returns the default __return.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }

        private static void __ctorVMResourceConfig0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::JALNEFEN.VMware.VMResourceConfig @__real = new global::JALNEFEN.VMware.VMResourceConfig();
                // Binding the instance to @__obj here is what lets StrongJp2C in Invoke0 find it
                // later.
                global::net.sf.jni4net.utils.Convertor.InitProxy(__env, @__obj, @__real);
            }
            catch (global::System.Exception __e)
            {
                @__env.ThrowExisting(__e);
            }
        }


        internal sealed partial class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // The nested helper can reach the private constructor, so jni4net builds C#
                // proxies for Java instances through this method.
                return new global::JALNEFEN.VMware.__VMResourceConfig(@__env);
            }

        }
        /*</generator>*/
    }
}
