/*
 * Backs a Java class whose objects wrap a CLR IISUtilities and forward five getters to it, each
 * returning an array of strings: application host config, web server config, application pool,
 * site bindings and site system.web. jni4net learns the six natives from __Init and calls InitJNI
 * with the Java class, which IISUtilities_._class then exposes. When Java constructs an object,
 * __ctorIISUtilities0 creates one CLR IISUtilities and links it to the Java object through
 * InitProxy. Each getter handler then resolves that linked instance, calls the matching CLR method
 * and converts its string[] into a Java String[]. The handlers keep no state between calls beyond
 * that link.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISUtilities
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.IISUtilities), typeof(global::JALNEFEN.Windows.IIS.IISUtilities_))]
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.IISUtilities), typeof(global::JALNEFEN.Windows.IIS.IISUtilities_))]
	sealed internal class __IISUtilities : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__IISUtilities);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			// Every getter uses ()[Ljava/lang/String;: no arguments and a String[] result, the [
			// marking the array.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "GetApplicationHostConfig", "GetApplicationHostConfig0", "()[Ljava/lang/String;"));
			// The suffixes 0 to 4 on the CLR handler names follow the order of the five getters in
			// this list, keeping each handler distinct; the Java names carry no suffix.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "GetIISWebServerConfig", "GetIISWebServerConfig1", "()[Ljava/lang/String;"));
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "GetIISApplicationPool", "GetIISApplicationPool2", "()[Ljava/lang/String;"));
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "GetIISSiteBindings", "GetIISSiteBindings3", "()[Ljava/lang/String;"));
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "GetIISSiteSystemWeb", "GetIISSiteSystemWeb4", "()[Ljava/lang/String;"));
			// The constructor hook takes the Java wrapper as an IClrProxy and returns void; its
			// own 0 suffix is separate from the getter numbering.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "__ctorIISUtilities0", "__ctorIISUtilities0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		/// <summary>
		/// Stores the Java class for IISUtilities_._class to return.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__IISUtilities.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle GetApplicationHostConfig0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Finds the CLR IISUtilities bound to @__obj when the Java object was constructed;
				// each handler repeats this lookup per call.
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISUtilities>(@__env, @__obj);
				// Copies the string[] from GetApplicationHostConfig into a Java String[] handle,
				// element by element.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.GetApplicationHostConfig());
			}
			catch (global::System.Exception eX)
			{
				// Raises the CLR exception in Java through ThrowExisting instead of letting it
				// unwind through the native call; @__return stays at its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Handler for the Java GetIISWebServerConfig, following the same resolve, call and convert
		/// steps as GetApplicationHostConfig0.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetIISWebServerConfig1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISUtilities>(@__env, @__obj);
				// The CLR string[] from GetIISWebServerConfig becomes the Java String[] return
				// value.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.GetIISWebServerConfig());
			}
			catch (global::System.Exception eX)
			{
				// CLR failures surface in Java as an exception; the default handle is returned.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Handler for the Java GetIISApplicationPool, built the same way as the two handlers
		/// above.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetIISApplicationPool2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISUtilities>(@__env, @__obj);
				// Converts GetIISApplicationPool's string[] into the Java String[] return value.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.GetIISApplicationPool());
			}
			catch (global::System.Exception eX)
			{
				// ThrowExisting reports the CLR exception to Java; @__return keeps its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Handler for the Java GetIISSiteBindings: resolves the linked IISUtilities and forwards
		/// the call.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetIISSiteBindings3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISUtilities>(@__env, @__obj);
				// The string[] from GetIISSiteBindings is copied into a Java String[] handle.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.GetIISSiteBindings());
			}
			catch (global::System.Exception eX)
			{
				// The CLR exception is raised on the Java side rather than crossing the native
				// boundary.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Handler for the Java GetIISSiteSystemWeb, the last of the five getters.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetIISSiteSystemWeb4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISUtilities>(@__env, @__obj);
				// Converts GetIISSiteSystemWeb's string[] into the Java String[] return value.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.GetIISSiteSystemWeb());
			}
			catch (global::System.Exception eX)
			{
				// ThrowExisting raises the CLR exception in Java; the default handle is returned.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Runs while Java constructs its object; the single CLR IISUtilities made here serves all
		/// five getter handlers for that Java object.
		/// </summary>
		private static void __ctorIISUtilities0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::JALNEFEN.Windows.IIS.IISUtilities @__real = new IISUtilities();
				// Binds @__obj to the new CLR instance; every getter handler's lookup depends on
				// this binding.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception eX)
			{
				// A failure in the CLR constructor or in InitProxy surfaces in Java as an
				// exception from the constructor.
				@__env.ThrowExisting(eX);
			}
		}
		
		private __IISUtilities(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Builds the proxy through the private JNIEnv constructor, reachable from this nested
			/// helper.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__IISUtilities(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.IISUtilities
	public class IISUtilities_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the Java class, since staticClass keeps its default value
		/// until then.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__IISUtilities.staticClass;
			}
		}
		
		// Java proxies
		public IISUtilities_()
		{
		}
	}
}
