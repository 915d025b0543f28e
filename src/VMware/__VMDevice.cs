/*
 * Exposes the CLR VMDevice type to Java through jni4net: Java creates a proxy, and calls on it
 * arrive at the static methods here. InitJNI stores the Java class that VMDevice_._class returns,
 * and __Init lists the two native entry points jni4net registers. Construction must come first,
 * because __ctorVMDevice0 is where the new VMDevice is attached to the Java object. Invoke0 relies
 * on that link to find its target before passing powershell, vm and deviceType on to Invoke.
 */
namespace JALNEFEN.VMware {
    /// <summary>
    /// A stateless companion type whose static _class reads the field that InitJNI sets, so it
    /// yields null before binding.
    /// </summary>
    public class VMDevice_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMDevice.staticClass;
            }
        }
        public VMDevice_() {
        }
    }
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMDevice), typeof(global::JALNEFEN.VMware.VMDevice_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMDevice), typeof(global::JALNEFEN.VMware.VMDevice_))]
    internal sealed class __VMDevice : global::java.lang.Object {
        /// <summary>
        /// Written by InitJNI and read through VMDevice_._class.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VMDevice(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VMDevice.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMDevice);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // The third argument is an EntityObjectVMDeviceType in the jalnefen/vmware package,
            // not a string entity, so changing the CLR parameter type also means changing this
            // descriptor.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/vmware/EntityObjectVMDeviceType;)Ljava/lang/String;"));
            // Java calls this hook with the IClrProxy under construction, and the V return means
            // nothing comes back.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMDevice0", @"__ctorVMDevice0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vm, global::net.sf.jni4net.utils.JniLocalHandle deviceType) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                global::JALNEFEN.VMware.VMDevice @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMDevice>(@__env, @__obj);
                // Arguments are converted in the order Java passed them. The third becomes an
                // EntityObjectVMDeviceType rather than a string entity, and the string Invoke
                // returns is turned into a Java string handle.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.EntityObjectVMDeviceType>(@__env, deviceType)));
            }
            catch (global::System.Exception __ex) {
                // Catching here keeps a CLR exception from crossing into the JVM through this
                // native frame. The caller then receives the default handle held in __return.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMDevice0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.VMDevice @this = new global::JALNEFEN.VMware.VMDevice();
                // InitProxy records the pairing that StrongJp2C in Invoke0 later resolves.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // Builds the bare wrapper around env through the private constructor.
                return new global::JALNEFEN.VMware.__VMDevice(env);
            }
        }
    }
}
