/*
 * Connects a Java proxy to the CLR VMHostAccount type through jni4net. jni4net registers the
 * native methods listed by __Init and passes the Java class to InitJNI, which stores it for
 * VMHostAccount_._class. Each Java construction calls __ctorVMHostAccount0 to create the CLR
 * object and link it to the proxy. Invoke0 later follows that link, converts powershell, vmhost
 * and account, runs Invoke and sends its string back as a Java string.
 */
namespace JALNEFEN.VMware {
    public class VMHostAccount_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostAccount.staticClass;
            }
        }
        public VMHostAccount_() {
        }
    }
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostAccount), typeof(global::JALNEFEN.VMware.VMHostAccount_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostAccount), typeof(global::JALNEFEN.VMware.VMHostAccount_))]
    internal sealed class __VMHostAccount : global::java.lang.Object {
        /// <summary>
        /// Shared by all instances and read by VMHostAccount_._class; it is null until InitJNI
        /// runs.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VMHostAccount(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VMHostAccount.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostAccount);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // The Java name Invoke maps to Invoke0 here, and the two EntityObjectStringType
            // parameters correspond to vmhost and account, in that order.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMHostAccount0", @"__ctorVMHostAccount0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost, global::net.sf.jni4net.utils.JniLocalHandle account) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                global::JALNEFEN.VMware.VMHostAccount @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostAccount>(@__env, @__obj);
                // Both entity arguments have the same type, so swapping vmhost and account here
                // would still compile and would pass them to Invoke in the wrong order.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, account)));
            }
            catch (global::System.Exception __ex) {
                // Exceptions end here and go to ThrowExisting. __return is still default, so that
                // is what gets returned.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMHostAccount0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.VMHostAccount @this = new global::JALNEFEN.VMware.VMHostAccount();
                // Links the new CLR object to the Java object so that StrongJp2C in Invoke0 can
                // find it.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // Makes a wrapper for env without creating a VMHostAccount.
                return new global::JALNEFEN.VMware.__VMHostAccount(env);
            }
        }
    }
}
