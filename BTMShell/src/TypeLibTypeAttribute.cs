namespace System.Runtime.InteropServices
{
    /// <summary>
    /// netstandard2.0 has no TypeLibTypeAttribute, which the declarations in both libraries carry.
    /// This internal copy keeps the framework's full name, so tools and runtimes that look the
    /// attribute up by name read it as their own, and it stays invisible to callers that already
    /// have the framework's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct, Inherited = false)]
    internal sealed class TypeLibTypeAttribute : Attribute
    {
        public TypeLibTypeAttribute(TypeLibTypeFlags flags)
        {
            this.Value = flags;
        }

        public TypeLibTypeFlags Value { get; }
    }

    /// <summary>
    /// The type library's TYPEFLAGS values that the declarations use.
    /// </summary>
    [Flags]
    internal enum TypeLibTypeFlags
    {
        FCanCreate = 0x2,
        FHidden = 0x10,
        FDual = 0x40,
        FNonExtensible = 0x80,
        FAggregatable = 0x400,
        FDispatchable = 0x1000,
    }
}
