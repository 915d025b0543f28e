/*
 * Lets Java code call the CLR's static EntityItemCustomErrorsType.translate as a native method
 * that takes one string and returns one. jni4net reads the list from __Init to bind the Java
 * native translate to translate0, and passes the Java class to InitJNI, which stores it for
 * EntityItemCustomErrorsType_._class. Each call goes from a Java string to a CLR string, through
 * translate, and back to a Java string.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.EntityItemCustomErrorsType
	[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemCustomErrorsType), typeof(global::JALNEFEN.Windows.IIS.EntityItemCustomErrorsType_))]
	[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::JALNEFEN.Windows.IIS.EntityItemCustomErrorsType), typeof(global::JALNEFEN.Windows.IIS.EntityItemCustomErrorsType_))]
	sealed internal class __EntityItemCustomErrorsType : global::java.lang.Object
	{
		
		// Generated from C# declaration order rather than actual Java one
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// Each entry pairs a Java native name with a CLR handler on this type and a JNI
		/// descriptor; (Ljava/lang/String;)Ljava/lang/String; means one String in and one String
		/// out, and it has to match the Java declaration for the binding to apply.
		/// </summary>
		private static global::System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			System.Type clrType = typeof(global::JALNEFEN.Windows.IIS.__EntityItemCustomErrorsType);
			System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(net.sf.jni4net.jni.JNINativeMethod.Create(clrType, "translate", "translate0", "(Ljava/lang/String;)Ljava/lang/String;"));
			return methods;
		}
		
		private static void InitJNI(net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::JALNEFEN.Windows.IIS.__EntityItemCustomErrorsType.staticClass = @__class;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle translate0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle val)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				// Converts val to a CLR string, calls translate, and turns the CLR result into a
				// new Java string handle.
				@__return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.Windows.IIS.EntityItemCustomErrorsType.translate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, val)));
			}
			catch (global::System.Exception eX)
			{
				// Hands the CLR exception to ThrowExisting so it is raised in Java instead of
				// unwinding through the native call; @__return then stays at its default.
				@__env.ThrowExisting(eX);
			}
			return @__return;
		}
		
		private __EntityItemCustomErrorsType(net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		// Helper to carry direct constructor call on interface
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Builds the proxy through the private constructor, which code outside this class
			/// cannot reach.
			/// </summary>
			public net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__jni)
			{
				return new global::JALNEFEN.Windows.IIS.__EntityItemCustomErrorsType(@__jni);
			}
		}
	}

	// Generated from JALNEFEN.Windows.IIS.EntityItemCustomErrorsType
	public class EntityItemCustomErrorsType_
	{
		
		/// <summary>
		/// Null until InitJNI has run, since staticClass keeps its default value until then.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__EntityItemCustomErrorsType.staticClass;
			}
		}
		
		// Java proxies
		public EntityItemCustomErrorsType_()
		{
		}
	}
}
