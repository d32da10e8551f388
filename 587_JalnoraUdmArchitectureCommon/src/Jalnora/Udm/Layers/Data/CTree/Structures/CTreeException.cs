using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Layers.Data.CTree.Structures
{
	/// <summary>
	/// A failed c-tree store call, carrying the code the store returned.
	/// </summary>
	public class CTreeException : GxException
	{
		private int m_Code;

		public CTreeException(string message, int code) : base(message)
		{
			m_Code = code;
		}

		public int Code
		{
			get { return m_Code; }
		}
	}
}
