/*
 * Form element that owns an ordered list of child elements and drives visiting and XML persistence
 * of its subtree. Children are written under a Controls node as elements named after their control
 * type. Reading maps each such name back to a control type, asks the factory for an element, lets
 * that element read itself and appends it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public abstract class FormContainer : FormElement
	{
		private List<FormElement> m_Elements = new List<FormElement>();
		
		internal FormContainer(string propObj)
            : base(propObj)
		{
		}

		[KmwCollection(CollectionName="Elements")]
		public IEnumerable<FormElement> Elements
		{
			get { return m_Elements; }
		}

		/// <summary>
		/// Keeps the Parent link in step with membership; RemoveElement clears Parent even when the
		/// element was not in the list.
		/// </summary>
		public void AddElement(FormElement element)
		{
			m_Elements.Add(element);
			element.Parent = this;
		}

		public void RemoveElement(FormElement element)
		{
			m_Elements.Remove(element);
			element.Parent = null;
		}

		public override void Accept(IElementVisitor visitor)
		{
			// Order matters to visitors: EnterVisitor runs before the children are walked, so a
			// visitor that removes children there keeps them from being visited.
			visitor.EnterVisitor(this);
			visitor.Visit(this);
			foreach (FormElement element in Elements)
				element.Accept(visitor);
			visitor.LeaveVisitor(this);
		}

		public override void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			xtw.WriteStartElement(this.Type.ToString());
			SerializeToXml<TProperty>(xtw);
			// An empty container writes no Controls node, and reading copes with that because
			// Select then matches nothing.
			if (m_Elements.Count > 0)
			{
				xtw.WriteStartElement("Controls");
				foreach (FormElement child in Elements)
					child.WriteToXml<TProperty>(xtw, context);
				xtw.WriteEndElement();
			}
			xtw.WriteEndElement();
		}

		protected virtual RuntimeControlType GetChildTypeForSerialization(string name)
		{
			// Enum.Parse throws for a node name that is not a RuntimeControlType member unless a
			// subclass overrides this.
			return (RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), name);
		}

		public override void ReadFromXml<TProperty>(FormType formType, XPathNavigator path, object context)
		{
			base.ReadFromXml<TProperty>(formType, path, context);

			foreach (XPathNavigator child in path.Select("Controls/*"))
			{
				RuntimeControlType childType = this.GetChildTypeForSerialization(child.Name);
               
				FormElement formElement = FormFactory.CreateFormElement(formType, childType, KBObjectHelper.GetFromObject(context));

				if (formElement != null) //esta preparado para ignorar targets desconocidos.
				{
					XPathNavigator elemDefVal = child.CreateNavigator();
					formElement.ReadFromXml<TProperty>(formType, elemDefVal, context);
					AddElement(formElement);
				}
			}
		}


		public override IEnumerable<IControl> Children
		{
			get
			{
				foreach (IControl ctrl in m_Elements)
					yield return ctrl;
			}
		}
	}
}
