/*
 * Holds one message and its translation for a part, with a message type and numeric id, and is
 * written as an Entry element with CDATA fields. Every constructor funnels into the five-argument
 * one, which trims the translation but not the message. Changing the message or the translation
 * marks the owning part dirty, while the type and id setters do not. TranslationEventArgs pairs a
 * translation with the part that owns it.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	public class TranslationEventArgs : EventArgs
	{
		public Translation Translation { get; set; }

		/// <summary>
		/// Part owner of the translation. Needed in order to set it dirty accordingly.
		/// </summary>
		public LNGStructurePart Part { get; set; }
	}


	[KmwElement(Name = "Entry")]
	public class Translation
	{
		public enum MessageType
		{
			User,
			Internal,
			/// <summary>A translation entered in the web IDE.</summary>
			FromUI,
			/// <summary>A message of no kind given (the patterns' generated texts).</summary>
			None
		}


		private MessageType m_Type;
		private string m_Message;
		private string m_Translation;

		private readonly KBObjectPart m_Part;
		public Mode Mode;

		public Translation(KBObjectPart part, int msgId, string message, string translation, MessageType msgType)
		{
			m_Message = message;
			// Null or empty translations are kept as given; anything else loses its surrounding
			// whitespace, so "  hola " is stored as "hola".
			m_Translation = (!string.IsNullOrEmpty(translation)) ? translation.Trim() : translation;
			m_Part = part;
			this.MessageId = msgId;
			m_Type = msgType;
		}
		public Translation() : this(null, string.Empty, string.Empty) { }
		public Translation(KBObjectPart part) : this(part, string.Empty, string.Empty) { }

		public Translation(KBObjectPart part, string message, string translation)
			: this(part, 0, message, translation, MessageType.User)
		{
		}

		public Translation(KBObjectPart part, string message, string translation, MessageType msgType)
			: this(part, 0, message, translation, msgType)
		{
		}
		/// <summary>
		/// The match ignores case: "Internal" gives Internal, and any other text, including
		/// "FromUI" or "None", gives User.
		/// </summary>
		public Translation(KBObjectPart part, string message, string translation, string msgType)
			: this(part, message, translation, ((msgType.ToLower().Equals("internal")) ? MessageType.Internal : MessageType.User))
		{
		}

		public Translation(KBObjectPart part, string id, string message, string translation, string msgType)
			: this(part, message, translation, msgType)
		{
			int num;
			// An id that does not parse, such as "abc", leaves MessageId at the 0 set by the
			// chained constructor.
			if (int.TryParse(id, out num))
				MessageId = num;
		}

		public Translation(KBObjectPart part, TranslationMessage msg, string translation) : this(part, msg, translation, MessageType.User) { }
		public Translation(KBObjectPart part, TranslationMessage msg, string translation, MessageType msgType)
			: this(part, msg.Id, msg.FullName, translation, msgType) { }


		[KmwElement(Type = KmwElementType.CDATA)]
		public string Message 
		{
			get { return m_Message; }
			set 
			{ 
				// Marks the part dirty even when the new value equals the old one; a translation
				// without a part marks nothing.
				SetDirty();
				m_Message = value; 
			}
		}

		[KmwElement(Name = "Type", Type = KmwElementType.CDATA)]
		public MessageType MsgType
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		/// <summary>
		/// Only Internal messages count as system messages.
		/// </summary>
		public bool IsSystemType
		{
			get { return m_Type == MessageType.Internal; }
		}

		[KmwElement(Name = "Translation", Type = KmwElementType.CDATA)]
		public string TranslatedMsg
		{
			get { return m_Translation; }
			set 
			{
				SetDirty();
				m_Translation = value;
				if (!string.IsNullOrEmpty(m_Translation))
				{
					m_Translation = m_Translation.Trim();
				}
			}
		}

		public int MessageId { get; set; }


		private void SetDirty()
		{
			if (m_Part != null)
				m_Part.Dirty = true;
		}
	}
}
