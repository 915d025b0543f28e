/*
 * Bridges a Java proxy class to the CLR VMAdvancedSetting type through jni4net, so Java code can
 * build one and call its Invoke. __Init gives jni4net a table that pairs Java native method names
 * and JNI signatures with static methods here. InitJNI keeps the bound Java class for
 * VMAdvancedSetting_._class. A Java construction runs __ctorVMAdvancedSetting0, which ties a new
 * CLR object to the Java object. Each later Invoke0 finds that object again, converts the
 * arguments, runs Invoke and returns its string as a Java string.
 */
namespace JALNEFEN.VMware {
    public class VMAdvancedSetting_ {
        public static global::java.lang.Class _class {
            get {
                // This is null until InitJNI has run, because staticClass is a static reference
                // field with no initializer.
                return global::JALNEFEN.VMware.__VMAdvancedSetting.staticClass;
            }
        }
        public VMAdvancedSetting_() {
        }
    }
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMAdvancedSetting), typeof(global::JALNEFEN.VMware.VMAdvancedSetting_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMAdvancedSetting), typeof(global::JALNEFEN.VMware.VMAdvancedSetting_))]
    internal sealed class __VMAdvancedSetting : global::java.lang.Object {
        internal static global::java.lang.Class staticClass;
        private __VMAdvancedSetting(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VMAdvancedSetting.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMAdvancedSetting);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // The parameters in this descriptor line up in order with Invoke0's handles after
            // @__obj: powershell, vm, advancedSettingName. The first is typed only as
            // system/Object, and the PowerShell type comes from the conversion in Invoke0.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVMAdvancedSetting0", @"__ctorVMAdvancedSetting0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vm, global::net.sf.jni4net.utils.JniLocalHandle advancedSettingName) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                // Looks up the CLR instance that __ctorVMAdvancedSetting0 bound to this Java
                // object through InitProxy.
                global::JALNEFEN.VMware.VMAdvancedSetting @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMAdvancedSetting>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, advancedSettingName)));
            }
            catch (global::System.Exception __ex) {
                // Exceptions from conversion or from Invoke are caught here instead of unwinding
                // through the native call from Java. They go to ThrowExisting, and __return stays
                // at its default.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVMAdvancedSetting0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                // Every Java construction makes a new VMAdvancedSetting, and the @__class handle
                // is not used.
                global::JALNEFEN.VMware.VMAdvancedSetting @this = new global::JALNEFEN.VMware.VMAdvancedSetting();
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // In the code shown, the private constructor is reached only through this helper.
                return new global::JALNEFEN.VMware.__VMAdvancedSetting(env);
            }
        }
    }
}
