/*
 * Backs a Java class whose objects wrap a CLR IISApplicationHostConfig, exposing its Invoke
 * method, which returns an array of strings. jni4net binds two natives from __Init: the Java
 * constructor hook, which creates a new CLR instance and links it to the Java object, and Invoke,
 * which finds that linked instance again and calls it. Results cross back as a Java String[] built
 * from the CLR string[]. InitJNI stores the Java class for IISApplicationHostConfig_._class.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISApplicationHostConfig
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.IISApplicationHostConfig), typeof(global::JALNEFEN.Windows.IIS.IISApplicationHostConfig_))]
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.IISApplicationHostConfig), typeof(global::JALNEFEN.Windows.IIS.IISApplicationHostConfig_))]
	sealed internal class __IISApplicationHostConfig : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__IISApplicationHostConfig);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			// ()[Ljava/lang/String; means no arguments and a String[] result; the [ prefix marks
			// the array.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "Invoke", "Invoke0", "()[Ljava/lang/String;"));
			// (Lnet/sf/jni4net/inj/IClrProxy;)V takes the Java object that is to wrap the CLR
			// instance and returns nothing; Java and CLR names are the same here.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "__ctorIISApplicationHostConfig0", "__ctorIISApplicationHostConfig0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		/// <summary>
		/// Keeps the Java class handle for IISApplicationHostConfig_._class.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__IISApplicationHostConfig.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Resolves the Java object to the CLR IISApplicationHostConfig linked to it, which
				// the constructor hook below sets up through InitProxy.
				global::JALNEFEN.Windows.IIS.IISApplicationHostConfig @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISApplicationHostConfig>(@__env, @__obj);
				// Converts each element of the string[] from Invoke into a Java String array
				// handle.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.Invoke());
			}
			catch (global::System.Exception eX)
			{
				// Raises the CLR exception in Java through ThrowExisting, so it does not unwind
				// through the native frame; @__return keeps its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		private static void __ctorIISApplicationHostConfig0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::JALNEFEN.Windows.IIS.IISApplicationHostConfig @__real = new IISApplicationHostConfig();
				// Without this link, the lookup in Invoke0 would have no CLR object to resolve for
				// @__obj.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception eX)
			{
				// A failure in the CLR constructor or in InitProxy surfaces as a Java exception
				// from the Java constructor.
				@__env.ThrowExisting(eX);
			}
		}
		
		private __IISApplicationHostConfig(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Uses the private JNIEnv constructor, reachable from this nested helper.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__IISApplicationHostConfig(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.IISApplicationHostConfig
	public class IISApplicationHostConfig_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the Java class in staticClass.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__IISApplicationHostConfig.staticClass;
			}
		}
		
		// Java proxies
		public IISApplicationHostConfig_()
		{
		}
	}
}
