/*
 * Lets the user pick a variable for a conversational-variable property through a modal dialog.
 * EditValue finds the pattern instance that owns the edited element and offers the variables of
 * its VariablesPart, one at a time. The chosen variable is wrapped in a ConversationalVariable. If
 * the user picks nothing, the old value is returned unchanged.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;

namespace EldeRen.Packages.Conversational.UI.Editor
{
    class ConversationalVariableTypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Expects the grid to be editing a pattern element's attributes; the cast throws for
            // any other owner.
            PatternBase instance = ((PatternInstanceElementAttributes)context.Instance).Element.Instance;
            VariablesPart part = instance.Parts.Get<VariablesPart>();
            Variable variable = (Variable)IxroRenServices.SelectAttributeVariable
                .SelectAttributeVariable(new AttributeVariableDialogInfo
                {
                    Filter = TypedObjectKind.Variable,
                    VariablesPart = part,
                    Object = instance,
                    MultiSelection = false
                }).FirstOrDefault();

            if (variable == null)
            {
                return value;
            }

            return new ConversationalVariable(variable);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
