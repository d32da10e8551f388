// Written from its callers: AldanixBLServices.Validation; BusinessProcessDiagramObject.ValidateData, 157's deploy and
// 772's deploy-file window call Validate, 157's rule-editing callers CreateBusinessRuleValidator; 157's
// AldanixValidationService implements it.
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixValidationService
	{
		IRuleValidator CreateBusinessRuleValidator(BusinessProcessDiagramObject diagram);

		ValidationReport Validate(BusinessProcessDiagramObject diagram, AldanixValidationType type);
	}
}
