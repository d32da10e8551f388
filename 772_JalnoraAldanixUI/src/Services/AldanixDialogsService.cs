/*
 * Aldanix dialogs service: it shows the modal dialog for picking a dynamic form and passes the
 * display of condition rules for a gateway on to the rules helper.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.DynamicForms;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.UI.Dialogs;
using System.Runtime.InteropServices;

namespace Jalnora.Aldanix.UI.Services
{
    [Guid("69EB41F7-64D7-445c-9EF9-7F38DAA77602")]
    internal class AldanixDialogsService : AbstractService, IAldanixDialogsService
    {
        /// <summary>
        /// The service id is the GUID taken from the class's Guid attribute.
        /// </summary>
        public override Guid Id
        {
            get { return typeof(AldanixDialogsService).GUID; }
        }

        /// <summary>
        /// Returns the chosen form header only when the dialog closes with OK, and null when it is
        /// cancelled. The using block disposes the dialog in both cases.
        /// </summary>
        public DynamicFormHeader SelectDynamicForm()
        {
            using (SelectDynamicFormDialog dialog = new SelectDynamicFormDialog())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dialog.SelectedForm;
                }
            }
            return null;
        }

        public void DisplayConditionRules(Gateway gateway)
        {
            BPMNEditor.Rules.RuleDialogsHelper.DisplayConditionRules(gateway);
        }

        public bool EditLinkCondition(Connector link, out string conditionSource)
        {
            conditionSource = "";

            return false;
        }
    }
}
