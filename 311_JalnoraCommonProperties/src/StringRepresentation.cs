/*
 * Wraps a string that is set once in the constructor and exposed read-only as Data.
 */
namespace Jalnora.Common.Properties
{
	public class StringRepresentation
	{
		private string m_data;
		public string Data
		{
			get
			{
				return this.m_data;
			}
		}
		public StringRepresentation(string data)
		{
			this.m_data = data;
		}
	}
}
