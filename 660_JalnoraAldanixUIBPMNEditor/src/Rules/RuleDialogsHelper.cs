/*
 * Hosts the modal text-editor dialogs for business-process rules. DeclareRule edits one rule
 * declaration of a diagram, wiring in the condition-language services and a validator picked by
 * the rule's runtime type, and replaces the caller's declaration only when the user confirms.
 * DisplayConditionRules renders a gateway's routing as rule text and shows it in a dialog. That
 * text comes either from the gateway's condition procedure or from each outgoing connector's rule,
 * procedure or default flag. GetAssociatedProc resolves a procedure referenced by a named property
 * of a diagram element.
 */
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Parser;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public class RuleDialogsHelper
    {
        /// <summary>
        /// Returns true and sets ruleDecl to a fresh object only on OK; on cancel ruleDecl is left
        /// as it was. Throws ArgumentNullException for a null part or declaration, and the part's
        /// KBObject must be a BusinessProcessDiagramObject or the cast throws.
        /// </summary>
        public static bool DeclareRule(BusinessProcessDiagramPart diagramPart, string title, ref RuleDeclaration ruleDecl)
        {
            bool result = false;
            if (diagramPart == null)
                throw new ArgumentNullException("diagramPart");
            if (ruleDecl == null)
                throw new ArgumentNullException("ruleDecl");
            Aldanix.Common.Objects.BusinessProcessDiagramObject bpDiagram = (Aldanix.Common.Objects.BusinessProcessDiagramObject)diagramPart.KBObject;
            using (TextEditorDialog d = new TextEditorDialog(title, false))
            {
                BaseParserDataResolver resolver = new BaseParserDataResolver((Aldanix.Common.Objects.BusinessProcessDiagramObject)diagramPart.KBObject);

                LanguageInfo languageInfo = new LanguageInfo(resolver);
                d.TextEditorControl.LanguageInfo = languageInfo;

                // Null for declaration types other than math, conditional and string rules.
                d.SourceValidator = CreateSourceValidator(ruleDecl, bpDiagram);

                if (ruleDecl.Source != null)
                    d.TextEditorControl.Source = ruleDecl.Source;

                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A new object of the same runtime type is built instead of changing the
                    // original, and only the Guid and the edited source are carried over.
                    // Activator needs a public parameterless constructor on that type.
                    RuleDeclaration newRuleDecl = (RuleDeclaration)Activator.CreateInstance(ruleDecl.GetType());
                    newRuleDecl.Guid = ruleDecl.Guid;
                    newRuleDecl.Source = d.TextEditorControl.Source;

                    ruleDecl = newRuleDecl;

                    result = true;


                }
                //Workaround to know why the diagram model is not marked as dirty
                if (UIServices.Environment.ActiveView != null)
                {
                    // This runs whether or not the dialog was confirmed, and only a BpmnEditor
                    // view gets its current selection re-applied.
                    BpmnEditor editor = UIServices.Environment.ActiveView.ActiveView as BpmnEditor;
                    if (editor != null)
                        editor.SetSelection(editor.SelectedObject, null);
                }
            }
            return result;
        }

        /// <summary>
        /// With a condition procedure, the last parameter of its "par" signature receives the
        /// result and each connector's ConditionCode is compared with it. Without one, each
        /// connector adds its own rule expression, a call to its condition procedure, or its
        /// target's name to the default list.
        /// </summary>
        public static void DisplayConditionRules(Gateway gateway)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbDefaultCondition = new StringBuilder();
            bool displayAssociatedProc = gateway.ConditionProcedure != null;
            bool defaultCondition_Exists = false;
            // Stays "&dummy" when the procedure has no signature named "par".
            string lastParam = "&dummy";
            if (displayAssociatedProc)
            {
                Procedure associatedProc = GetAssociatedProc(gateway, "PWFNSCndPrg");
                foreach (Jalnora.Elderen.Common.Objects.Signature signature in associatedProc.GetSignatures())
                {
                    if (signature.Data.Name.Equals("par"))
                    {
                        List<Jalnora.Elderen.Common.Objects.Parameter> parameters = new List<Jalnora.Elderen.Common.Objects.Parameter>(signature.Parameters);
                        // For parameters A, B, R this writes "&R = Proc(A, B": every parameter but
                        // the last is an argument, and the last names the result variable.
                        lastParam = parameters[parameters.Count - 1].Name;
                        sb.AppendFormat("&{0} = {1}(", lastParam, associatedProc.Name);
                        for (int i = 0; i < parameters.Count - 2; i++)
                        {
                            sb.AppendFormat("{0}, ", parameters[i].Name);
                        }
                        sb.AppendFormat("{0}", parameters[parameters.Count - 2].Name);
                    }

                }
                // The closing parenthesis and line break are written once after the loop, even
                // when no "par" signature opened a call.
                sb.AppendLine(")");
            }
            foreach (IDiagramLink link in gateway.OutgoingLinks)
            {
                Connector connector = link as Connector;
                FlowNode targetFlowNode = link.To as FlowNode;
                // Links that are not connectors, or that do not end on a flow node, are skipped.
                if (connector != null && targetFlowNode != null)
                {
                    // If the condition program convention wasn't applied use an evaluation rule.
                    if (!displayAssociatedProc)
                        if (connector.ConditionType == Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.RuleExpression && connector.ConditionRule != null && !string.IsNullOrEmpty(connector.ConditionRule.Source))
                        {
                            RuleDeclaration ruleDecl = connector.ConditionRule;
                            // Set only by rule-expression connectors; the otherwise line below
                            // needs at least one of them.
                            defaultCondition_Exists = true;
                            sb.AppendFormat("{0} if {1}", targetFlowNode.Name, ruleDecl.Source);
                            sb.AppendLine();
                        }
                        else if (connector.ConditionType == Jalnora.Aldanix.Common.Properties.Connector.ConditionType_Enum.ConditionalExpression)
                        {
                            Procedure procedure = GetAssociatedProc(connector, "PWFSeqConnCndPrg");
                            if (procedure != null)
                            {
                                sb.AppendFormat("{0} if {1}(", targetFlowNode.Name, procedure.Name);
                                foreach (Jalnora.Elderen.Common.Objects.Signature signature in procedure.GetSignatures())
                                {
                                    if (signature.Data.Name.Equals("par"))
                                    {
                                        List<Jalnora.Elderen.Common.Objects.Parameter> parameters = new List<Jalnora.Elderen.Common.Objects.Parameter>(signature.Parameters);
                                        // Same argument list as the gateway header: every "par"
                                        // parameter except the last, so parameters A, B, R give
                                        // "Task2 if Check(A, B)".
                                        for (int i = 0; i < parameters.Count - 2; i++)
                                        {
                                            sb.AppendFormat("{0}, ", parameters[i].Name);
                                        }
                                        sb.AppendFormat("{0}", parameters[parameters.Count - 2].Name);
                                    }

                                }
                                sb.AppendLine(")");
                            }

                        }
                        else
                            sbDefaultCondition.Append(targetFlowNode.Name + ",");
                    else
                    {
                        // This else pairs with the outer !displayAssociatedProc test; target
                        // Approve with code 1 and result R gives "Approve if &R = 1".
                        sb.AppendLine(string.Format("{0} if &{1} = {2}", targetFlowNode.Name, lastParam, connector.ConditionCode));
                    }
                }
            }
            if (!displayAssociatedProc)
            {
                string defaultCondition = sbDefaultCondition.ToString();
                // The default names "End,Skip," become "End,Skip otherwise" only when at least one
                // rule expression was written.
                if (defaultCondition.EndsWith(",") & defaultCondition_Exists)
                {
                    defaultCondition = defaultCondition.Substring(0, defaultCondition.Length - 1);
                    sb.AppendFormat("{0} otherwise", defaultCondition);
                }
            }
            // The dialog result is not used, and nothing is written back to the gateway.
            using (TextEditorDialog ruleEditor = new TextEditorDialog(Messages.ConditionEditor, true))
            {
                ruleEditor.TextEditorControl.Source = sb.ToString();
                ruleEditor.ShowDialog();
            }
        }

        /// <summary>
        /// Returns null when the element has no Model value, the property holds no reference or
        /// key, or the referenced object is not a Procedure.
        /// </summary>
        private static Procedure GetAssociatedProc(DiagramElement flowLink, string propName)
        {
            Procedure procedure = null;

            KBModel model = flowLink.GetPropertyValue<KBModel>("Model");

            if (model != null)
            {
                KBObjectReference objProp = flowLink.GetPropertyValue<KBObjectReference>(propName);
                if (objProp != null && objProp.EntityKey != null)
                {
                    KBObject obj = KBObject.Get(model, objProp.EntityKey);
                    if (obj is Procedure)
                        procedure = (Procedure)obj;
                }
            }
            return procedure;
        }

        /// <summary>
        /// Chooses the validator's generic argument from the declaration's runtime type, tested in
        /// this order; any other type gets null.
        /// </summary>
        private static ISourceValidator CreateSourceValidator(RuleDeclaration ruleDecl, BusinessProcessDiagramObject bpDiagram)
        {
            if (ruleDecl is MathRuleDeclaration)
                return new RuleSourceValidator<MathRuleDeclaration>(bpDiagram);
            else if (ruleDecl is ConditionalRuleDeclaration)
                return new RuleSourceValidator<ConditionalRuleDeclaration>(bpDiagram);
            else if (ruleDecl is StringRuleDeclaration)
                return new RuleSourceValidator<StringRuleDeclaration>(bpDiagram);
            return null;
        }
    }
}
