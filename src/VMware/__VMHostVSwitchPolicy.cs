/*
 * Lets Java code drive a CLR VMHostVSwitchPolicy object through jni4net. __Init gives jni4net a
 * table that ties Java native method names and signatures to the static handlers below. InitJNI
 * stores the Java class object, which VMHostVSwitchPolicy_._class later returns. When Java
 * constructs the object, __ctorVMHostVSwitchPolicy0 creates the real C# instance and binds it to
 * the Java object. Each later Java Invoke call on that object arrives in Invoke0, which converts
 * the arguments, calls the real Invoke and passes the string result back to Java.
 * ContructionHelper builds the C# proxy around a Java instance.
 */
namespace JALNEFEN.VMware
{

    /*<generator>*/
    public class VMHostVSwitchPolicy_
    {
        /// <summary>
        /// Returns the static field that InitJNI fills, so it reads null until InitJNI has run.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.VMware.__VMHostVSwitchPolicy.staticClass;
            }
        }
    }
    /*</generator>*/

    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostVSwitchPolicy), typeof(global::JALNEFEN.VMware.VMHostVSwitchPolicy_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostVSwitchPolicy), typeof(global::JALNEFEN.VMware.VMHostVSwitchPolicy_))]
    internal sealed partial class __VMHostVSwitchPolicy : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// The constructor is private, so outside this class only the nested ContructionHelper can
        /// create a proxy; the environment goes straight to the java.lang.Object base.
        /// </summary>
        private __VMHostVSwitchPolicy(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostVSwitchPolicy);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Invoke", "Invoke0", "(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorVMHostVSwitchPolicy0", "__ctorVMHostVSwitchPolicy0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost, global::net.sf.jni4net.utils.JniLocalHandle vswitch)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Converts the Java proxy back into the C# instance that the constructor handler
                // bound to it.
                global::JALNEFEN.VMware.VMHostVSwitchPolicy @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostVSwitchPolicy>(@__env, @__obj);
                // C# evaluates the three argument conversions left to right before Invoke runs, so
                // if a conversion fails, Invoke is never called and control goes to the catch.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vswitch)));
            }
            catch (global::System.Exception __e)
            {
                // Raises the CLR exception on the Java side rather than letting it cross the
                // native boundary; __return then keeps its default value, which is what Java
                // receives.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }

        private static void __ctorVMHostVSwitchPolicy0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::JALNEFEN.VMware.VMHostVSwitchPolicy @__real = new global::JALNEFEN.VMware.VMHostVSwitchPolicy();
                // Without this binding, a later StrongJp2C on the same Java object in Invoke0
                // would have no C# instance to return.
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
                // jni4net calls this when it needs a C# wrapper for an existing Java instance; a
                // nested class can reach the private constructor.
                return new global::JALNEFEN.VMware.__VMHostVSwitchPolicy(@__env);
            }

        }
        /*</generator>*/
    }
}
