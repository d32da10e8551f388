/*
 * Contract that validates a pattern object, reporting into output, and finds the KB object part
 * for an element attribute.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
  public interface IPatternValidator
  {
    bool Validate(PatternBase patternObj, OutputMessages output);
    KBObjectPart GetPositionPart(PatternInstanceElement element, string attributeName);
  }
}
