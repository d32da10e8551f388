using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.UI.BPMNEditor.Rules;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors
{
	/// <summary>
	/// UITypeEditor that allows the user to assign a <see cref="RuleDeclaration"/> to a <see cref="DiagramElement"/>
	/// </summary>
	public abstract class RuleUITypeEditor : UITypeEditor
	{
		/// <summary>
		/// Gets a value indicating that the <see cref="RuleUITypeEditor"/> work modally
		/// </summary>
		/// <param name="context">The <see cref="ITypeDescriptorContext"/></param>
		/// <returns>A <see cref="UITypeEditorEditStyle"/></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		/// <summary>
		/// Edita el valor de la propiedad y lo retorna seteado
		/// </summary>
		/// <param name="context">The <see cref="ITypeDescriptorContext"/></param>
		/// <param name="provider">The <see cref="IServiceProvider"/></param>
		/// <param name="value">The value to be edited</param>
		/// <returns>The edited and updated value</returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Each guard returns the value unchanged, so the editor only works on elements inside
			// a diagram backed by a BusinessProcessDiagramObject.
			DiagramElement element = context.Instance as DiagramElement;
			if (element == null || !(element.Document is BusinessProcessDiagramDocument))
			{
				return value;
			}
			var diagram = (BusinessProcessDiagramDocument)element.Document;
			if (diagram.Part == null)
			{
				return value;
			}
			BusinessProcessDiagramObject pdObject = ((KBObjectPart)diagram.Part).KBObject as BusinessProcessDiagramObject;
			if (pdObject == null)
			{
				return value;
			}

			PropertyDescriptor propertyDescriptor = PropertiesHelper.GetReferencedPropertyDescriptor(context);
			if (propertyDescriptor == null)
			{
				return value;
			}

			// A missing or non-rule value starts from the subclass's empty declaration.
			RuleDeclaration declaration = propertyDescriptor.GetValue(context.Instance) as RuleDeclaration ?? CreateRuleDeclaration();
			bool result = RuleDialogsHelper.DeclareRule(pdObject.DiagramPart, Title, ref declaration);
			if (result)
			{
				// The rule is stored on the referenced property, which may differ from the edited
				// one, so the edited property is read back to return its current value.
				element.SetPropertyValue(propertyDescriptor.Name, declaration);
				value = context.PropertyDescriptor.GetValue(context.Instance);
			}

			return value;
		}

		protected abstract RuleDeclaration CreateRuleDeclaration();

		protected abstract string Title { get; }
	}
}
