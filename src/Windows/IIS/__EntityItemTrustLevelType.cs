/*
 * Connects the Java native method translate to the CLR's static
 * EntityItemTrustLevelType.translate, one string in and one string out. jni4net binds the two
 * through the list from __Init and gives the Java class to InitJNI, which keeps it for
 * EntityItemTrustLevelType_._class. On each call translate0 converts the Java string, calls
 * translate, and returns the result as a Java string.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.EntityItemTrustLevelType
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemTrustLevelType), typeof(global::JALNEFEN.Windows.IIS.EntityItemTrustLevelType_))]
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemTrustLevelType), typeof(global::JALNEFEN.Windows.IIS.EntityItemTrustLevelType_))]
	sealed internal class __EntityItemTrustLevelType : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// One binding only: Java translate to CLR translate0 with descriptor
		/// (Ljava/lang/String;)Ljava/lang/String;, which must match the Java native's declared one
		/// String in, one String out.
		/// </summary>
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__EntityItemTrustLevelType);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "translate", "translate0", "(Ljava/lang/String;)Ljava/lang/String;"));
			return methods;
		}
		
		/// <summary>
		/// Saves the Java class so the companion type's _class property can return it.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__EntityItemTrustLevelType.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle translate0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle val)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Copies val into a CLR string, runs translate, and wraps the CLR result in a new
				// Java string handle.
				@__return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemTrustLevelType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
			}
			catch (global::System.Exception eX)
			{
				// The CLR exception goes to ThrowExisting to be raised in Java instead of crossing
				// the native call; the default handle is returned.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		private __EntityItemTrustLevelType(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Calls the private constructor, which only code inside this class can invoke.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__EntityItemTrustLevelType(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.EntityItemTrustLevelType
	public class EntityItemTrustLevelType_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the Java class in staticClass.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__EntityItemTrustLevelType.staticClass;
			}
		}
		
		// Java proxies
		public EntityItemTrustLevelType_()
		{
		}
	}
}
