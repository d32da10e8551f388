namespace Jalnora.Common.Properties
{
	/// <summary>
	/// The text of a part's source, held as given and handed back unchanged.
	/// </summary>
	public class FormattedContent
	{
		private readonly string m_Content;

		public FormattedContent(string content)
		{
			m_Content = content;
		}

		public string GetContent()
		{
			return m_Content;
		}

		public override string ToString()
		{
			return m_Content;
		}
	}
}
