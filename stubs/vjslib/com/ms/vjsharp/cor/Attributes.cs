// Stand-in for the com.ms.vjsharp.cor attributes of the J# class library: the metadata that the
// J# compiler puts on Java classes and members. Nothing reads them back.
using System;

namespace com.ms.vjsharp.cor
{
    /// <summary>
    /// Declares attribute types for compiled Java code and the enum one of them takes; every
    /// explicit constructor ignores its arguments and none exposes a property, so applied values
    /// cannot be read back.
    /// </summary>
    public enum CompatErrorType
    {
        CannotUse,
        CannotExtend
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaFlagsAttribute : Attribute
    {
        public JavaFlagsAttribute(int flags) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaThrownExceptionsAttribute : Attribute
    {
        public JavaThrownExceptionsAttribute(params string[] exceptions) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaInterfacesAttribute : Attribute
    {
        public JavaInterfacesAttribute(params string[] interfaces) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaStructAttribute : Attribute
    {
        public JavaStructAttribute(string helper) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PInvokeHelperNameAttribute : Attribute
    {
        public PInvokeHelperNameAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CompatErrorAttribute : Attribute
    {
        public CompatErrorAttribute(CompatErrorType type) { }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class JavaAssemblyAttribute : Attribute
    {
        public JavaAssemblyAttribute(string info) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaComFlagsAttribute : Attribute
    {
        public JavaComFlagsAttribute(int flags) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaComUnderlyingComInterfaceAttribute : Attribute
    {
        public JavaComUnderlyingComInterfaceAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaInterfaceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class InnerAttribute : Attribute
    {
    }
}
