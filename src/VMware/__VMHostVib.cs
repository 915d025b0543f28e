/*
 * Connects Java calls to a CLR VMHostVib object through jni4net, tying the real type to its
 * Java-facing helper through the two attributes. __Init registers two handlers: a constructor
 * handler and Invoke0. The constructor handler creates the C# VMHostVib and binds it to the new
 * Java object. Invoke0 finds that instance again from the Java handle, converts the three Java
 * arguments into a PowerShell object and two EntityObjectStringType values, and returns the string
 * from Invoke as a Java string. InitJNI keeps the Java class object in staticClass.
 */
namespace JALNEFEN.VMware
{
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.VMware.VMHostVib), typeof(global::JALNEFEN.VMware.VMHostVib_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.VMware.VMHostVib), typeof(global::JALNEFEN.VMware.VMHostVib_))]
    internal sealed partial class __VMHostVib : global::java.lang.Object
    {


        /*<generator>*/
        internal static global::java.lang.Class staticClass;
        /// <summary>
        /// The constructor is private and reachable only through ContructionHelper, and the env
        /// handle goes to the java.lang.Object base.
        /// </summary>
        private __VMHostVib(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }


        /// <summary>
        /// jni4net passes in the Java class object, and this stores it for any code that reads
        /// staticClass.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::JALNEFEN.VMware.__VMHostVib);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // The JNI descriptor here declares three object arguments and a java.lang.String
            // return, and it must stay in step with the parameter list of Invoke0.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Invoke", "Invoke0", "(Lsystem/Object;Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorVMHostVib0", "__ctorVMHostVib0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle powershell, global::net.sf.jni4net.utils.JniLocalHandle vmhost, global::net.sf.jni4net.utils.JniLocalHandle vib)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Looks up the C# VMHostVib that __ctorVMHostVib0 attached to this Java object.
                global::JALNEFEN.VMware.VMHostVib @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.VMware.VMHostVib>(@__env, @__obj);
                // The conversions run before Invoke is called, so a conversion failure means
                // Invoke is not reached. Only the returned string is converted back to Java.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Invoke(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vib)));
            }
            catch (global::System.Exception __e)
            {
                // Hands the CLR exception to the JVM as a pending Java exception, and the default
                // __return is returned.
                @__env.ThrowExisting(__e);
            }

            return __return;
        }

        private static void __ctorVMHostVib0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::JALNEFEN.VMware.VMHostVib @__real = new global::JALNEFEN.VMware.VMHostVib();
                // Binds the fresh C# object to @__obj so that later Invoke0 calls on the same Java
                // object reach this instance.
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
                // Gives jni4net a C# proxy for a Java instance by going through the private
                // constructor above.
                return new global::JALNEFEN.VMware.__VMHostVib(@__env);
            }

        }
        /*</generator>*/
    }
}
