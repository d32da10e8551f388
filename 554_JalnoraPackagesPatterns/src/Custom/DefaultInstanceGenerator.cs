using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Default instance generator that provide a generic implementation in terms of required methods.
	/// </summary>
	public abstract class DefaultInstanceGenerator : IDefaultInstanceGenerator
	{
		#region Public methods

		/// <summary>
		/// Generate the Pattern Instance's Default Properties.
		/// </summary>
		/// <param name="baseObject">Base object to retrieve the values.</param>
		/// <param name="instance">Pattern instance to populate.</param>
		public abstract void Generate(KBObject baseObject, PatternInstance instance);
		#endregion
		#region IDefaultInstanceGenerator Members

		/// <summary>
		/// Generate the Pattern Instance's Default Properties.
		/// </summary>
		/// <param name="instance">Pattern instance to populate.</param>
		public virtual void Generate(PatternInstance instance)
		{
			// Passes the instance's own KBObject, which may be null, as the base object.
			this.Generate(instance.KBObject, instance);
		}

		/// <summary>
		/// Get a list of Pattern Instance's dependences.
		/// </summary>
		/// <param name="dependencies">Dependencies list container.</param>
		/// <returns>false to always return empty lists.</returns>
		public virtual bool GetDependencies(IList<KBObjectDescriptor> dependencies)
		{
			// Returning false means the generator has no dependencies. The list is not touched.
			return false;
		}
		#endregion
	}
}
