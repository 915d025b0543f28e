// Stand-in for the jni4net runtime: the attributes that the proxies of src/ carry.
using System;

namespace net.sf.jni4net.attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClrWrapperAttribute : Attribute
    {
        public ClrWrapperAttribute(Type clrType, Type wrapperType)
        {
            ClrType = clrType;
            WrapperType = wrapperType;
        }

        public Type ClrType { get; }
        public Type WrapperType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaProxyAttribute : Attribute
    {
        public JavaProxyAttribute(Type clrType, Type wrapperType)
        {
            ClrType = clrType;
            WrapperType = wrapperType;
        }

        public Type ClrType { get; }
        public Type WrapperType { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JniMethodAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class JniTypeAttribute : Attribute
    {
        public string Type { get; set; }
    }
}
