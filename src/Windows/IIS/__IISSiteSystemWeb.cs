/*
 * Gives Java a class whose objects wrap a CLR IISSiteSystemWeb and forward Invoke to it, returning
 * an array of strings. The two bindings from __Init split the work: the constructor hook creates
 * the CLR instance and links it to the Java object, and Invoke0 resolves that link on each call,
 * runs Invoke and copies the string[] into a Java String[]. InitJNI stores the Java class, read
 * back through IISSiteSystemWeb_._class.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISSiteSystemWeb
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.IISSiteSystemWeb), typeof(global::JALNEFEN.Windows.IIS.IISSiteSystemWeb_))]
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.IISSiteSystemWeb), typeof(global::JALNEFEN.Windows.IIS.IISSiteSystemWeb_))]
	sealed internal class __IISSiteSystemWeb : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__IISSiteSystemWeb);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			// Java Invoke maps to CLR Invoke0; descriptor ()[Ljava/lang/String; means no arguments
			// and a String[] return.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "Invoke", "Invoke0", "()[Ljava/lang/String;"));
			// Takes the Java wrapper object as an IClrProxy and returns void.
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "__ctorIISSiteSystemWeb0", "__ctorIISSiteSystemWeb0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		/// <summary>
		/// Keeps the Java class handle for IISSiteSystemWeb_._class.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__IISSiteSystemWeb.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Invoke0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Resolves the CLR IISSiteSystemWeb that InitProxy bound to @__obj when the Java
				// object was built.
				global::JALNEFEN.Windows.IIS.IISSiteSystemWeb @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.Windows.IIS.IISSiteSystemWeb>(@__env, @__obj);
				// Each string from Invoke is converted into an element of a new Java String array.
				@__return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @__real.Invoke());
			}
			catch (global::System.Exception eX)
			{
				// ThrowExisting raises the CLR exception in Java so it does not cross the native
				// boundary; @__return keeps its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		/// <summary>
		/// Invoked during Java construction; the CLR object made here serves all later Invoke0
		/// calls on this Java object.
		/// </summary>
		private static void __ctorIISSiteSystemWeb0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::JALNEFEN.Windows.IIS.IISSiteSystemWeb @__real = new IISSiteSystemWeb();
				// Without this binding, Invoke0 would find no CLR instance for @__obj.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception eX)
			{
				// Construction or binding errors surface in Java as an exception from the
				// constructor.
				@__env.ThrowExisting(eX);
			}
		}
		
		private __IISSiteSystemWeb(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Calls the private JNIEnv constructor from inside its own class.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__IISSiteSystemWeb(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.IISSiteSystemWeb
	public class IISSiteSystemWeb_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the class in staticClass.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__IISSiteSystemWeb.staticClass;
			}
		}
		
		// Java proxies
		public IISSiteSystemWeb_()
		{
		}
	}
}
