/*
 * Connects Java to the CLR VMHostBusAdapter type through jni4net. __Init returns the table that
 * maps the Java natives Invoke and __ctorVMHostBusAdapter0 to the static methods here. InitJNI
 * saves the Java class returned by VMHostBusAdapter_._class. The constructor hook creates a CLR
 * VMHostBusAdapter and binds it to the Java proxy. Invoke0 resolves that binding, converts
 * powershell, vmhost and busAdapterType, calls Invoke and wraps the returned string for Java.
 */
namespace JALNEFEN.VMware {
    public class VMHostBusAdapter_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostBusAdapter.staticClass;
            }
        }
        public VMHostBusAdapter_() {
        }
    }
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostBusAdapter), typeof(global::JALNEFEN.VMware.VMHostBusAdapter_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostBusAdapter), typeof(global::JALNEFEN.VMware.VMHostBusAdapter_))]
    internal sealed class __VMHostBusAdapter : global::java.lang.Object {
        /// <summary>
        /// Set by InitJNI; VMHostBusAdapter_._class returns it and sees null before that.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VMHostBusAdapter(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VMHostBusAdapter.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostBusAdapter);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // busAdapterType is carried as an EntityObjectStringType like vmhost, not as a
            // dedicated type as in the device bridges.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMHostBusAdapter0", @"__ctorVMHostBusAdapter0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        /// <summary>
        /// The first two handles are the JNI environment and the Java object the call was made on,
        /// and the rest follow the descriptor's parameter order.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost, global::net.sf.jni4net.utils.JniLocalHandle busAdapterType) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                global::JALNEFEN.VMware.VMHostBusAdapter @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostBusAdapter>(@__env, @__obj);
                // The three conversions run left to right before Invoke, and its string result is
                // converted into the handle returned to Java.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, busAdapterType)));
            }
            catch (global::System.Exception __ex) {
                // Catching every exception here means a failure in Invoke reaches Java through
                // ThrowExisting, with the default handle returned.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMHostBusAdapter0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.VMHostBusAdapter @this = new global::JALNEFEN.VMware.VMHostBusAdapter();
                // InitProxy associates @__obj with this new object, and Invoke0 depends on that
                // association.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // Builds only the wrapper; no CLR VMHostBusAdapter is made here.
                return new global::JALNEFEN.VMware.__VMHostBusAdapter(env);
            }
        }
    }
}
