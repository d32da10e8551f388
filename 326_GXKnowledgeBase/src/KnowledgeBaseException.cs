using System;

namespace GXKnowledgeBase
{
	/// <summary>
	/// Thrown by the knowledge base reader (its BrileNex connection and DynQ proxy) with the text
	/// of what failed; written from its callers.
	/// </summary>
	public class KnowledgeBaseException : Exception
	{
		public KnowledgeBaseException(string message) : base(message)
		{
		}
	}
}
