/*
 * Reverse of the loader: it walks designer controls as visitables and builds model elements
 * through the factory. Containers are pushed with an empty child list, and elements collect into
 * the list of the innermost container. Each list is added to its container when that container is
 * left, and the outermost container is kept on the stack and returned. Deserializing is not
 * supported.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

using Jalnora.WinEditor.Controls;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.WinEditor.DesignerControl.Loaders;

#endregion

namespace Jalnora.WinEditor.DesignerControl.Serializer
{
	public class WinFormSerializer : IDesignerSerializationService, IElementVisitor
	{
		public WinFormSerializer(IItemFactory factory)
		{
			m_ControlFactory = factory;
		}

		#region Public Methods
		public ICollection Deserialize(object serializationData)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Only the first control under the insertion point, the canvas, is serialized. A fresh
		/// serializer keeps the walk apart from this instance's stacks, and the result is null if
		/// there are no controls or if the top element is not a `CanvasElement`.
		/// </summary>
		public CanvasElement Serialize(HostControl host)
		{
            Control root = ((IRootEditor)host.RootControl).GetInsertionPoint();
			if (root.Controls.Count < 1)
			{
				return null;
			}
			WinFormSerializer serializer = new WinFormSerializer(m_ControlFactory);
			return serializer.Serialize(new object[] {root.Controls[0]}) as CanvasElement;
		}

		/// <summary>
		/// Only the first object in the collection is visited. An empty collection leaves the stack
		/// empty, and `Pop` then throws `InvalidOperationException`.
		/// </summary>
		public object Serialize(ICollection objects)
		{
			m_Containers = new Stack<FormContainer>();

			// For Windows, we just accept the first element.
			foreach(object obj in objects)
			{
				IElementVisitable visitable = (IElementVisitable) obj;
				visitable.Accept(this);
				break;
			}
			return m_Containers.Pop();
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// With no open container the element is the root and is not listed anywhere. The ordering
		/// is the same as in the loader: columns and tab pages are appended and other elements are
		/// inserted at the front, which undoes the reversed order the loader gave the controls.
		/// </summary>
		private void AddElement(FormElement element)
		{
			if (m_Containers.Count > 0)
			{
				IList<FormElement> controls = m_ContainersControls.Peek();

				if (element is GridColumnElement || element is TabPageElement)
					controls.Add(element);
				else
					controls.Insert(0, element);
			}
		}
		#endregion

		#region IElementVisitor Members

		public void EnterVisitor(IElementVisitable element)
		{
			FormContainer container = m_ControlFactory.CreateContainer(element as IDesignControl);
			AddElement(container);
			m_Containers.Push(container);
			m_ContainersControls.Push(new List<FormElement>());
        }


		public void Visit(IElementVisitable element)
		{
			// Controls the factory cannot map give null and are left out of the model.
			FormElement formElement = m_ControlFactory.CreateElement(element as IDesignControl);
            if (formElement == null) return;
			AddElement(formElement);
        }


		/// <summary>
		/// Adds the collected children to the innermost container. It pops that container except
		/// when it is the last one, leaving the outermost container for `Serialize` to return.
		/// </summary>
		public void LeaveVisitor(IElementVisitable element)
		{
			FormContainer container = m_Containers.Peek();
			
			foreach(FormElement control in m_ContainersControls.Pop())
            {
                container.AddElement(control);
            }
			
			if (m_Containers.Count > 1)
				m_Containers.Pop();
		}

		#endregion

		#region Fields
		private Stack<FormContainer> m_Containers;
		private readonly Stack<IList<FormElement>> m_ContainersControls = new Stack<IList<FormElement>>();
        private readonly IItemFactory m_ControlFactory;
		#endregion
	}
}
