using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The help text of one language. An item of a help part tells the part's items when its text
	/// changes, so the part is marked modified.
	/// </summary>
	public class HelpItem
	{
		readonly HelpPart m_Part;
		string m_Content = string.Empty;

		public HelpItem(KBModel model, KBObjectReference language)
		{
			Model = model;
			Language = language;
		}

		public HelpItem(HelpPart part, KBObjectReference language)
			: this(part.Model, language)
		{
			m_Part = part;
		}

		public KBModel Model { get; private set; }

		public KBObjectReference Language { get; private set; }

		public string Content
		{
			get { return m_Content; }
			set
			{
				if (m_Content == value)
					return;
				m_Content = value ?? string.Empty;
				if (m_Part != null)
					m_Part.Items.OnContentChanged(EventArgs.Empty);
			}
		}
	}
}
