/*
 * Creates child elements under pattern instance elements and runs the optional editor helper's
 * InitializeElement on each new one. AddNewElement adds the child to its parent right away.
 * GetElementWeak returns an existing child, or else a child that is created but not yet added. A
 * weak element is added only when it is first changed: handlers on its attribute changes and child
 * additions call CompleteAdd. CompleteAdd attaches the element to its parent, initializes it,
 * removes the handlers, and then repeats the same steps up the parent chain.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternElementFactory : IPatternElementFactory
	{
		private IPatternEditorHelper m_CustomEditorHelper;

		public PatternElementFactory(IPatternEditorHelper customEditorHelper)
		{
			m_CustomEditorHelper = customEditorHelper;
		}

		/// <summary>
		/// Initialization is skipped when the factory was built without a helper.
		/// </summary>
		private void CallInitialize(PatternBase pattern, PatternInstanceElement element, KBObject sourceObject)
		{
			if (m_CustomEditorHelper != null)
				m_CustomEditorHelper.InitializeElement(element, sourceObject);
		}

		public PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName)
		{
			return AddNewElement(parent, childName, null, null);
		}

		public PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, Action<PatternInstanceElement> preInitialize)
		{
			return AddNewElement(parent, childName, preInitialize, null);
		}

		/// <summary>
		/// Order matters: the child is added first, then preInitialize runs, then the helper's
		/// initialization. This lets the callback set values that the helper will then see.
		/// </summary>
		public PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, Action<PatternInstanceElement> preInitialize, string attFrom)
		{
			PatternInstanceElement childElement = parent.Children.AddNewElement(childName, null, attFrom);
			if (preInitialize != null)
				preInitialize(childElement);
			CallInitialize(parent.Instance, childElement, null);
			return childElement;
		}

		public PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, KBObject sourceObject)
		{
			PatternInstanceElement childElement = parent.Children.AddNewElement(childName, sourceObject);
			CallInitialize(parent.Instance, childElement, sourceObject);
			return childElement;
		}

		public PatternInstanceElement GetElementWeak(PatternInstanceElement parent, string childName)
		{
			PatternInstanceElement element = parent.SelectSingleElement(childName);
			if (element == null)
			{
				// The new element is not yet in the collection. It stays out until one of its
				// attributes changes or a child is added to it.
				element = parent.Children.CreateChildElement(childName);
				element.Attributes.PropertyValueChanged += new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
				element.Children.ItemAdded += new EventHandler<CollectionItemEventArgs<PatternInstanceElement>>(Children_ItemAdded);
				// Children created along with the element get the same handlers. Editing one of
				// them completes that child, then climbs to this element and adds it.
				foreach (PatternInstanceElement childElement in element.Children)
				{
					childElement.Attributes.PropertyValueChanged += new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
					childElement.Children.ItemAdded += new EventHandler<CollectionItemEventArgs<PatternInstanceElement>>(Children_ItemAdded);
				}
			}
			return element;
		}

		private void CompleteAdd(PatternInstanceElement element)
		{
			// A negative Index marks an element that is not yet in its parent's collection.
			// Elements already added skip straight to removing the handlers.
			if (element.Index < 0)
			{
				if (element.Parent != null)
					element.Parent.Children.AddElement(element);
				if (element.Instance != null)
					CallInitialize(element.Instance, element, null);
			}
			// Handlers are removed so later edits do not repeat the work. Removing them with a new
			// delegate works because delegates to the same method and target compare equal.
			element.Attributes.PropertyValueChanged -= new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
			element.Children.ItemAdded -= new EventHandler<CollectionItemEventArgs<PatternInstanceElement>>(Children_ItemAdded);
			// Recursion climbs to the root and adds each ancestor that is still not added, so one
			// edit on a deep weak element materializes its whole path.
			if (element.Parent != null)
				CompleteAdd(element.Parent);
		}

		void Attributes_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			CompleteAdd(((PatternInstanceElementAttributes)sender).Element);
		}

		void Children_ItemAdded(object sender, CollectionItemEventArgs<PatternInstanceElement> e)
		{
			CompleteAdd(((PatternInstanceElementChildren)sender).Element);
		}
	}
}
