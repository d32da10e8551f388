// Written from its callers: AldanixUIServices.Dialogs; 772's AldanixDialogsService implements it.
using Jalnora.Aldanix.Common.DynamicForms;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixDialogsService
	{
		DynamicFormHeader SelectDynamicForm();

		void DisplayConditionRules(Gateway gateway);

		bool EditLinkCondition(global::Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector link, out string conditionSource);
	}
}
