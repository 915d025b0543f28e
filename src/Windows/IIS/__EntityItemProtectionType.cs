/*
 * Maps a Java native method translate onto the CLR's static EntityItemProtectionType.translate,
 * one string in and one string out. __Init supplies jni4net with that single binding, InitJNI
 * records the Java class for EntityItemProtectionType_._class, and translate0 does the per-call
 * work of converting the Java string, calling the CLR method and converting the result back.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.EntityItemProtectionType
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemProtectionType), typeof(global::JALNEFEN.Windows.IIS.EntityItemProtectionType_))]
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemProtectionType), typeof(global::JALNEFEN.Windows.IIS.EntityItemProtectionType_))]
	sealed internal class __EntityItemProtectionType : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// The descriptor (Ljava/lang/String;)Ljava/lang/String; declares one String parameter and
		/// a String return; Java name translate is served by CLR handler translate0.
		/// </summary>
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__EntityItemProtectionType);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "translate", "translate0", "(Ljava/lang/String;)Ljava/lang/String;"));
			return methods;
		}
		
		/// <summary>
		/// Keeps the Java class handle for EntityItemProtectionType_._class.
		/// </summary>
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__EntityItemProtectionType.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle translate0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle val)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// val becomes a CLR string, passes through translate, and the CLR result is turned
				// back into a Java string handle.
				@__return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemProtectionType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
			}
			catch (global::System.Exception eX)
			{
				// ThrowExisting raises the CLR exception in Java so it does not unwind through the
				// native frame; @__return keeps its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		private __EntityItemProtectionType(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Reaches the private constructor from inside the class to build a proxy for the given
			/// JNIEnv.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__EntityItemProtectionType(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.EntityItemProtectionType
	public class EntityItemProtectionType_
	{
		
		/// <summary>
		/// Null until InitJNI has stored the class, as staticClass starts at its default.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__EntityItemProtectionType.staticClass;
			}
		}
		
		// Java proxies
		public EntityItemProtectionType_()
		{
		}
	}
}
