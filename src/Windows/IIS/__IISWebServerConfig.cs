namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISWebServerConfig
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.IISWebServerConfig), typeof(global::JALNEFEN.Windows.IIS.IISWebServerConfig_))]
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.IISWebServerConfig), typeof(global::JALNEFEN.Windows.IIS.IISWebServerConfig_))]
	sealed internal class __IISWebServerConfig : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// Binds Invoke, which returns a String array, and the constructor hook that ties each Java
		/// proxy to a CLR IISWebServerConfig.
		/// </summary>
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__IISWebServerConfig);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "Invoke", "Invoke0", "()[Ljava/lang/String;"));
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "__ctorIISWebServerConfig0", "__ctorIISWebServerConfig0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		/// <summary>
		/// Stores the class handle returned by IISWebServerConfig_._class.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__IISWebServerConfig.staticClass = @__class;
		}
		
		/// <summary>
		/// Resolves the CLR IISWebServerConfig bound to the Java proxy, calls Invoke, and copies
		/// the resulting string array into a Java String array.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::JALNEFEN.Windows.IIS.IISWebServerConfig @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISWebServerConfig>(@__env, @__obj);
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.Invoke());
			}
			catch (global::System.Exception eX)
			{
				// A CLR exception becomes a Java exception, and the null default handle is
				// returned.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Called from the Java constructor. It creates the CLR IISWebServerConfig and attaches it
		/// to the proxy, which later Invoke0 calls depend on.
		/// </summary>
		private static void __ctorIISWebServerConfig0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::JALNEFEN.Windows.IIS.IISWebServerConfig @__real = new IISWebServerConfig();
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception eX)
			{
				// Surfaces construction failures to Java so the proxy is not used without a CLR
				// partner.
				@__env.ThrowExisting(eX);
			}
		}
		
		private __IISWebServerConfig(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__IISWebServerConfig(@__jni);
			}
		}
	}
}
