/*
 * Toolbox item holding a typed object. On drop it has the designer host create an
 * AttributeControl, sets that object as its AttributeItem, and returns it as the only created
 * component.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ToolboxDataItem : ToolboxItem
	{
		private readonly ITypedObject m_TypedObj;

		public ToolboxDataItem(ITypedObject typedObj)
		{
			m_TypedObj = typedObj;
		}

		public ITypedObject TypedObject
		{
			get { return m_TypedObj; }
		}

		protected override System.ComponentModel.IComponent[] CreateComponentsCore(System.ComponentModel.Design.IDesignerHost host)
		{
			AttributeControl attrControl = ((AttributeControl)host.CreateComponent(typeof(AttributeControl)));
			attrControl.AttributeItem = m_TypedObj;
			return new System.ComponentModel.IComponent[] { attrControl };
		}
	}
}
