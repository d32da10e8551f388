/*
 * Module-level marker holding one integer Version, set once by the constructor into a readonly
 * field.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int s)
        {
            this.Version = s;
        }
    }
}
