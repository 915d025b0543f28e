/*
 * Exposes the CLR's static EntityItemMachineKeyValidationType.translate to Java as a native
 * string-to-string method. jni4net takes the single binding returned by __Init, which ties the
 * Java name translate to translate0 here, and calls InitJNI with the Java class so
 * EntityItemMachineKeyValidationType_._class can return it. At call time translate0 converts the
 * argument to a CLR string, runs translate and converts the answer back for Java.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType), typeof(global::JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType_))]
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType), typeof(global::JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType_))]
	sealed internal class __EntityItemMachineKeyValidationType : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// Only translate is bound, with descriptor (Ljava/lang/String;)Ljava/lang/String;: one
		/// Java String argument and a String result, which must agree with the Java native
		/// declaration.
		/// </summary>
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__EntityItemMachineKeyValidationType);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "translate", "translate0", "(Ljava/lang/String;)Ljava/lang/String;"));
			return methods;
		}
		
		/// <summary>
		/// Stores the Java class so the companion type's _class property can hand it out.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__EntityItemMachineKeyValidationType.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle translate0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle val)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// The input handle is copied into a CLR string before translate sees it, and
				// translate's result becomes a fresh Java string handle as the return value.
				@__return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
			}
			catch (global::System.Exception eX)
			{
				// Raises the CLR exception on the Java side through ThrowExisting rather than
				// letting it cross the native boundary; the default handle is returned in that
				// case.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		private __EntityItemMachineKeyValidationType(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Uses the private JNIEnv constructor, reachable here because this helper is nested in
			/// the class.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__EntityItemMachineKeyValidationType(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.EntityItemMachineKeyValidationType
	public class EntityItemMachineKeyValidationType_
	{
		
		/// <summary>
		/// Reads staticClass, which is null until InitJNI has stored the Java class.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__EntityItemMachineKeyValidationType.staticClass;
			}
		}
		
		// Java proxies
		public EntityItemMachineKeyValidationType_()
		{
		}
	}
}
