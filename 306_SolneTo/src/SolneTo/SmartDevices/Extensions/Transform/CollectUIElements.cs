/*
 * Records the UI elements met during a metadata walk, all of them or only those of a given type,
 * each paired with the innermost grid around it. Grids are kept on a stack: a grid's subtree is
 * walked through apply while that grid is on top, so elements found there get it as context. Once
 * it is popped, later elements pair with the outer grid again. Read the results through the two
 * getters after the walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Core;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class CollectUIElements : MetadataVisitor
	{
		/// <summary>
		/// Null keeps every IUIElement; otherwise an element is kept only if its runtime type can
		/// be assigned to this type.
		/// </summary>
		private Type searchType;
		private List<UIElementAndContext> UIElementsAndContext = new List<UIElementAndContext>();
		private Stack<IUIGridElement> contextStack = new Stack<IUIGridElement>();

		public CollectUIElements()
		{
			RegisterRules("*");
			searchType = null;
		}

		public CollectUIElements(Type toSearch)
		{
			RegisterRules("*");
			searchType = toSearch;
		}

		public IEnumerable<IUIElement> GetUIElements()
		{
			return UIElementsAndContext.Select(x => x.UIElement);
		}

		public IEnumerable<UIElementAndContext> GetUIElementsAndContext()
		{
			return UIElementsAndContext;
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			// A grid that is itself a matching element is recorded before it is pushed, so its
			// context is the grid around it, not itself.
			if (o is IUIElement &&(
				searchType == null || searchType.IsAssignableFrom(o.GetType())))
			{
				IUIElement e = o as IUIElement;
				this.UIElementsAndContext.Add(new UIElementAndContext(e, getGridInContext()));
			}

			if (o is IUIGridElement)
			{
				IUIGridElement gridElement = o as IUIGridElement;
				contextStack.Push(gridElement);
				apply(gridElement, path);
				contextStack.Pop();
				return true;
			}

			return false;
		}

		private IUIGridElement getGridInContext()
		{
			if (contextStack.Count <= 0) return null;
			return contextStack.Peek();
		}
	}

	public class UIElementAndContext
	{
		public IUIElement UIElement { get; set; }
		public IUIGridElement UIGridElementInContext { get; set; }
		
		public UIElementAndContext(IUIElement e, IUIGridElement g)
		{
			this.UIElement = e;
			this.UIGridElementInContext = g;
		}

		// An element taken outside any grid (ProcessUIModelActions' controls).
		public UIElementAndContext(IUIElement e) : this(e, null)
		{
		}
	}
}
