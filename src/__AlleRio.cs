/*
 * Bridges Java native calls into the .NET AlleRio type through jni4net. __Init builds the
 * registration table that links Java method names and JNI signatures to the static callbacks
 * below, and InitJNI keeps the Java class handed over at that time. Each callback wraps the raw
 * environment pointer, converts Java arguments to .NET values, calls AlleRio and converts the
 * result back. Any .NET exception is passed to Java through ThrowExisting. The constructor
 * callback creates the real AlleRio instance, and ContructionHelper builds wrapper objects around
 * Java-side instances.
 */
namespace JALNEFEN
{
    using System;
    using net.sf.jni4net.attributes;
    using net.sf.jni4net.jni;
    using net.sf.jni4net.utils;
    
    
    /// <summary>
    /// Both attributes pair the .NET AlleRio with its AlleRio_ wrapper, so jni4net can map
    /// objects both ways between the two runtimes.
    /// </summary>
    [ClrWrapperAttribute(typeof(global::JALNEFEN.AlleRio), typeof(AlleRio_))]
    [JavaProxyAttribute(typeof(global::JALNEFEN.AlleRio), typeof(AlleRio_))]
    internal sealed class __AlleRio : java.lang.Object
    {
        
        /// <summary>
        /// Set by InitJNI to the Java class received at registration, and holds the default null
        /// before that runs.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        private __AlleRio(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Only records the class, and the native method table comes from __Init.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::JALNEFEN.__AlleRio.staticClass = @__class;
        }
        
        /// <summary>
        /// Each entry pairs a Java method name with the .NET callback name and a JNI descriptor.
        /// For example, "(Ljava/lang/String;)Ljava/lang/String;" means one String in and a String
        /// back, which matches InvokeExpression2. Names and descriptors must match the Java
        /// declarations exactly or the binding will not line up.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type @__type = typeof(__AlleRio);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // A trailing V in the descriptor means void, matching SetSomeValue0's lack of a return
            // value.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "SetSomeValue", "SetSomeValue0", "(Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetSomeValue", "GetSomeValue1", "()Ljava/lang/String;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "InvokeExpression", "InvokeExpression2", "(Ljava/lang/String;)Ljava/lang/String;"));
            // The declared Java return type is ciscat/wrappers/StringDictionary, which
            // GetDictionary3 produces through a proxy conversion.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetDictionary", "GetDictionary3", "()Lciscat/wrappers/StringDictionary;"));
            // Takes the IClrProxy being constructed on the Java side, which __ctorAlleRio0 binds
            // to a new .NET instance.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "__ctorAlleRio0", "__ctorAlleRio0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return @__methods;
        }
        
        [JniMethodAttribute()]
        private static void SetSomeValue0(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle new_value)
        {
            // The raw pointer must be wrapped before any conversion or exception call can use it.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // The Java string is converted to a .NET string before the static call, and the
                // class handle is not used.
                global::JALNEFEN.AlleRio.SetSomeValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, new_value));
            }
            catch (global::System.Exception __ex)
            {
                // Passes the .NET exception to the Java caller instead of letting it cross the
                // native boundary.
                @__env.ThrowExisting(__ex);
            }
        }
        
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GetSomeValue1(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is returned only when the call throws and control falls through
            // the catch.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The .NET string result is converted into a new Java string handle.
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.AlleRio.GetSomeValue());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            // Reached only after ThrowExisting, so Java sees the pending exception rather than
            // this empty handle.
            return @__return;
        }
        
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle InvokeExpression2(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle expression)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The argument is converted in, the call is made, and the result is converted out,
                // all in one expression.
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.AlleRio.InvokeExpression(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, expression)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            // Same fallback as GetSomeValue1, reached only on the exception path.
            return @__return;
        }
        
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GetDictionary3(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The dictionary reaches Java as a proxy of JALNEFEN.Wrappers.StringDictionary,
                // not as a copied Java map.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::JALNEFEN.Wrappers.StringDictionary>(@__env, global::JALNEFEN.AlleRio.GetDictionary());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            // Reached only when GetDictionary or the conversion threw.
            return @__return;
        }
        
        [JniMethodAttribute()]
        private static void __ctorAlleRio0(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="net.sf.jni4net.inj.IClrProxy")] global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // A fresh AlleRio is created for each Java construction. InitProxy then ties it
                // to the Java object, so later instance calls reach this instance.
                global::JALNEFEN.AlleRio @__real = new global::JALNEFEN.AlleRio();
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// jni4net calls this helper when it needs a .NET-side wrapper for an existing Java AlleRio
        /// object.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // The private constructor is reachable only from here, so wrappers are created
                // through this helper.
                return new global::JALNEFEN.__AlleRio(@__env);
            }
        }
    }
}
