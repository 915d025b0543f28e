/*
 * Lets Java code drive a CLR VMHardDiskDevice through jni4net. The Java proxy's native methods are
 * registered from the table __Init returns, and InitJNI saves the Java class for
 * VMHardDiskDevice_._class. A Java-side new runs __ctorVMHardDiskDevice0, which makes the CLR
 * object and binds it to the proxy. Invoke0 then converts the proxy back to that object, converts
 * powershell, vm and deviceType, calls Invoke and turns the returned string into a Java string.
 */
namespace JALNEFEN.VMware {
    public class VMHardDiskDevice_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHardDiskDevice.staticClass;
            }
        }
        public VMHardDiskDevice_() {
        }
    }
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHardDiskDevice), typeof(global::JALNEFEN.VMware.VMHardDiskDevice_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHardDiskDevice), typeof(global::JALNEFEN.VMware.VMHardDiskDevice_))]
    internal sealed class __VMHardDiskDevice : global::java.lang.Object {
        /// <summary>
        /// Stays null until InitJNI has been called for this class.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VMHardDiskDevice(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            // This must run before VMHardDiskDevice_._class can return anything but null.
            global::JALNEFEN.VMware.__VMHardDiskDevice.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHardDiskDevice);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Shares its signature with the VMDevice bridge: an Object, a string entity and a
            // ciscat/vmware EntityObjectVMDeviceType, returning String. A change to Invoke0's
            // parameters needs the same change here, since the two must agree.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/vmware/EntityObjectVMDeviceType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMHardDiskDevice0", @"__ctorVMHardDiskDevice0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vm, global::net.sf.jni4net.utils.JniLocalHandle deviceType) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                // Depends on __ctorVMHardDiskDevice0 having already bound this Java object.
                global::JALNEFEN.VMware.VMHardDiskDevice @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHardDiskDevice>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.EntityObjectVMDeviceType>(@__env, deviceType)));
            }
            catch (global::System.Exception __ex) {
                // Any exception from the conversions or from Invoke ends here: ThrowExisting
                // receives it, nothing is rethrown in the CLR, and the default JniHandle is
                // returned.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMHardDiskDevice0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                // A new VMHardDiskDevice is made for each Java construction, and @__class is
                // unused.
                global::JALNEFEN.VMware.VMHardDiskDevice @this = new global::JALNEFEN.VMware.VMHardDiskDevice();
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        /// <summary>
        /// This is jni4net's construction hook for this bridge, and its CreateProxy is the only
        /// call site of the private constructor.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                return new global::JALNEFEN.VMware.__VMHardDiskDevice(env);
            }
        }
    }
}
