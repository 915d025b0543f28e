/*
 * Bridges the CLR VMHostCoredump type to Java through jni4net, with an Invoke that takes the
 * PowerShell object and a vmhost entity. jni4net registers the two natives from __Init. The
 * constructor hook first creates a VMHostCoredump and binds it to the Java proxy. Invoke0 then
 * looks that object up, converts both arguments, calls Invoke and converts the string result for
 * Java.
 */
namespace JALNEFEN.VMware {
    /// <summary>
    /// Stateless; its _class reads __VMHostCoredump.staticClass.
    /// </summary>
    public class VMHostCoredump_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostCoredump.staticClass;
            }
        }
        public VMHostCoredump_() {
        }
    }

    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostCoredump), typeof(global::JALNEFEN.VMware.VMHostCoredump_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostCoredump), typeof(global::JALNEFEN.VMware.VMHostCoredump_))]
    internal sealed partial class __VMHostCoredump : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// Private, and in this code only CreateProxy constructs the wrapper.
        /// </summary>
        private __VMHostCoredump(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        /// <summary>
        /// Stores the bound Java class so that VMHostCoredump_._class can return it.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // The unqualified name refers to this class's static field, the same target the other
            // bridges write with a fully qualified name.
            staticClass = @__class;
        }

        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostCoredump);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // There is one EntityObjectStringType after the Object, matching the powershell and
            // vmhost handles of Invoke0. These plain string literals hold the same text as
            // verbatim ones would.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Invoke", "Invoke0", "(Lsystem/Object;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorVMHostCoredump0", "__ctorVMHostCoredump0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // @__real is the instance bound during __ctorVMHostCoredump0, and without that
                // binding there is no CLR object to call.
                global::JALNEFEN.VMware.VMHostCoredump @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostCoredump>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost)));
            }
            catch (global::System.Exception __e)
            {
                // The exception goes to ThrowExisting instead of escaping into the JVM frame, and
                // __return keeps its default.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }

        private static void __ctorVMHostCoredump0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::JALNEFEN.VMware.VMHostCoredump @__real = new global::JALNEFEN.VMware.VMHostCoredump();
                // __env and @__env name the same local, and InitProxy ties @__real to @__obj for
                // later Invoke0 calls.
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
                // Returns a wrapper over the given env with no VMHostCoredump attached.
                return new global::JALNEFEN.VMware.__VMHostCoredump(@__env);
            }

        }
        /*</generator>*/
    }
}
