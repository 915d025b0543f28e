/*
 * Gives Java access to the CLR VirtualPortGroup type through jni4net. InitJNI records the Java
 * class behind VirtualPortGroup_._class, and __Init returns the native method table jni4net
 * registers. A Java construction runs __ctorVirtualPortGroup0, which creates a CLR
 * VirtualPortGroup and binds it to the proxy. After that, each Invoke0 call resolves that object,
 * converts the PowerShell object and the two name entities, runs Invoke and hands its string back
 * to Java. Unlike the host bridges, neither entity here is a vmhost or vm.
 */
namespace JALNEFEN.VMware {
    /// <summary>
    /// The _class property is the only member with behaviour, and it forwards to the bridge class's
    /// static field.
    /// </summary>
    public class VirtualPortGroup_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VirtualPortGroup.staticClass;
            }
        }
        public VirtualPortGroup_() {
        }
    }
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VirtualPortGroup), typeof(global::JALNEFEN.VMware.VirtualPortGroup_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VirtualPortGroup), typeof(global::JALNEFEN.VMware.VirtualPortGroup_))]
    internal sealed class __VirtualPortGroup : global::java.lang.Object {
        /// <summary>
        /// Null until InitJNI runs.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        private __VirtualPortGroup(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__VirtualPortGroup.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VirtualPortGroup);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Java calls Invoke with an object and two EntityObjectStringType values and gets a
            // String back; the three Java parameters map in order onto powershell, portGroupName and
            // virtualSwitchName in Invoke0.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"Invoke", @"Invoke0", @"(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            // A constructor hook that takes the IClrProxy being created and returns void.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorVirtualPortGroup0", @"__ctorVirtualPortGroup0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle portGroupName, global::net.sf.jni4net.utils.JniLocalHandle virtualSwitchName) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try {
                global::JALNEFEN.VMware.VirtualPortGroup @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VirtualPortGroup>(@__env, @__obj);
                // portGroupName and virtualSwitchName have the same CLR type, so only their
                // position decides which is which when Invoke receives them.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, portGroupName), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, virtualSwitchName)));
            }
            catch (global::System.Exception __ex) {
                // Failures in Invoke or in the conversions go to ThrowExisting instead of
                // propagating out of the native call, and the default __return follows.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }
        private static void __ctorVirtualPortGroup0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                // Each construction gets its own VirtualPortGroup, and @__class goes unused.
                global::JALNEFEN.VMware.VirtualPortGroup @this = new global::JALNEFEN.VMware.VirtualPortGroup();
                // Invoke0 can resolve @__obj only after this binding.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                // This is the only use of the private constructor in the code shown, and no
                // VirtualPortGroup is attached to the result.
                return new global::JALNEFEN.VMware.__VirtualPortGroup(env);
            }
        }
    }
}
