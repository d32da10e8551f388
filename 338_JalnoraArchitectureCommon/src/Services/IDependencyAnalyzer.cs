using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// A package that tells which types an object depends on, and whether a model satisfies a
	/// dependency.
	/// </summary>
	public interface IDependencyAnalyzer
	{
		IEnumerable<KBObjectDependency> GetDependencies(KBObject kbObject);
		bool Check(KBModel model, KBObjectDependency dependency, out string message);
	}
}
