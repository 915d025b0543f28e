/*
 * Makes the CLR VMHostAdvancedSetting type callable from Java through jni4net. Two static methods
 * here, a constructor hook and Invoke0, are registered as natives from the list __Init builds. The
 * constructor hook must run first, since it creates the CLR object and binds it to the Java proxy
 * that Invoke0 later resolves. Invoke0 converts powershell, vmhost and advancedSettingName, runs
 * Invoke and returns its string to Java. InitJNI stores the bound Java class for
 * VMHostAdvancedSetting_._class.
 */
namespace JALNEFEN.VMware {
    public class VMHostAdvancedSetting_ {
        public static global::java.lang.Class _class {
            get {
                // Reads the field InitJNI fills, so it is null if accessed before the class is
                // bound.
                return global::JALNEFEN.VMware.__VMHostAdvancedSetting.staticClass;
            }
        }
        public VMHostAdvancedSetting_() {
        }
    }
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostAdvancedSetting), typeof(global::JALNEFEN.VMware.VMHostAdvancedSetting_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostAdvancedSetting), typeof(global::JALNEFEN.VMware.VMHostAdvancedSetting_))]
    internal sealed class __VMHostAdvancedSetting : global::java.lang.Object {
        /// <summary>
        /// One value for the whole type, not per instance.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VMHostAdvancedSetting(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VMHostAdvancedSetting.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostAdvancedSetting);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Same shape as the VMAdvancedSetting bridge, with vmhost in place of vm, and
            // Invoke0's parameter list has to follow this order.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMHostAdvancedSetting0", @"__ctorVMHostAdvancedSetting0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost, global::net.sf.jni4net.utils.JniLocalHandle advancedSettingName) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                global::JALNEFEN.VMware.VMHostAdvancedSetting @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostAdvancedSetting>(@__env, @__obj);
                // Both entity arguments share a type, so only their position tells vmhost from
                // advancedSettingName.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, advancedSettingName)));
            }
            catch (global::System.Exception __ex) {
                // Keeps CLR exceptions from leaving the native callback: ThrowExisting takes them,
                // and the default __return is returned.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMHostAdvancedSetting0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.VMHostAdvancedSetting @this = new global::JALNEFEN.VMware.VMHostAdvancedSetting();
                // Until this runs, Invoke0 has no CLR object to resolve for @__obj.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        /// <summary>
        /// jni4net's factory for plain wrappers around an env, whose CreateProxy is the sole caller
        /// of the private constructor.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                return new global::JALNEFEN.VMware.__VMHostAdvancedSetting(env);
            }
        }
    }
}
