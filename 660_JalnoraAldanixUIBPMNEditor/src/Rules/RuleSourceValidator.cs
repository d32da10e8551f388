/*
 * Validates editor text as a rule of type T. Null or blank text passes with an empty message;
 * otherwise a new T holding the text is checked by the business-rule validator created for the
 * stored diagram.
 */
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using System;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public class RuleSourceValidator<T> : ISourceValidator where T : RuleDeclaration, new()
    {
        readonly BusinessProcessDiagramObject m_Diagram;

        /// <summary>
        /// The parameter named resolver is the diagram whose rules are validated.
        /// </summary>
        public RuleSourceValidator(BusinessProcessDiagramObject resolver)
        {
            m_Diagram = resolver;
        }

        #region ISourceValidator Members

        public bool Validate(string source, out string errorMessage)
        {
            bool isValid = true;
            errorMessage = string.Empty;

            if (source != null && source.Trim() != string.Empty)
            {
                RuleDeclaration ruleDeclaration = new T();
                ruleDeclaration.Source = source;

                Jalnora.Common.Diagnostics.OutputMessages messages;
                bool isSyntaxValid;

                // Only the overall result decides validity, and on failure the messages' error
                // text becomes errorMessage.
                isValid = AldanixBLServices.Validation.CreateBusinessRuleValidator(m_Diagram).Validate(ruleDeclaration, out isSyntaxValid, out messages);
                if (!isValid)
                {
                    errorMessage = messages.ErrorText;
                }
            }
            return isValid;
        }
        #endregion
    }
}
