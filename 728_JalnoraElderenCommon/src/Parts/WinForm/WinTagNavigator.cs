/*
 * Walks the tag tree of an XmlDocument depth-first by hand, keeping a stack whose bottom is the
 * root tag and whose top is the current tag, so each move pushes or pops one tag.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts.WinForm
{
	class WinTagNavigator : IWinNavigator
	{
		private readonly KBObject m_KbObj;
		private readonly Stack<IWinTag> m_XmlStack;

		public WinTagNavigator(KBObject kbObj, XmlDocument doc)
		{
			m_KbObj = kbObj;
			m_XmlStack = new Stack<IWinTag>();

			if (doc != null)
			{
				IWinTag tag = WinTagFactory.Create(doc.DocumentElement, m_KbObj, null);

				if (tag != null)
				{
					m_XmlStack.Push(tag);
				}
			}
		}
		
		public bool MoveToFirst()
		{
			// Needs a non-empty stack; if the constructor pushed no root, Peek throws.
			IWinTag parentTag = m_XmlStack.Peek();

			XmlNode child = parentTag.Node.FirstChild;

			if (child == null)
			{
				return false;
			}

			m_XmlStack.Push(WinTagFactory.Create(child, m_KbObj, parentTag));

			return true;
		}

		public bool MoveToNext()
		{
			// The root alone has no siblings to step to, so it is never popped.
			if (m_XmlStack.Count <= 1)
			{
				return false;
			}

			IWinTag currentTag = m_XmlStack.Pop();

			XmlNode next = currentTag.Node.NextSibling;

			if (next == null)
			{
				// Restores the current tag so a failed move leaves the position unchanged.
				m_XmlStack.Push(currentTag);

				return false;
			}

			IWinTag parentTag = m_XmlStack.Peek();

			m_XmlStack.Push(WinTagFactory.Create(next, m_KbObj, parentTag));

			return true;
		}

		public bool MoveToParent()
		{
			if (m_XmlStack.Count <= 1)
			{
				return false;
			}

			m_XmlStack.Pop();

			return true;
		}

		public IWinTag Current
		{
			get
			{
				if (m_XmlStack.Count > 0)
				{
					return m_XmlStack.Peek();
				}

				return null;
			}
		}
	}
}
