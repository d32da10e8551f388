/*
 * Edits and suggests a reference to an attribute or variable. EditValue reads flags from a
 * PropertySpecDescriptor to decide which kinds the modal selection dialog offers, can validate
 * each candidate through the descriptor, and wraps the first chosen typed object in an
 * AttributeVariableReference. GetAutocompleteValues reads the same hide flags, plus CanBeNone, to
 * build the typing list: "(none)", then cached and temporary attribute names, then variable names
 * prefixed with "&".
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Parts;
using VisualHint.SmartPropertyGrid.JalnoraUI;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts.Providers;
using DomainsObject = Jalnora.Elderen.Common.Objects.Domain;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class AttributeVariableReferenceUITypeEditor : UITypeEditor, IAutocompleteValuesProvider
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			Jalnora.Architecture.UI.Framework.Services.AttributeVariableDialogInfo info = new Jalnora.Architecture.UI.Framework.Services.AttributeVariableDialogInfo();
			info.MultiSelection = false;
			info.DialogTitle = "Select";
			
			bool hideVariables = false;
			bool hideAttributes = false;
			bool useCustomFilter = false;
			if (context.PropertyDescriptor is PropertySpecDescriptor)
			{
				PropertySpecDescriptor descriptor = context.PropertyDescriptor as PropertySpecDescriptor;
				string flagValue;
				// A flag counts as set for any value except "false" in any casing. For example,
				// "False" leaves variables shown, while "yes" hides them.
				if (descriptor.HasFlag("HideVariables", out flagValue))
					hideVariables = flagValue.ToLower() != "false";
				if (descriptor.HasFlag("HideAttributes", out flagValue))
					hideAttributes = flagValue.ToLower() != "false";
				if (descriptor.HasFlag("GxAttFilter"))
					useCustomFilter = true;
			}

			// hideVariables is checked first, so when both hide flags are set the dialog still
			// offers attributes only rather than nothing.
			if (hideVariables)
			{
				info.Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Attribute;
				info.DialogAction = "Select Attribute";
			}
			else if (hideAttributes)
			{
				info.Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Variable;
				info.DialogAction = "Select Variable";
			}
			else
			{
				info.Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Variable | Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Attribute;
				info.DialogAction = "Select Variable / Attribute";
			}

			if (useCustomFilter)
			{
				PropertySpecDescriptor gxDescriptor = context.PropertyDescriptor as PropertySpecDescriptor;
				// The dialog may hand the filter either a typed object or a KBObjectSurrogate. The
				// surrogate's Object is unwrapped, so both forms are judged by the descriptor's
				// IsValidValue on the same reference type.
				info.CustomFilter = delegate(object v)
				{
					ITypedObject to = v as ITypedObject;
					if (to == null)
					{
						KBObjectSurrogate os = v as KBObjectSurrogate;
						if (os != null)
							to = os.Object as ITypedObject;
					}
					return gxDescriptor.IsValidValue(new AttributeVariableReference(to));
				};
			}

			KBObject obj = ContextWebProp.GetKBObject(context);
			if (obj != null)
				info.Object = obj;

			// When the edited instance supplies its own variables part, the part is fetched before
			// the dialog opens and handed back through AfterPartUsed once the dialog returns,
			// whatever the user picked.
			IVariablesPartProvider variableProvider = context.Instance as IVariablesPartProvider;
			if (variableProvider != null)
				info.VariablesPart = variableProvider.GetPartToSelect();

			IList<object> objects =  IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (variableProvider != null)
				variableProvider.AfterPartUsed(info.VariablesPart as VariablesPart);

			// Only the first selected object is used. An empty selection, or a result that is not
			// an ITypedObject, leaves the original value in place.
			if (objects.Count > 0)
			{
				ITypedObject typedObject = objects[0] as ITypedObject;
				if (typedObject != null)
					value = new AttributeVariableReference(typedObject);
			}
			return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        #region IAutocompleteValuesProvider Members

        /// <summary>
        /// Because this is an iterator, the body runs lazily: flags and parts are read only when
        /// the caller starts enumerating. Unlike EditValue, both hide flags can apply together
        /// here, which leaves at most "(none)" in the list.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> GetAutocompleteValues(ITypeDescriptorContext context)
        {
			KBModel model = ContextWebProp.GetModel(context);

			bool hideVariables = false;
			bool hideAttributes = false;
			bool canBeNone = false;

			if (context.PropertyDescriptor is PropertySpecDescriptor)
			{
				PropertySpecDescriptor descriptor = context.PropertyDescriptor as PropertySpecDescriptor;

				string flagValue;
				if (descriptor.HasFlag("HideVariables", out flagValue))
					hideVariables = flagValue.ToLower() != "false";
				if (descriptor.HasFlag("HideAttributes", out flagValue))
					hideAttributes = flagValue.ToLower() != "false";
				if (descriptor.HasFlag("CanBeNone", out flagValue))
					canBeNone = flagValue.ToLower() != "false";
			}

			if (canBeNone)
				yield return "(none)";

			if (!hideAttributes)
			{
				foreach (IKBObject o in Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Cache.GetAll(model, typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID))
					yield return o.Name;
				// Temporary attributes come from the context's structure part and are listed only
				// when that part has a Root. They follow the model-wide attributes taken from the
				// cache.
				StructurePart part = ContextWebProp.GetStructurePart(context);
				if (part != null && part.Root != null)
					foreach (Jalnora.Elderen.Common.Objects.Attribute att in AttributeVariableReference.GetTemporaries(part))
						yield return att.Name;
			}
			if (!hideVariables)
			{
				VariablesPart part = ContextWebProp.GetVariablesToSelect(context);
				if (part != null && part.Variables != null)
					foreach (Variable variable in part.Variables)
						yield return string.Format("&{0}", variable.Name);
			}
        }

        #endregion
    }
}
