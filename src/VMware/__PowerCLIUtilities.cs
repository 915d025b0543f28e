/*
 * Lets Java code call into the CLR class JALNEFEN.VMware.PowerCLIUtilities through jni4net. __Init
 * builds the table that pairs each Java native method with a static method here and its JNI type
 * descriptor, and InitJNI keeps the Java class object. Each bridge method wraps the raw JNI
 * environment pointer and resolves the Java receiver to its CLR instance. It then converts Java
 * strings and entity objects to CLR values, calls the matching instance method and converts any
 * string or bool result back. CLR exceptions are handed to Java instead of crossing the native
 * boundary. For each Java object the constructor entry must run before any other call, because it
 * creates the CLR instance that later calls resolve to.
 */
using System;
using System.Collections.Generic;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace JALNEFEN.VMware {
    /// <summary>
    /// Both attributes name the same pair of types: the CLR class PowerCLIUtilities and the
    /// Java-facing PowerCLIUtilities_. They tie those types to this proxy class, so the bridge can
    /// find this class when it converts between the two sides.
    /// </summary>
    [ClrWrapperAttribute(typeof(JALNEFEN.VMware.PowerCLIUtilities), typeof(JALNEFEN.VMware.PowerCLIUtilities_))]
    [JavaProxyAttribute(typeof(JALNEFEN.VMware.PowerCLIUtilities), typeof(JALNEFEN.VMware.PowerCLIUtilities_))]
    sealed class __PowerCLIUtilities : global::java.lang.Object {
        /// <summary>
        /// Holds the Java class object passed to InitJNI. It stays null until InitJNI runs. It is
        /// internal so that other code in the assembly can read it, and nothing in this class reads
        /// it.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        /// <summary>
        /// Passes the JNI environment to the base Object so the wrapper is bound to that
        /// environment. The class adds no instance state of its own.
        /// </summary>
        private __PowerCLIUtilities(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env) {
        }

        /// <summary>
        /// Only records the Java class. Any code that reads staticClass depends on this having run
        /// first.
        /// </summary>
        private static void InitJNI(JNIEnv @__env, java.lang.Class @__class) {
            staticClass = @__class;
        }

        /// <summary>
        /// Builds the binding table for the Java side. Each entry gives the Java method name, the
        /// static method in this class that serves it, and the JNI descriptor. The descriptor must
        /// agree with the Java native declaration. Otherwise that method cannot be bound and
        /// calling it from Java fails. The numeric suffixes keep the C# names unique even where two
        /// Java methods share a name.
        /// </summary>
        private static List<JNINativeMethod> __Init(JNIEnv @__env, java.lang.Class @__class) {
            // Every entry is created against this type, so each second name must be a static
            // method declared in this class.
            Type @__type = typeof(__PowerCLIUtilities);
            List<JNINativeMethod> lst = new List<JNINativeMethod>();
            // The descriptor means three String arguments and a boolean return (Z). Connect0 has
            // two extra leading parameters, the environment pointer and the receiver. JNI supplies
            // these to every instance native method, and they do not appear in the descriptor.
            lst.Add(JNINativeMethod.Create(@__type, "Connect", "Connect0", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"));
            // "()V" means no arguments and no return value, matching Disconnect1, which takes only
            // the environment and the receiver.
            lst.Add(JNINativeMethod.Create(@__type, "Disconnect", "Disconnect1", "()V"));
            lst.Add(JNINativeMethod.Create(@__type, "IsConnected", "IsConnected2", "()Z"));
            // One String in and one String out. The result goes back as a JniHandle produced by
            // StrongC2JString.
            lst.Add(JNINativeMethod.Create(@__type, "InvokePowerCLIExpression", "InvokePowerCLIExpression3", "(Ljava/lang/String;)Ljava/lang/String;"));
            // This is the first of two entries with the same Java name. The descriptors tell the
            // overloads apart: this one takes a single String and is routed to
            // InvokePowerCLIScriptBlock4.
            lst.Add(JNINativeMethod.Create(@__type, "InvokePowerCLIScriptBlock", "InvokePowerCLIScriptBlock4", "(Ljava/lang/String;)Ljava/lang/String;"));
            // The leading "[" marks a Java String array. This overload is routed to
            // InvokePowerCLIScriptBlock5, which converts the array before calling the CLR
            // overload.
            lst.Add(JNINativeMethod.Create(@__type, "InvokePowerCLIScriptBlock", "InvokePowerCLIScriptBlock5", "([Ljava/lang/String;)Ljava/lang/String;"));
            // Two String arguments and a void return, so AddScriptLibrary6 returns nothing to
            // Java.
            lst.Add(JNINativeMethod.Create(@__type, "AddScriptLibrary", "AddScriptLibrary6", "(Ljava/lang/String;Ljava/lang/String;)V"));
            // The arguments here are a Java entity class rather than plain strings. The static
            // method converts them to the CLR type JALNEFEN.EntityObjectStringType. A two-argument
            // entry like this one pairs a host entity with the entity naming the item to look up.
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostAdvancedSetting", "GetVMHostAdvancedSetting7", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            // A single entity argument. The same one-argument shape is used for the acceptance
            // level, authentication, iSCSI adapter, coredump, lockdown, SNMP, web server SSL and
            // resource config entries.
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostAcceptanceLevel", "GetVMHostAcceptanceLevel8", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostVibAcceptanceLevel", "GetVMHostVibAcceptanceLevel9", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostVib", "GetVMHostVib10", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostAccount", "GetVMHostAccount11", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostAuthentication", "GetVMHostAuthentication12", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostBusAdapter", "GetVMHostBusAdapter13", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostIscsiHostBusAdapter", "GetVMHostIscsiHostBusAdapter14", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostCoredump", "GetVMHostCoredump15", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostFirewallException", "GetVMHostFirewallException16", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostLockdown", "GetVMHostLockdown17", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostModule", "GetVMHostModule18", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostNTPServer", "GetVMHostNTPServer19", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostService", "GetVMHostService20", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostSnmp", "GetVMHostSnmp21", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostVSwitchPolicy", "GetVMHostVSwitchPolicy22", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHostWebServerSSL", "GetVMHostWebServerSSL23", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMAdvancedSetting", "GetVMAdvancedSetting24", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            // The second argument is a different Java entity class from the first. On the CLR side
            // it is converted to JALNEFEN.VMware.EntityObjectVMDeviceType.
            lst.Add(JNINativeMethod.Create(@__type, "GetVMDevice", "GetVMDevice25", "(Lciscat/EntityObjectStringType;Lciscat/vmware/EntityObjectVMDeviceType;)Ljava/lang/String;"));
            // Same descriptor as GetVMDevice, so the two bridge methods convert their arguments
            // identically and differ only in the instance method they call.
            lst.Add(JNINativeMethod.Create(@__type, "GetVMHardDiskDevice", "GetVMHardDiskDevice26", "(Lciscat/EntityObjectStringType;Lciscat/vmware/EntityObjectVMDeviceType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVMResourceConfig", "GetVMResourceConfig27", "(Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            lst.Add(JNINativeMethod.Create(@__type, "GetVirtualPortGroup", "GetVirtualPortGroup28", "(Lciscat/EntityObjectStringType;Lciscat/EntityObjectStringType;)Ljava/lang/String;"));
            // The constructor entry takes the Java proxy as an IClrProxy and returns void. The C#
            // method receives a class handle before __obj, which is the layout JNI uses for a
            // static native method.
            lst.Add(JNINativeMethod.Create(@__type, "__ctorPowerCLIUtilities0", "__ctorPowerCLIUtilities0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return lst;
        }

        /// <summary>
        /// Handles each argument as a local JNI reference, which is valid only for the duration of
        /// this call.
        /// </summary>
        private static bool Connect0(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @host, JniLocalHandle @user, JniLocalHandle @password) {
            // Wraps the raw pointer so the jni4net conversion helpers can use this thread's
            // environment.
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Pre-set to false so the method has a value to return when the call throws.
            bool @__return = default(bool);
            try {
                // Resolves the Java receiver to the CLR PowerCLIUtilities that
                // __ctorPowerCLIUtilities0 bound to it.
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // Converts all three Java strings to CLR strings before Connect runs, in the order
                // host, user, password, matching the descriptor.
                @__return = @this.Connect(Convertor.StrongJ2CString(@__env, @host), Convertor.StrongJ2CString(@__env, @user), Convertor.StrongJ2CString(@__env, @password));
            }
            catch (Exception __ex) {
                // Hands the CLR exception to the JNI environment so Java sees it as a thrown
                // exception. Letting it propagate out of a native callback would cross into the
                // JVM's stack.
                @__env.ThrowExisting(__ex);
            }
            // After an exception this returns false, but Java acts on the pending exception rather
            // than on this value.
            return @__return;
        }

        /// <summary>
        /// Void bridge with no arguments beyond the environment and the receiver.
        /// </summary>
        private static void Disconnect1(IntPtr @__envp, JniLocalHandle @__obj) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The call's effect is only on the CLR instance, and nothing is converted back.
                @this.Disconnect();
            }
            catch (Exception __ex) {
                // Once this exception is set on the Java side, the method simply ends.
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Same shape as Connect0 without arguments. The boolean passes back to Java directly, with
        /// no conversion helper.
        /// </summary>
        private static bool IsConnected2(IntPtr @__envp, JniLocalHandle @__obj) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            bool @__return = default(bool);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The bool result passes back to Java unchanged as the JNI boolean.
                @__return = @this.IsConnected();
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The expression arrives as a Java string handle, and the result leaves as a new Java
        /// string handle.
        /// </summary>
        private static JniHandle InvokePowerCLIExpression3(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @expression) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // default(JniHandle) is what Java receives if the call throws, as a value with no
            // object behind it.
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // Converts in three steps: Java string to CLR string, then the instance call, then
                // the CLR string result back to a Java string.
                @__return = Convertor.StrongC2JString(@__env, @this.InvokePowerCLIExpression(Convertor.StrongJ2CString(@__env, @expression)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single-string overload, bound by the "(Ljava/lang/String;)" descriptor entry.
        /// </summary>
        private static JniHandle InvokePowerCLIScriptBlock4(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @script) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // C# overload resolution picks the InvokePowerCLIScriptBlock overload that takes
                // one string.
                @__return = Convertor.StrongC2JString(@__env, @this.InvokePowerCLIScriptBlock(Convertor.StrongJ2CString(@__env, @script)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// String-array overload, bound by the "([Ljava/lang/String;)" descriptor entry.
        /// </summary>
        private static JniHandle InvokePowerCLIScriptBlock5(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @scriptLines) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // ArrayStrongJ2CString turns the Java String array into a CLR string array. That
                // makes the compiler choose the array overload of InvokePowerCLIScriptBlock. For
                // example, a Java array of two lines arrives here as a two-element string array.
                @__return = Convertor.StrongC2JString(@__env, @this.InvokePowerCLIScriptBlock(Convertor.ArrayStrongJ2CString(@__env, @scriptLines)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Two string arguments, a path and a file name, and a void result.
        /// </summary>
        private static void AddScriptLibrary6(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @scriptPath, JniLocalHandle @scriptFilename) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The path is passed first and the file name second, in the same order as the Java
                // descriptor.
                @this.AddScriptLibrary(Convertor.StrongJ2CString(@__env, @scriptPath), Convertor.StrongJ2CString(@__env, @scriptFilename));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The first bridge taking entity objects. Each entity is resolved with StrongJp2C to the
        /// CLR object behind its Java handle, not converted as text.
        /// </summary>
        private static JniHandle GetVMHostAdvancedSetting7(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @advancedSettingName) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // Both arguments become JALNEFEN.EntityObjectStringType, the host first and the
                // setting name second, and the string result is converted back for Java.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostAdvancedSetting(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @advancedSettingName)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// One-entity bridge: only the host entity is converted before the call.
        /// </summary>
        private static JniHandle GetVMHostAcceptanceLevel8(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The result is converted to a Java string in the same way as in the two-argument
                // methods.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostAcceptanceLevel(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Same one-entity shape as GetVMHostAcceptanceLevel8, calling GetVMHostVibAcceptanceLevel
        /// instead.
        /// </summary>
        private static JniHandle GetVMHostVibAcceptanceLevel9(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostVibAcceptanceLevel(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The second entity is the one named vib, handed on after the host.
        /// </summary>
        private static JniHandle GetVMHostVib10(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @vib) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostVib(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vib)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Host entity first, then the account entity. Both are converted with the same string
        /// entity type.
        /// </summary>
        private static JniHandle GetVMHostAccount11(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @account) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostAccount(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @account)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// One-entity bridge for the host's authentication details.
        /// </summary>
        private static JniHandle GetVMHostAuthentication12(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostAuthentication(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The second entity is the bus adapter type, converted like any other string entity.
        /// </summary>
        private static JniHandle GetVMHostBusAdapter13(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @busAdapterType) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostBusAdapter(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @busAdapterType)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single host entity, handed to GetVMHostIscsiHostBusAdapter.
        /// </summary>
        private static JniHandle GetVMHostIscsiHostBusAdapter14(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostIscsiHostBusAdapter(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single host entity, handed to GetVMHostCoredump.
        /// </summary>
        private static JniHandle GetVMHostCoredump15(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostCoredump(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The second entity names the firewall exception and is passed after the host.
        /// </summary>
        private static JniHandle GetVMHostFirewallException16(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @exception_name) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostFirewallException(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @exception_name)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single host entity, handed to GetVMHostLockdown.
        /// </summary>
        private static JniHandle GetVMHostLockdown17(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostLockdown(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The host is passed first and the module entity second.
        /// </summary>
        private static JniHandle GetVMHostModule18(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @module) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostModule(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @module)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The host is passed first and the NTP server entity second.
        /// </summary>
        private static JniHandle GetVMHostNTPServer19(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @ntp_server) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostNTPServer(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @ntp_server)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The host is passed first and the service entity second.
        /// </summary>
        private static JniHandle GetVMHostService20(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @service) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostService(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @service)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single host entity, handed to GetVMHostSnmp.
        /// </summary>
        private static JniHandle GetVMHostSnmp21(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostSnmp(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The host is passed first and the vswitch entity second.
        /// </summary>
        private static JniHandle GetVMHostVSwitchPolicy22(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost, JniLocalHandle @vswitch) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostVSwitchPolicy(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vswitch)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single host entity, handed to GetVMHostWebServerSSL.
        /// </summary>
        private static JniHandle GetVMHostWebServerSSL23(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vmhost) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHostWebServerSSL(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vmhost)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Takes a VM entity rather than a host entity, followed by the setting name. Both use the
        /// string entity type.
        /// </summary>
        private static JniHandle GetVMAdvancedSetting24(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vm, JniLocalHandle @advancedSettingName) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMAdvancedSetting(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vm), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @advancedSettingName)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The second argument is converted to EntityObjectVMDeviceType, not to the string entity
        /// type. It must match the Java signature "jalnefen/vmware/EntityObjectVMDeviceType"
        /// registered for this method.
        /// </summary>
        private static JniHandle GetVMDevice25(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vm, JniLocalHandle @deviceType) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The VM is converted with the string entity type and the device type with the
                // device entity type. Using the wrong type argument in StrongJp2C here would not
                // match the object the Java side passes.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMDevice(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vm), Convertor.StrongJp2C<global::JALNEFEN.VMware.EntityObjectVMDeviceType>(@__env, @deviceType)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Same conversions as GetVMDevice25: the VM as a string entity and the second argument as
        /// a device entity.
        /// </summary>
        private static JniHandle GetVMHardDiskDevice26(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vm, JniLocalHandle @deviceType) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // Only the instance method differs from GetVMDevice25. Both bridges convert and
                // return values the same way.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMHardDiskDevice(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vm), Convertor.StrongJp2C<global::JALNEFEN.VMware.EntityObjectVMDeviceType>(@__env, @deviceType)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Single VM entity, handed to GetVMResourceConfig.
        /// </summary>
        private static JniHandle GetVMResourceConfig27(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @vm) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // The resource configuration comes back as one CLR string and is converted to a
                // Java string.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVMResourceConfig(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @vm)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// The first argument is portGroupName and the second is virtualSwitchName. They are handed
        /// to GetVirtualPortGroup in that same order.
        /// </summary>
        private static JniHandle GetVirtualPortGroup28(IntPtr @__envp, JniLocalHandle @__obj, JniLocalHandle @portGroupName, JniLocalHandle @virtualSwitchName) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            JniHandle @__return = default(JniHandle);
            try {
                global::JALNEFEN.VMware.PowerCLIUtilities @this = Convertor.StrongJp2C<global::JALNEFEN.VMware.PowerCLIUtilities>(@__env, @__obj);
                // Neither argument is a host or VM entity. Both are plain string entities that
                // name the objects to look up.
                @__return = Convertor.StrongC2JString(@__env, @this.GetVirtualPortGroup(Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @portGroupName), Convertor.StrongJp2C<global::JALNEFEN.EntityObjectStringType>(@__env, @virtualSwitchName)));
            }
            catch (Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
            return @__return;
        }

        /// <summary>
        /// Runs when Java constructs its proxy object. It must complete before any other bridge
        /// method is called on that proxy, because those methods resolve their receiver through the
        /// link made here.
        /// </summary>
        private static void __ctorPowerCLIUtilities0(IntPtr @__envp, JniLocalHandle @__class, JniLocalHandle @__obj) {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                // Creates the CLR instance with its parameterless constructor. Each Java proxy
                // constructed this way gets its own instance.
                JALNEFEN.VMware.PowerCLIUtilities @__real = new global::JALNEFEN.VMware.PowerCLIUtilities();
                // Binds the new CLR object to the Java proxy, so later StrongJp2C calls on the
                // same handle return this instance.
                Convertor.InitProxy(@__env, @__obj, @__real);
            }
            catch (Exception __ex) {
                // If the constructor or the binding throws, Java receives the exception and the
                // proxy is left without a CLR object.
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Implements IConstructionHelper, giving the bridge a way to create this proxy type
        /// through its private constructor.
        /// </summary>
        internal sealed class ContructionHelper : IConstructionHelper {
            public IJvmProxy CreateProxy(JNIEnv @__env) {
                // Each call returns a new wrapper bound to the given environment. No instance is
                // cached or shared.
                return new __PowerCLIUtilities(@__env);
            }
        }
    }
}
