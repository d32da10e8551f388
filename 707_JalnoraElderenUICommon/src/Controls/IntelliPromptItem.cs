using System.Drawing;

namespace Jalnora.Elderen.UI.Common.Controls
{
	/// <summary>
	/// Represents an item in the IntelliPrompt form.
	/// </summary>
	public class IntelliPromptItem
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IntelliPromptItem() : this("")
		{
		}

		/// <summary>
		/// Constructor from element.
		/// </summary>
		/// <param name="text">Text of the item.</param>
		public IntelliPromptItem(string text) : this(text, null)
		{
		}
		
		/// <summary>
		/// A null key makes Key fall back to Text.
		/// </summary>
		public IntelliPromptItem(string text, Bitmap icon) : this(null, text, icon)
		{
		}

		public IntelliPromptItem(string key, string text, Bitmap icon)
		{
			Key = key;
			Text = text;
			Icon = icon;
		}
		
		private string m_Key;
		public string Key
		{
			get
			{
				// Key returns Text until a key is given, and a key can only be given through the
				// constructor.
				return m_Key ?? Text;
			}
			private set
			{
				m_Key = value;
			}
		}

		public string Text
		{
			get;
			set;
		}
		
		public Bitmap Icon
		{
			get;
			set;
		}

		public override string ToString()
		{
			// The list box shows Text through ToString.
			return Text;
		}
	}
}
