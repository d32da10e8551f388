/*
 * Watches the tokens the parser pushes through SetToken and reports subroutine and event
 * definitions to subscribers. It remembers the previous token. The token after DTPRO is reported
 * at once as a subroutine name. The token after DTEVT starts a pending event name, which FCI
 * tokens may extend and which is reported when another token arrives.
 */
using System;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Architecture.Language.ComponentModel
{
	public class SubscriberTokenizer : IParserTokenizer
	{
		private TokensIds m_LastToken = TokensIds.FNONE;
		private EventDefinitionType m_LastEventType;
		/// <summary>
		/// A non-null name means an event definition is pending. Row and column are those of its
		/// first token, which is also the position reported.
		/// </summary>
		private string m_LastEventName;
		private int m_LastEventRow, m_LastEventCol;

		public SubscriberTokenizer() : this(null, null) { }

		public SubscriberTokenizer(EventHandler<EventDefinitionArgs> eventFound, EventHandler<TextDefinitionArgs> subroutineFound)
		{
			if (eventFound != null)
				this.EventDefinitionFound += eventFound;
			if (subroutineFound != null)
				this.SubroutineDefinitionFound += subroutineFound;
		}

		private TokensIds LastToken
		{
			get { return this.m_LastToken; }
			set { this.m_LastToken = value; }
		}

		#region IParserTokenizer Members

		public void SetContextProperty(string name, object value) { }

		public bool NormalizeText
		{
			get { return false; }
		}

		public bool SupportsRedundancy
		{
			get { return false; }
		}

		public bool SetToken(int token, int row, int col, string text, int id)
		{
			TokensIds tid = (TokensIds)token;
			// FCN tokens are skipped without replacing LastToken, so the rules below never see
			// them.
			if (tid == TokensIds.FCN)
				return true;
			if (this.LastToken == TokensIds.DTPRO)
			{
				this.OnSubroutineDefinitionFound(text, row, col);
				this.m_LastEventName = null;
			}
			else if (this.LastToken == TokensIds.DTEVT)
			{
				this.m_LastEventName = text;
				this.m_LastEventRow = row;
				this.m_LastEventCol = col;
				// A name that starts with a single or double quote marks a user event.
				if (text[0] == '"' || text[0] == '\'')
				{
					this.m_LastEventType = EventDefinitionType.User;
				}
				else
				{
					this.m_LastEventType = EventDefinitionType.System;
				}
			}
			else if (this.LastToken == TokensIds.FCI || tid == TokensIds.FCI)
			{
				// Text is appended only to an event that is already pending. Both the FCI token
				// and the token after it add their text, and each turns the kind to Control.
				if (this.m_LastEventName != null)
				{
					this.m_LastEventName += text;
					this.m_LastEventType = EventDefinitionType.Control;
				}
			}
			else if (tid != TokensIds.FCI && this.m_LastEventName != null)
			{
				// Any other token closes the pending event, so an event is reported only once a
				// later token arrives.
				this.OnEventDefinitionFound(this.m_LastEventType, this.m_LastEventName, this.m_LastEventRow, this.m_LastEventCol);
				this.m_LastEventName = null;
			}

			this.LastToken = tid;
			return true;
		}

		#endregion

		#region Events

		public event EventHandler<EventDefinitionArgs> EventDefinitionFound;
		public event EventHandler<TextDefinitionArgs> SubroutineDefinitionFound;

		private void OnEventDefinitionFound(EventDefinitionType type, string name, int linePos, int charPos)
		{
			if (this.EventDefinitionFound != null)
			{
				EventDefinitionArgs e = new EventDefinitionArgs(type, name, linePos, charPos);
				this.EventDefinitionFound(this, e);
			}
		}

		private void OnSubroutineDefinitionFound(string name, int linePos, int charPos)
		{
			if (this.SubroutineDefinitionFound != null)
			{
				TextDefinitionArgs e = new TextDefinitionArgs(name, linePos, charPos);
				this.SubroutineDefinitionFound(this, e);
			}
		}

		#endregion
	}
}
