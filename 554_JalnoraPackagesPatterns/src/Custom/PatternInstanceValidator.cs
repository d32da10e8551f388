/*
 * Base validator that accepts every instance by default. The explicit interface method casts the
 * generic pattern object to PatternInstance, so it must receive one. Error positions default to
 * the element's instance part.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternInstanceValidator : IPatternValidator
	{
		public virtual bool Validate(PatternInstance instance, OutputMessages output)
		{
			return true;
		}

		bool IPatternValidator.Validate(PatternBase patternObj, OutputMessages output)
		{
			return Validate((PatternInstance)patternObj, output);
		}

		public virtual KBObjectPart GetPositionPart(PatternInstanceElement element, string attributeName)
		{
			return element.InstancePart;
		}
	}
}
