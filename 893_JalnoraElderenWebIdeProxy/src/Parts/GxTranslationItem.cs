using Jalnora.Elderen.Common.Parts;
using System;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	/// <summary>
	/// A read-only view of one message and its translation. Both texts are set only by the internal
	/// constructor.
	/// </summary>
	public class GxTranslationItem
	{
		private Jalnora.Elderen.Common.Parts.Translation.MessageType m_type;
		public GxTranslationItem()
		{
		}

		internal GxTranslationItem(Jalnora.Elderen.Common.Parts.Translation.MessageType type, string message, string translation)
		{
			m_type = type;
			this.Message = message;
			this.Translation = translation;
		}

		public string Translation
		{
			get; 
		}

		public string Message
		{
			get; 
		}

		/// <summary>
		/// The enum name as text, for the web client.
		/// </summary>
		public string Type
		{
			get
			{
				return m_type.ToString();
			}
		}

		public bool IsSystemMessage
		{
			get
			{
				return (m_type == Jalnora.Elderen.Common.Parts.Translation.MessageType.Internal);
			}
		}

		public bool IsUserType
		{
			get
			{
				return (m_type == Jalnora.Elderen.Common.Parts.Translation.MessageType.User);
			}
		}
	}
}
