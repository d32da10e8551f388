/*
 * Models an event code block that can carry a built-in object event, a user event name and a
 * shortcut key. The nullable fields keep "not set" apart from a default value.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXEventCodeBlock : PridaNiaCodeBlock
	{
		private GXObjectEvents? m_objectEvent;
		private string m_userEvent;
		private int? m_shortcutKey;
		public GXEventCodeBlock(GXObject owner) : base(owner)
		{
		}
		public GXObjectEvents? ObjectEvent
		{
			get
			{
				return this.m_objectEvent;
			}
			set
			{
				this.m_objectEvent = value;
			}
		}
		public string UserEvent
		{
			get
			{
				return this.m_userEvent;
			}
			set
			{
				this.m_userEvent = value;
			}
		}
		public int? ShortcutKey
		{
			get
			{
				return this.m_shortcutKey;
			}
			set
			{
				this.m_shortcutKey = value;
			}
		}
	}
}
