using Jalnora.Architecture.Common.Descriptors;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Interface for classes that generate default instances of a pattern.
	/// </summary>
	public interface IDefaultInstanceGenerator
	{
		/// <summary>
		/// Generates a default instance of the pattern.
		/// </summary>
		/// <param name="instance">The pattern instance.</param>
		void Generate(PatternInstance instance);
		/// <summary>
		/// Gets the dependencies of the generated default instance.
		/// </summary>
		/// <param name="dependencies"></param>
		bool GetDependencies(IList<KBObjectDescriptor> dependencies);
	}
}
