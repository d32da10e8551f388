using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Implementation of IPatternDeleteProcess
	/// </summary>
	public abstract class PatternDeleteProcess : IPatternDeleteProcess
	{		
		/// <summary>
		/// Updates the parent of the specified instance object allowing the application of patterns on instance objects.
		/// </summary>
		/// <param name="parent">Parent of the instance being built.</param>
		/// <param name="instance">Pattern instance being built.</param>
		public virtual void UpdateParentObject(KBObject parent, PatternInstance instance)
		{			
		}
	}
}
