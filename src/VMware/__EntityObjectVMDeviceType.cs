/*
 * Links the Java-side EntityObjectVMDeviceType to its .NET class through jni4net. __Init registers
 * one native method and InitJNI stores the class handle that EntityObjectVMDeviceType_._class
 * exposes. A Java construction creates the .NET object and binds the two.
 */
namespace JALNEFEN.VMware {
    /// <summary>
    /// Holder for the Java class handle; _class stays null until InitJNI has run for this type.
    /// </summary>
    public class EntityObjectVMDeviceType_ {
        /// <summary>
        /// This value is shared by every caller, and it only forwards the field that InitJNI fills
        /// in.
        /// </summary>
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__EntityObjectVMDeviceType.staticClass;
            }
        }
        public EntityObjectVMDeviceType_() {
        }
    }
    /// <summary>
    /// Registers only the constructor; getValue, setValue, getOperation and setOperation are
    /// resolved on the base class EntityObjectStringType, as Java resolves them.
    /// </summary>
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.EntityObjectVMDeviceType), typeof(global::JALNEFEN.VMware.EntityObjectVMDeviceType_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.EntityObjectVMDeviceType), typeof(global::JALNEFEN.VMware.EntityObjectVMDeviceType_))]
    internal sealed class __EntityObjectVMDeviceType : global::java.lang.Object {
        /// <summary>
        /// Only InitJNI writes this field.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// This constructor is private, so only ContructionHelper.CreateProxy creates these
        /// wrappers.
        /// </summary>
        private __EntityObjectVMDeviceType(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::JALNEFEN.VMware.__EntityObjectVMDeviceType.staticClass = @__class;
        }
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__EntityObjectVMDeviceType);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // This is the Java-side constructor call, which takes the IClrProxy and returns void,
            // with the same name on both sides.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, @"__ctorEntityObjectVMDeviceType0", @"__ctorEntityObjectVMDeviceType0", @"(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }
        private static void __ctorEntityObjectVMDeviceType0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
            // JNI supplies only a raw pointer, so it is wrapped before any conversion or exception
            // call.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.EntityObjectVMDeviceType @this = new global::JALNEFEN.VMware.EntityObjectVMDeviceType();
                // InitProxy binds the Java object @__obj to the new .NET instance, so later calls
                // through that Java object reach @this.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
            }
            catch (global::System.Exception __ex) {
                // A failure becomes an exception in the constructing Java code instead of escaping
                // into native code.
                @__env.ThrowExisting(__ex);
            }
        }
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env) {
                return new global::JALNEFEN.VMware.__EntityObjectVMDeviceType(env);
            }
        }
    }
}
