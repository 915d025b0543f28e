/*
 * Wraps a CLR IISSiteBindings for Java, exposing its Invoke method and its string-array result.
 * jni4net binds the two natives listed in __Init: the constructor hook creates the CLR instance
 * and ties it to the fresh Java object, and Invoke0 later finds that tied instance, calls Invoke
 * and converts the string[] into a Java String[]. InitJNI stores the Java class for
 * IISSiteBindings_._class.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISSiteBindings
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.IISSiteBindings), typeof(global::JALNEFEN.Windows.IIS.IISSiteBindings_))]
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.IISSiteBindings), typeof(global::JALNEFEN.Windows.IIS.IISSiteBindings_))]
	sealed internal class __IISSiteBindings : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__IISSiteBindings);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			// ()[Ljava/lang/String; describes a method with no parameters returning String[];
			// Invoke on the Java side runs Invoke0 here.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "Invoke", "Invoke0", "()[Ljava/lang/String;"));
			// The constructor hook takes the Java wrapper as an IClrProxy and returns void; it
			// keeps the same name on both sides.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "__ctorIISSiteBindings0", "__ctorIISSiteBindings0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		/// <summary>
		/// Keeps the Java class so IISSiteBindings_._class can return it.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__IISSiteBindings.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Looks up the CLR IISSiteBindings bound to @__obj by the constructor hook's
				// InitProxy call.
				global::JALNEFEN.Windows.IIS.IISSiteBindings @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISSiteBindings>(@__env, @__obj);
				// Turns Invoke's string[] into a Java String[] handle, converting element by
				// element.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.Invoke());
			}
			catch (global::System.Exception eX)
			{
				// The CLR exception is raised in Java through ThrowExisting instead of unwinding
				// through the native frame; the default handle is returned.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Runs as part of Java construction: creates the CLR object that every later Invoke0 call
		/// on this Java object uses.
		/// </summary>
		private static void __ctorIISSiteBindings0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::JALNEFEN.Windows.IIS.IISSiteBindings @__real = new IISSiteBindings();
				// Links @__obj and the CLR instance; the lookup in Invoke0 needs this link to
				// succeed.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception eX)
			{
				// A failure here appears in Java as an exception from the constructor.
				@__env.ThrowExisting(eX);
			}
		}
		
		private __IISSiteBindings(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Builds the proxy through the private constructor, which outside code cannot call.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__IISSiteBindings(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.IISSiteBindings
	public class IISSiteBindings_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the Java class.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__IISSiteBindings.staticClass;
			}
		}
		
		// Java proxies
		public IISSiteBindings_()
		{
		}
	}
}
