using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Only one instance is allowed per module, and it is not inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        /// <summary>
        /// The constructor argument is kept as the rule version and nothing else reads it here.
        /// </summary>
        public RefSafetyRulesAttribute(int dummy) => Version = dummy;
    }
}

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Reserved to be used by the compiler for tracking metadata.
    /// This class should not be used by developers in source code.
    /// </summary>
    sealed class EmbeddedAttribute : Attribute { }
}
