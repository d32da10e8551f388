using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Helpers.Reflection
{
    /// <summary>
    /// Represents the <see cref="AssemblyProductFlavor"/> attribute for assemblies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false), ComVisible(true)]
    public sealed class AssemblyProductFlavor : System.Attribute
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyProductFlavor"/> class.
        /// </summary>
        /// <param name="flavor">The flavor string.</param>
        public AssemblyProductFlavor(string flavor)
        {
            // Set only here; the private setter keeps the flavor fixed after construction.
            this.Flavor = flavor;
        }

        /// <summary>
        /// Provides the flavor string for this assembly.
        /// </summary>
        public string Flavor { get; private set; }

        /// <summary>
        /// Determines whether the specified <see cref="AssemblyProductFlavor"/> instances are the same.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="AssemblyProductFlavor"/>.</param>
        /// <returns><c>true</c> if both instances are the same, otherwise <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Instances with equal Flavor strings compare equal even when base equality fails.
            return base.Equals(obj) || ((obj != null) && (obj is AssemblyProductFlavor attr) && (attr.Flavor == this.Flavor));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Hashes on Flavor to stay consistent with Equals; a null Flavor falls back to the
            // base hash.
            return (this.Flavor != null) ? this.Flavor.GetHashCode() : base.GetHashCode();
        }
    }
}
