/*
 * Bridges Java to the CLR VMHostAcceptanceLevel type through jni4net, with an Invoke that takes
 * one entity besides the PowerShell object. __Init supplies the native method table, and InitJNI
 * records the Java class exposed by VMHostAcceptanceLevel_._class. A Java construction runs
 * __ctorVMHostAcceptanceLevel0, which attaches a new CLR object to the Java proxy. Invoke0 later
 * resolves that proxy, converts powershell and vmhost, calls Invoke and converts the string
 * result.
 */
namespace JALNEFEN.VMware {
    /// <summary>
    /// Carries no state; _class just forwards to the static field on the bridge class.
    /// </summary>
    public class VMHostAcceptanceLevel_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostAcceptanceLevel.staticClass;
            }
        }
        public VMHostAcceptanceLevel_() {
        }
    }
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostAcceptanceLevel), typeof(global::JALNEFEN.VMware.VMHostAcceptanceLevel_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostAcceptanceLevel), typeof(global::JALNEFEN.VMware.VMHostAcceptanceLevel_))]
    internal sealed class __VMHostAcceptanceLevel : global::java.lang.Object {
        internal static global::java.lang.Class staticClass;
        private __VMHostAcceptanceLevel(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            // Overwrites any earlier value if InitJNI is called again.
            global::JALNEFEN.VMware.__VMHostAcceptanceLevel.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostAcceptanceLevel);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Unlike the three-argument bridges, this descriptor has one EntityObjectStringType
            // after the Object, matching Invoke0's powershell and vmhost handles.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMHostAcceptanceLevel0", @"__ctorVMHostAcceptanceLevel0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        /// <summary>
        /// Returns a Java string handle built from Invoke's result, or the default handle if
        /// anything throws.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                // The CLR target is whatever InitProxy bound to @__obj during construction.
                global::JALNEFEN.VMware.VMHostAcceptanceLevel @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostAcceptanceLevel>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost)));
            }
            catch (global::System.Exception __ex) {
                // Passing the exception to ThrowExisting keeps it from unwinding through the
                // native frame Java called into.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMHostAcceptanceLevel0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.VMHostAcceptanceLevel @this = new global::JALNEFEN.VMware.VMHostAcceptanceLevel();
                // Binding must happen here, before any Invoke0 on this object, since Invoke0 reads
                // the instance back from the proxy.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // Builds a bare wrapper for env without creating a CLR VMHostAcceptanceLevel.
                return new global::JALNEFEN.VMware.__VMHostAcceptanceLevel(env);
            }
        }
    }
}
