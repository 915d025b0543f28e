/*
 * Gives Java access to a CLR VMHostWebServerSSL object through jni4net. InitJNI records the Java
 * class object for VMHostWebServerSSL_._class. __Init supplies the handler table that maps the
 * Java Invoke and constructor entry points onto Invoke0 and __ctorVMHostWebServerSSL0. The
 * constructor handler must run first for a given Java object, because it creates the C# instance
 * and binds it to that object. Invoke0 then converts the Java object back to the instance, calls
 * Invoke with a converted PowerShell and EntityObjectStringType, and returns the string result as
 * a Java string.
 */
namespace JALNEFEN.VMware
{

    /*<generator>*/
    public class VMHostWebServerSSL_
    {
        /// <summary>
        /// Reads the static field filled by InitJNI, so it is null if read before InitJNI has run.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.VMware.__VMHostWebServerSSL.staticClass;
            }
        }
    }
    /*</generator>*/

    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostWebServerSSL), typeof(global::JALNEFEN.VMware.VMHostWebServerSSL_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostWebServerSSL), typeof(global::JALNEFEN.VMware.VMHostWebServerSSL_))]
    internal sealed partial class __VMHostWebServerSSL : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// Private, so ContructionHelper is the only caller outside this class; it hands the
        /// environment to the java.lang.Object base.
        /// </summary>
        private __VMHostWebServerSSL(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// Registers two entries, and each name and JNI signature must match a static handler on
        /// __type. Invoke takes two objects and returns java.lang.String.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostWebServerSSL);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Invoke", "Invoke0", "(Lsystem/Object;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorVMHostWebServerSSL0", "__ctorVMHostWebServerSSL0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Resolves the C# instance attached to this Java object by
                // __ctorVMHostWebServerSSL0.
                global::JALNEFEN.VMware.VMHostWebServerSSL @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostWebServerSSL>(@__env, @__obj);
                // Left-to-right evaluation converts both arguments before Invoke runs, and the
                // returned C# string becomes a Java string handle.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost)));
            }
            catch (global::System.Exception __e)
            {
                // Any CLR exception, from a conversion or from Invoke, becomes a Java exception,
                // and the method returns the default __return.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }

        private static void __ctorVMHostWebServerSSL0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::JALNEFEN.VMware.VMHostWebServerSSL @__real = new global::JALNEFEN.VMware.VMHostWebServerSSL();
                // Ties the new C# object to @__obj, which is what allows Invoke0 to recover it
                // later.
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
                // Builds the C# proxy object for a Java instance through the private constructor.
                return new global::JALNEFEN.VMware.__VMHostWebServerSSL(@__env);
            }

        }
        /*</generator>*/
    }
}
