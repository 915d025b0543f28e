/*
 * Exposes the .NET EntityObjectStringType to Java as JNI natives. __Init pairs each Java method
 * name with a static method here and its JNI descriptor, and InitJNI records the Java class. Each
 * native wraps the raw env pointer and resolves the Java object handle to its bound CLR object
 * with StrongJp2C. It then reads or writes the Value or Operation string, converting between Java
 * and CLR strings. The binding itself is made by the __ctor native, which creates a fresh CLR
 * object and attaches it to the Java proxy, so it must run before any getter or setter on that
 * object. No CLR exception unwinds through a native frame; each is handed to JNIEnv.ThrowExisting.
 */
namespace JALNEFEN
{
    using System;
    using net.sf.jni4net.attributes;
    using net.sf.jni4net.jni;
    using net.sf.jni4net.utils;
    
    
    /// <summary>
    /// Both attributes pair the .NET EntityObjectStringType with its wrapper, so Java can build
    /// an entity and hand it to the collectors.
    /// </summary>
    [ClrWrapperAttribute(typeof(global::JALNEFEN.EntityObjectStringType), typeof(EntityObjectStringType_))]
    [JavaProxyAttribute(typeof(global::JALNEFEN.EntityObjectStringType), typeof(EntityObjectStringType_))]
    internal sealed class __EntityObjectStringType : java.lang.Object
    {
        
        /// <summary>
        /// Set by InitJNI to the Java class passed at registration; nothing in this file reads it.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        /// <summary>
        /// Reached only through ContructionHelper.CreateProxy; it just hands the env to the
        /// java.lang.Object base.
        /// </summary>
        private __EntityObjectStringType(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// The registering code calls this by name through reflection, so the name and the (JNIEnv,
        /// Class) parameters must stay as they are.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::JALNEFEN.__EntityObjectStringType.staticClass = @__class;
        }
        
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // The registering code also finds __Init by name and takes the returned list as the
            // natives to register for this class.
            global::System.Type @__type = typeof(__EntityObjectStringType);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Each entry gives the Java method name, the static method below that implements it,
            // and its JNI descriptor; "()Ljava/lang/String;" means no parameters and a String
            // result. A name or descriptor that differs from the Java declaration leaves that
            // method unbound.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "getValue", "getValue0", "()Ljava/lang/String;"));
            // "(Ljava/lang/String;)V" is one String parameter and no result; the numeric suffixes
            // only keep the CLR method names distinct.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "setValue", "setValue1", "(Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "getOperation", "getOperation2", "()Ljava/lang/String;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "setOperation", "setOperation3", "(Ljava/lang/String;)V"));
            // The Java constructor passes its own proxy object as an IClrProxy, which is the only
            // parameter in this descriptor.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "__ctorEntityObjectStringType0", "__ctorEntityObjectStringType0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return @__methods;
        }
        
        /// <summary>
        /// JNI hands over the env pointer on every call, so it is wrapped afresh here rather than
        /// kept in a field.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle getValue0(global::System.IntPtr @__envp, [JniTypeAttribute(Type="jalnefen.EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Returned only after the caught exception has been passed to ThrowExisting.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // This yields the CLR object that __ctorEntityObjectStringType0 bound to this Java
                // object.
                global::JALNEFEN.EntityObjectStringType @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @__obj);
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Value);
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised on the Java side as pending instead of crossing the
                // native boundary.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        [JniMethodAttribute()]
        private static void setValue1(global::System.IntPtr @__envp, [JniTypeAttribute(Type="jalnefen.EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle @__obj, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::JALNEFEN.EntityObjectStringType @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @__obj);
                // The Java string is converted to a CLR string before it is stored; getOperation2
                // and setOperation3 below follow the same steps for Operation.
                @__real.Value = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, value);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle getOperation2(global::System.IntPtr @__envp, [JniTypeAttribute(Type="jalnefen.EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::JALNEFEN.EntityObjectStringType @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @__obj);
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.Operation);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        [JniMethodAttribute()]
        private static void setOperation3(global::System.IntPtr @__envp, [JniTypeAttribute(Type="jalnefen.EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle @__obj, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle operation)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::JALNEFEN.EntityObjectStringType @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @__obj);
                @__real.Operation = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, operation);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        [JniMethodAttribute()]
        private static void __ctorEntityObjectStringType0(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="net.sf.jni4net.inj.IClrProxy")] global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Every Java construction gets its own new CLR object, so Java instances never
                // share state.
                global::JALNEFEN.EntityObjectStringType @__real = new global::JALNEFEN.EntityObjectStringType();
                // After this binding, every getter and setter on that Java object reaches this
                // instance. If the call throws, the new object is dropped and Java sees the
                // exception.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Lets the runtime build a CLR-side proxy of this class for an existing Java object when
        /// all it has is an env.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::JALNEFEN.__EntityObjectStringType(@__env);
            }
        }
    }
}
