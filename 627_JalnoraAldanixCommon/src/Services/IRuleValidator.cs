// Written from its callers: IAldanixValidationService.CreateBusinessRuleValidator gives one for a diagram; 157's
// RuleValidator implements it (Validate a rule declaration: whether it is empty, and its messages).
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IRuleValidator
	{
		bool Validate(RuleDeclaration rule, out bool isEmpty, out OutputMessages messages);
	}
}
