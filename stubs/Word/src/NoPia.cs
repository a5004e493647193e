// Stand-in for the marker of embedded ("no PIA") interop types. 007's Meridian.WordExt.cs, built
// into this assembly, marks its types with [TypeIdentifier]; with the framework's attribute the
// compiler would hide them from every project that references this assembly. This attribute of
// the same name, whose constructor the compiler does not know as that marker, keeps them visible.
namespace System.Runtime.InteropServices
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute(params string[] identifier)
        {
        }
    }
}
