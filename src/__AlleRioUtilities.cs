/*
 * Exposes the static AlleRioUtilities helpers to Java through jni4net. When Java registers the
 * class, __Init returns a table that pairs each Java method name and descriptor with a static
 * entry point here, and InitJNI keeps the Java class handle. Every entry point follows one
 * pattern: wrap the raw environment pointer, convert each Java argument to its .NET type, call the
 * matching AlleRioUtilities method, convert the result back, and turn any .NET exception into a
 * Java exception. ContructionHelper builds the .NET wrapper when a Java AlleRioUtilities object
 * crosses into .NET.
 */
namespace JALNEFEN
{
    using System;
    using net.sf.jni4net.attributes;
    using net.sf.jni4net.jni;
    using net.sf.jni4net.utils;
    
    
    /// <summary>
    /// This gives .NET code access to the Java class handle registered for AlleRioUtilities.
    /// </summary>
    public class AlleRioUtilities_
    {
        
        /// <summary>
        /// Because the property is static, every caller sees the single handle kept in
        /// __AlleRioUtilities.staticClass.
        /// </summary>
        public static global::java.lang.Class _class
        {
            get
            {
                // This stays null until __AlleRioUtilities.InitJNI has run.
                return global::JALNEFEN.__AlleRioUtilities.staticClass;
            }
        }
    }
    
    /// <summary>
    /// The attributes map AlleRioUtilities to its generated wrapper for jni4net's type lookup.
    /// </summary>
    [ClrWrapperAttribute(typeof(global::JALNEFEN.AlleRioUtilities), typeof(AlleRioUtilities_))]
    [JavaProxyAttribute(typeof(global::JALNEFEN.AlleRioUtilities), typeof(AlleRioUtilities_))]
    internal sealed class __AlleRioUtilities : java.lang.Object
    {
        
        /// <summary>
        /// Only InitJNI writes this field, and it is read through AlleRioUtilities_._class.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        /// <summary>
        /// Only ContructionHelper.CreateProxy creates instances, passing the environment to the
        /// java.lang.Object base.
        /// </summary>
        private __AlleRioUtilities(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// This receives the Java class handle when the class is registered, and it does nothing
        /// but store that handle.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // A later call would overwrite the stored handle, because nothing checks for an
            // existing value.
            global::JALNEFEN.__AlleRioUtilities.staticClass = @__class;
        }
        
        /// <summary>
        /// The descriptors below use Lsystem/Object; for PSObject, XmlDocument, XmlElement,
        /// PowerShell and StringBuilder parameters, so Java passes these as opaque proxies. The
        /// exact .NET type is restored by the StrongJp2C conversions in each entry point.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // The third argument of each entry names a private static method of this type, so
            // renaming an entry point breaks its registration.
            global::System.Type @__type = typeof(__AlleRioUtilities);
            // Each entry pairs a Java name and descriptor with the entry point that serves it.
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Suffixes 0 to 15 keep the native names unique, because GenerateElement has four
            // overloads that share one Java name.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "ValueExists", "ValueExists0", "(Lsystem/Object;Ljava/lang/String;)Z"));
            // GenerateElement1 takes the document, value, datatype and element name, and returns
            // the element.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateElement", "GenerateElement1", "(Lsystem/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lsystem/Object;"));
            // This differs from GenerateElement1 only by the trailing Z, the emptyValueExists
            // flag.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateElement", "GenerateElement2", "(Lsystem/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lsystem/Object;"));
            // GenerateNotCollected3 returns an element for a document, element name and datatype.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateNotCollected", "GenerateNotCollected3", "(Lsystem/Object;Ljava/lang/String;Ljava/lang/String;)Lsystem/Object;"));
            // GenerateErrorElement4 takes an element name and a message alongside the document.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateErrorElement", "GenerateErrorElement4", "(Lsystem/Object;Ljava/lang/String;Ljava/lang/String;)Lsystem/Object;"));
            // GenerateNilElement5 needs only the document and the element name.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateNilElement", "GenerateNilElement5", "(Lsystem/Object;Ljava/lang/String;)Lsystem/Object;"));
            // This overload and GenerateElement7 take a PSObject plus fieldName instead of a ready
            // string value.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateElement", "GenerateElement6", "(Lsystem/Object;Lsystem/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lsystem/Object;"));
            // GenerateElement7 adds the emptyValueExists flag to GenerateElement6, just as
            // GenerateElement2 does to GenerateElement1.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GenerateElement", "GenerateElement7", "(Lsystem/Object;Lsystem/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lsystem/Object;"));
            // AddVMHostCommand and AddVMCommand return V, which is void, and take the PowerShell
            // object and an entity filter.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "AddVMHostCommand", "AddVMHostCommand8", "(Lsystem/Object;Lciscat/EntityObjectStringType;)V"));
            // BuildVMHostForeachExpression and BuildVMForeachExpression take only the filter and
            // return a Java string.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "BuildVMHostForeachExpression", "BuildVMHostForeachExpression9", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "AddVMCommand", "AddVMCommand10", "(Lsystem/Object;Lciscat/EntityObjectStringType;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "BuildVMForeachExpression", "BuildVMForeachExpression11", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            // BuildWhereClause takes a field name and a filter and returns an object.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "BuildWhereClause", "BuildWhereClause12", "(Ljava/lang/String;Lciscat/EntityObjectStringType;)Lsystem/Object;"));
            // isMatch keeps its lower-case name on the Java side and returns Z, a Java boolean.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "isMatch", "isMatch13", "(Lciscat/EntityObjectStringType;Ljava/lang/String;)Z"));
            // The Java-side return type is String[], produced by ArrayStrongC2JString below.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "ObjectToItems", "ObjectToItems14", "(Lsystem/Object;Ljava/lang/String;)[Ljava/lang/String;"));
            // GetIISMajorVersion takes nothing and returns I, a Java int.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetIISMajorVersion", "GetIISMajorVersion15", "()I"));
            // jni4net binds these natives to the Java class, so each name and descriptor must
            // match a native method declared there.
            return @__methods;
        }
        
        /// <summary>
        /// This is the entry point for ValueExists. It converts the PSObject proxy and the field
        /// name, then returns the bool directly as a Java boolean.
        /// </summary>
        [JniMethodAttribute()]
        private static bool ValueExists0(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Management.Automation.PSObject")] global::net.sf.jni4net.utils.JniLocalHandle result, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldName)
        {
            // JNI passes only a raw environment pointer, and Wrap builds from it the JNIEnv that
            // the conversions and ThrowExisting need. The same step opens every entry point below.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Only an exception path returns this default false, and Java sees the pending
            // exception rather than the value.
            bool @__return = default(bool);
            // Conversion failures are caught here along with failures in ValueExists itself.
            try
            {
                // StrongJp2C gives back the PSObject, which the Java side passes as a plain Object
                // proxy.
                return global::JALNEFEN.AlleRioUtilities.ValueExists(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PSObject>(@__env, result), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldName));
            }
            catch (global::System.Exception __ex)
            {
                // ThrowExisting hands the .NET exception to Java, so the Java caller gets an
                // exception rather than a result.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for the four-argument GenerateElement. The document comes in as
        /// a proxy, and the three strings are converted to .NET strings.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateElement1(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldValue, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle datatype, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName)
        {
            // The environment pointer is tied to this call, so the wrapper is rebuilt on each
            // entry rather than kept.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This holds the default handle, which is returned only after the catch has raised an
            // exception.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            // The arguments are converted inside the try, so a bad proxy is reported through the
            // same catch as a failure in GenerateElement.
            try
            {
                // The XmlDocument arrives as a proxy of the caller's document. The element
                // returned goes back as a proxy, not as serialized XML.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldValue), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, datatype), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName)));
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised in Java before the default handle below is returned.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for GenerateElement with the emptyValueExists flag; otherwise it
        /// matches GenerateElement1.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateElement2(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldValue, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle datatype, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName, bool emptyValueExists)
        {
            // The pointer is wrapped first, because the catch needs the environment even when the
            // first conversion fails.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            // The four arguments before the flag follow the same order as in GenerateElement1.
            try
            {
                // The emptyValueExists flag is a Java boolean, passed through unchanged without
                // conversion.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldValue), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, datatype), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName), emptyValueExists));
            }
            catch (global::System.Exception __ex)
            {
                // Any failure, in a conversion or in the call, ends here and reaches Java as an
                // exception.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for GenerateNotCollected. It converts the document proxy and two
        /// strings, and returns the element as a Java handle.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateNotCollected3(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle datatype)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is returned only on the exception path.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Note the argument order: elementName comes before datatype here, unlike the
                // GenerateElement overloads.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateNotCollected(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, datatype)));
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised in Java, and the default handle below follows it.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for GenerateErrorElement, which receives the element name and
        /// message after the document.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateErrorElement4(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle message)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This is returned only when the catch has run.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The message string is passed through as converted, and any null handling is left
                // to GenerateErrorElement.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateErrorElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, message)));
            }
            catch (global::System.Exception __ex)
            {
                // If this path runs, the Java caller sees the exception, not an error element.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for GenerateNilElement, where only the document and the element
        /// name cross from Java.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateNilElement5(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is used only on failure.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The returned XmlElement goes back to Java as a proxy of the same .NET object.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateNilElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName)));
            }
            catch (global::System.Exception __ex)
            {
                // A failed conversion or call is reported to Java as an exception.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for the five-argument GenerateElement. The document and the
        /// PSObject arrive as proxies, and fieldName, datatype and elementName arrive as Java
        /// strings.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateElement6(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="system.Management.Automation.PSObject")] global::net.sf.jni4net.utils.JniLocalHandle result, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldName, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle datatype, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is kept for the exception path.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Both the document and the PSObject must be proxies that came from .NET earlier.
                // StrongJp2C expects a wrapped .NET object.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PSObject>(@__env, result), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, datatype), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName)));
            }
            catch (global::System.Exception __ex)
            {
                // A failure in either proxy conversion is reported here like any other failure.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for the six-argument GenerateElement. It works like
        /// GenerateElement6, plus emptyValueExists passed straight through.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle GenerateElement7(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlDocument")] global::net.sf.jni4net.utils.JniLocalHandle xml, [JniTypeAttribute(Type="system.Management.Automation.PSObject")] global::net.sf.jni4net.utils.JniLocalHandle result, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldName, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle datatype, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle elementName, bool emptyValueExists)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The arguments are converted left to right: the document, the PSObject, then the
                // three strings, with the flag last.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Xml.XmlElement>(@__env, global::JALNEFEN.AlleRioUtilities.GenerateElement(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlDocument>(@__env, xml), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PSObject>(@__env, result), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, datatype), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, elementName), emptyValueExists));
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised in Java, and the default handle below is not an element.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for AddVMHostCommand. It converts the PowerShell proxy and the
        /// entity filter, and returns nothing.
        /// </summary>
        [JniMethodAttribute()]
        private static void AddVMHostCommand8(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Management.Automation.PowerShell")] global::net.sf.jni4net.utils.JniLocalHandle powershell, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle vmhost)
        {
            // There is no @__return here because the method is void, so the catch only raises the
            // exception.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // The PowerShell instance is modified in place. The method returns nothing, so
                // Java sees any change only through that same PowerShell proxy.
                global::JALNEFEN.AlleRioUtilities.AddVMHostCommand(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost));
            }
            catch (global::System.Exception __ex)
            {
                // Java learns of a failure only through this exception, because no value is
                // returned.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// This is the entry point for BuildVMHostForeachExpression, where only the entity filter
        /// crosses from Java.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle BuildVMHostForeachExpression9(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle vmhost)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is returned only after the catch.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The generated expression comes back as a Java string. No PowerShell runs here.
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.AlleRioUtilities.BuildVMHostForeachExpression(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vmhost)));
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised in Java before the default handle below is returned.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for AddVMCommand. It converts the PowerShell proxy and the VM
        /// filter, and returns void.
        /// </summary>
        [JniMethodAttribute()]
        private static void AddVMCommand10(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Management.Automation.PowerShell")] global::net.sf.jni4net.utils.JniLocalHandle powershell, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle vm)
        {
            // The pointer is wrapped first, so the catch can raise a failure even if the first
            // conversion throws.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // This mirrors AddVMHostCommand8, but for a VM filter rather than a host filter.
                global::JALNEFEN.AlleRioUtilities.AddVMCommand(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Management.Automation.PowerShell>(@__env, powershell), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm));
            }
            catch (global::System.Exception __ex)
            {
                // This is the only way a failure reaches Java, because nothing is returned.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// This is the entry point for BuildVMForeachExpression, the VM counterpart of
        /// BuildVMHostForeachExpression9.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle BuildVMForeachExpression11(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle vm)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            // The filter proxy is the only argument converted.
            try
            {
                // StrongC2JString turns the .NET string result into a Java string.
                return global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::JALNEFEN.AlleRioUtilities.BuildVMForeachExpression(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, vm)));
            }
            catch (global::System.Exception __ex)
            {
                // A failure reaches Java as an exception instead of a string.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for BuildWhereClause. The field name is a Java string and the
        /// filter is a proxy, in that order.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle BuildWhereClause12(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle fieldName, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle eost)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This stays the default handle unless the try returns first.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Java receives the StringBuilder itself as a proxy, so it can be appended to
                // further before use.
                return global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Text.StringBuilder>(@__env, global::JALNEFEN.AlleRioUtilities.BuildWhereClause(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, fieldName), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, eost)));
            }
            catch (global::System.Exception __ex)
            {
                // Failures, including one converting the filter proxy, reach Java as an exception.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for isMatch. It converts the filter proxy and the item value,
        /// and returns the bool result as a Java boolean.
        /// </summary>
        [JniMethodAttribute()]
        private static bool isMatch13(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="jalnefen/EntityObjectStringType")] global::net.sf.jni4net.utils.JniLocalHandle eost, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle itemValue)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default false is returned only after the catch has raised an exception.
            bool @__return = default(bool);
            try
            {
                // Here the entity filter comes first and the value tested against it second.
                return global::JALNEFEN.AlleRioUtilities.isMatch(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, eost), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, itemValue));
            }
            catch (global::System.Exception __ex)
            {
                // Raising the exception keeps a conversion failure from reading as a plain
                // non-match.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for ObjectToItems. The obj parameter is converted as an
        /// XmlElement proxy, and the item element name as a string.
        /// </summary>
        [JniMethodAttribute()]
        private static global::net.sf.jni4net.utils.JniHandle ObjectToItems14(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class, [JniTypeAttribute(Type="system.Xml.XmlElement")] global::net.sf.jni4net.utils.JniLocalHandle obj, [JniTypeAttribute(Type="java.lang.String")] global::net.sf.jni4net.utils.JniLocalHandle itemElementName)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // This default handle is returned only on failure.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // The string array is copied element by element into a new Java String[].
                return global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, global::JALNEFEN.AlleRioUtilities.ObjectToItems(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Xml.XmlElement>(@__env, obj), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, itemElementName)));
            }
            catch (global::System.Exception __ex)
            {
                // A failure reaches Java as an exception instead of an array.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// This is the entry point for GetIISMajorVersion. No arguments cross from Java, so no
        /// conversion happens on the way in.
        /// </summary>
        [JniMethodAttribute()]
        private static int GetIISMajorVersion15(global::System.IntPtr @__envp, [JniTypeAttribute(Type="java.lang.Class")] global::net.sf.jni4net.utils.JniLocalHandle @__class)
        {
            // The environment is still wrapped, because the catch uses it to raise an exception.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // The default value 0 reaches Java only alongside a pending exception, so it can never
            // be mistaken for a version.
            int @__return = default(int);
            try
            {
                // The int result passes to Java unconverted.
                return global::JALNEFEN.AlleRioUtilities.GetIISMajorVersion();
            }
            catch (global::System.Exception __ex)
            {
                // The exception is raised in Java, and the default below is returned only on this
                // path.
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// jni4net asks this helper for a .NET wrapper when a Java AlleRioUtilities object crosses
        /// into .NET.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            /// <summary>
            /// A new wrapper is created per Java object. No instances are cached here.
            /// </summary>
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Because the helper is nested, it can call the private constructor.
                return new global::JALNEFEN.__AlleRioUtilities(@__env);
            }
        }
    }
}
