/*
 * Provides a base validator for pattern settings. The interface call casts the object to
 * PatternSettings and forwards it to the overridable Validate, which accepts by default. Error
 * positions default to the element's instance part.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternSettingsValidator : IPatternValidator
	{
		public virtual bool Validate(PatternSettings settings, OutputMessages output)
		{
			return true;
		}

		bool IPatternValidator.Validate(PatternBase patternObj, OutputMessages output)
		{
			// A non-PatternSettings object makes this cast throw InvalidCastException.
			return Validate((PatternSettings)patternObj, output);
		}

		public virtual KBObjectPart GetPositionPart(PatternInstanceElement element, string attributeName)
		{
			return element.InstancePart;
		}
	}
}
