/*
 * Walks MSHTML DOM children: a depth-limited, depth-first search for a descendant by node name,
 * and a lazy enumeration of a node's direct element children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static class HtmlHelperUI
	{
		/// <summary>
		/// A maxDepth of 0 means unlimited. Otherwise the search goes maxDepth levels below the
		/// direct children, e.g. 1 searches children and grandchildren.
		/// </summary>
		public static IHTMLDOMNode GetChildByName(IHTMLDOMNode parentNode, string childName, int maxDepth = 0)
		{
			return GetChildByName(parentNode, childName, 0, maxDepth);
		}

		private static IHTMLDOMNode GetChildByName(IHTMLDOMNode parentNode, string childName, int depth, int maxDepth)
		{
			if (parentNode != null)
			{
				IHTMLDOMChildrenCollection children = (parentNode.childNodes as IHTMLDOMChildrenCollection);
				if (children != null)
				{
					// Upper-casing both sides makes "td" match "TD". The first match in pre-order
					// wins, so a child's descendants are searched before its later siblings.
					childName = childName.ToUpper();
					for (int cont = 0; cont < children.length; cont++)
					{
						IHTMLDOMNode child = (children.item(cont) as IHTMLDOMNode);
						if (child != null)
						{
							if (child.nodeName.ToUpper().Equals(childName))
							{
								return child;
							}
							else
							{
								if (maxDepth == 0 || depth < maxDepth)
								{
									IHTMLDOMNode childRet = GetChildByName(child, childName, depth + 1, maxDepth);
									if (childRet != null)
									{
										return childRet;
									}
								}
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Lazy iterator that skips any child node not implementing IHTMLElement; children are read
		/// as iteration proceeds.
		/// </summary>
		public static IEnumerable<IHTMLElement> GetChildren(IHTMLElement parent)
		{
			IHTMLDOMNode domNode = parent as IHTMLDOMNode;
			if (domNode != null)
			{
				IHTMLDOMChildrenCollection children = (domNode.childNodes as IHTMLDOMChildrenCollection);
				if (children != null)
				{
					for (int cont = 0; cont < children.length; cont++)
					{
						IHTMLDOMNode child = (children.item(cont) as IHTMLDOMNode);
						if (child != null && child is Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement)
							yield return (Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement)child;
					}
				}
			}
		}
	}
}
