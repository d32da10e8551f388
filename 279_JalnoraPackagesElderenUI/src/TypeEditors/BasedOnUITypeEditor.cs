/*
 * Edits and suggests a BasedOnReference value. EditValue opens the modal selection dialog limited
 * to domains, or to domains and attributes when the instance is a Variable or SDTItem, and stores
 * the first chosen KBObject's Key in a BasedOnReference. GetAutocompleteValues lists "(none)",
 * then the model's domains formatted through BasedOnReferenceConverter, then attribute names for
 * the same two instance kinds.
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
using DomainsObject = Jalnora.Elderen.Common.Objects.Domain;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class BasedOnUITypeEditor : UITypeEditor, IAutocompleteValuesProvider
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
            Jalnora.Architecture.UI.Framework.Services.AttributeVariableDialogInfo info = new Jalnora.Architecture.UI.Framework.Services.AttributeVariableDialogInfo();
			info.MultiSelection = false;
			info.DialogTitle = "Select";
            if (context.Instance is Variable || context.Instance is SDTItem)
            {
				info.Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Domain | Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Attribute;
				info.DialogAction = "Select Attribute / Domain";
			}
			else
			{
				info.Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Domain;
				info.DialogAction = "Select Domain";
			}
			IList<object> objects =  IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			// Only the first selection counts. If nothing is chosen, or the choice is not a
			// KBObject, the original value is returned.
			if (objects.Count > 0)
			{
				KBObject obj = objects[0] as KBObject;
				if (obj != null)
                    value = new BasedOnReference(obj.Key);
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

        public System.Collections.Generic.IEnumerable<string> GetAutocompleteValues(ITypeDescriptorContext context)
        {
            yield return "(none)";

			KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);

			// -1 marks "no exclusion" when the instance is not a Domain. When a Domain is being
			// edited, its own Id is skipped below, so a domain with Id 7 never lists itself as a
			// candidate.
			int exclude = -1;
			DomainsObject domain = context.Instance as DomainsObject;
			if (domain != null)
				exclude = domain.Id;

            foreach (IKBObject o in Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Cache.GetAll(model, Jalnora.Elderen.Common.ObjClass.Domain))
            {
                if (exclude == -1 || o.Id != exclude)
                    yield return BasedOnReferenceConverter.GetStringValue(o.QualifiedName, BasedOnType.Domain);
            }

            if (context.Instance is Variable || context.Instance is SDTItem)
            {
                foreach (IKBObject o in Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Cache.GetAll(model, Jalnora.Elderen.Common.ObjClass.Attribute))
                    yield return o.Name;
            }
        }

        #endregion
    }
}
