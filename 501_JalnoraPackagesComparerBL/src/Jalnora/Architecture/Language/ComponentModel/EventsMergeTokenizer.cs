/*
 * Receives a parser's token stream one token at a time and reports event and subroutine
 * definitions found in event source text, together with their position, target environments and
 * the comment that precedes them. SetToken remembers the previous token: the token after an Event
 * keyword becomes a pending event name, held until a later token ends it so names split with "..."
 * can be joined. The token after Sub is reported at once. Environment flags gathered from
 * exclamation tokens apply to the next definition only, unless the definition sits inside a "{ }"
 * section. End tokens raise CloseCodeFounded and drop any pending comment.
 */
using System;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Architecture.Language.ComponentModel
{
	/// <summary>
	/// Event definition data: besides the base name and position, it holds the quote style of the
	/// name, the environments it targets and the comment preceding it.
	/// </summary>
	public class EventsMergeDefinitionArgs : TextDefinitionArgs
	{
		private EventDefinitionType m_Type;
		private ParserEnvironments m_Environment;
		private string m_Comments;

		public EventsMergeDefinitionArgs(EventDefinitionType type, ParserEnvironments environment, string name, int linePos, int charPos, string comments)
			:base(name, linePos, charPos)
		{
			this.Type = type;
			this.Environment = environment;
			this.Comments = comments;
		}

		public ParserEnvironments Environment
		{
			get
			{
				return m_Environment;
			}
			private set
			{
				m_Environment = value;
			}
		}

		public EventDefinitionType Type
		{
			get
			{
				return m_Type;
			}
			private set
			{
				m_Type = value;
			}
		}

		public string Comments
		{
			get
			{
				return m_Comments;
			}
			private set
			{
				m_Comments = value;
			}
		}
	}

	/// <summary>
	/// Subroutine definition data: base name and position plus target environments and the
	/// preceding comment.
	/// </summary>
	public class SubEventsMergeDefinitionArgs : TextDefinitionArgs
	{
		private ParserEnvironments m_Environment;
		private string m_Comment;

		public SubEventsMergeDefinitionArgs(ParserEnvironments environment, string name, int linePos, int charPos, string comment)
			: base(name, linePos, charPos)
		{
			Environment = environment;
			Comment = comment;
		}

		public ParserEnvironments Environment
		{
			get
			{
				return m_Environment;
			}
			private set
			{
				m_Environment = value;
			}
		}

		public string Comment
		{
			get
			{
				return m_Comment;
			}
			private set
			{
				m_Comment = value;
			}
		}
	}

	public class EventsMergeTokenizer : IParserTokenizer
	{
		public event EventHandler<EventsMergeDefinitionArgs> EventDefinitionFound;
		public event EventHandler<SubEventsMergeDefinitionArgs> SubroutineDefinitionFound;
		/// <summary>
		/// Subscriptions are ignored, so this event never reaches a handler.
		/// </summary>
		public event EventHandler<TextDefinitionArgs> CommentFound {
			add { }
			remove { }
		}
		public event EventHandler<TextDefinitionArgs> CloseCodeFounded;

		/// <summary>
		/// -1 matches no token, so the first SetToken call is not treated as following Event or
		/// Sub.
		/// </summary>
		TokensIds m_LastToken = (TokensIds)(-1);
		int m_LastTokenColumn = 0;
		/// <summary>
		/// 0 means no flag seen yet; the Environment getter then substitutes all four environments.
		/// </summary>
		ParserEnvironments m_CurrentEnvironment = 0;
		/// <summary>
		/// Empty or null means no event is pending.
		/// </summary>
		string m_LastEventName = null;
		EventDefinitionType m_EvtType;
		int m_LastEventLine = 0;
		int m_LastEventColumn = 0;
		/// <summary>
		/// True between "{" and "}" comment tokens; while set, gathered environment flags persist
		/// across definitions.
		/// </summary>
		bool m_InEnvironmentSection = false;
		/// <summary>
		/// Comment text to attach to the next definition reported.
		/// </summary>
		string m_CommentsSinceLastEvent = null;

		public EventsMergeTokenizer(EventHandler<EventsMergeDefinitionArgs> eventFound, EventHandler<SubEventsMergeDefinitionArgs> subroutineFound,
			 EventHandler<TextDefinitionArgs> commentsFound, EventHandler<TextDefinitionArgs> closeCodeFounded)
		{
			// Null handlers are skipped, so callers may pass null for events they ignore.
			if (eventFound != null)
				EventDefinitionFound += eventFound;
			if (subroutineFound != null)
				SubroutineDefinitionFound += subroutineFound;
			if (closeCodeFounded != null)
				CloseCodeFounded += closeCodeFounded;
		}

		TokensIds LastToken
		{
			get
			{
				return m_LastToken;
			}
			set
			{
				m_LastToken = value;
			}
		}

		internal string OrphanComment //for last comment after last sub or event
		{
			get
			{
				return m_CommentsSinceLastEvent;
			}
			set
			{
				m_CommentsSinceLastEvent = value;
			}
		}

		private ParserEnvironments Environment
		{
			get
			{
				if (m_CurrentEnvironment != 0)
					return m_CurrentEnvironment;
				// With no explicit flag, a definition is reported as targeting all four
				// environments.
				return ParserEnvironments.ServerUserInterface | ParserEnvironments.ClientUserInterface | ParserEnvironments.ServerDataBase |ParserEnvironments.ClientDataBase;
			}
			set
			{
				m_CurrentEnvironment = value;
			}
		}

		#region IParserTokenizer impl

		public void SetContextProperty(string name, object value)
		{
		}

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
			TokensIds curToken = (TokensIds)token;
			
			if (curToken == TokensIds.Comment)
			{
				// Blank comments return before LastToken is updated, so they do not break the
				// pairing of a keyword with the following name.
				if (string.IsNullOrEmpty(text.Trim()))
					return true;
				if (text == "{")
				{
					m_InEnvironmentSection = true;
				}
				else if (text == "}")
				{
					m_CurrentEnvironment = 0;
					m_InEnvironmentSection = false;
				}
				else if (string.IsNullOrEmpty(m_LastEventName)) //This is used for finding the comment of the event that follows
				{
					m_CommentsSinceLastEvent = text;
				}
				
			}
			if (curToken == TokensIds.ExclamationFlag)
			{
				// Strips the first and last characters of the flag text and parses the rest
				// case-insensitively as a ParserEnvironments name, OR-ing it into the current set;
				// an unknown name makes Enum.Parse throw.
				m_CurrentEnvironment |= (ParserEnvironments)Enum.Parse(typeof(ParserEnvironments), text.Substring(1, text.Length - 2), true);
			}

			if (LastToken == TokensIds.Event)
			{
				// Text starting with a double or single quote yields DoubleQuotes, other Quote
				// tokens SingleQuote; the reported column is that of the Event keyword.
				m_EvtType = EventDefinitionType.None;
				if (curToken == TokensIds.Quote)
				{
					if (text[0] == '"' || text[0] == '\'')
						m_EvtType = EventDefinitionType.DoubleQuotes;
					else
						m_EvtType = EventDefinitionType.SingleQuote;
				}
				m_LastEventName = text;
				m_LastEventLine = row;
				m_LastEventColumn = m_LastTokenColumn;
			}
			else if (LastToken == TokensIds.Sub)
			{
				// Subroutines need no continuation handling, so they are reported immediately with
				// the Sub keyword's column.
				OnSubroutineDefinitionFound(Environment, text, row, m_LastTokenColumn, m_CommentsSinceLastEvent);
				m_CommentsSinceLastEvent = null;
				// Outside a "{ }" section the flags applied only to this definition.
				if (!m_InEnvironmentSection)
					m_CurrentEnvironment = 0;
			}
			else //Another token, so if there is an event name we use it
			{
				// E.g. name "A", then a "..." token, then "B": the dots token and the token after
				// it are both appended, giving "A...B".
				if ((curToken == TokensIds.DotsOverload || LastToken == TokensIds.DotsOverload) && !string.IsNullOrEmpty(m_LastEventName)) //For Partial events that are broken in 2 lines with ...
				{
					m_LastEventName += text;
				}
				else if (!string.IsNullOrEmpty(m_LastEventName))
				{
					// Any other token ends the pending name and reports it with the line and
					// column saved when the name was read.
					OnEventDefinitionFound(m_EvtType, Environment, m_LastEventName, m_LastEventLine, m_LastEventColumn, m_CommentsSinceLastEvent);
					m_LastEventName = string.Empty;
					m_CommentsSinceLastEvent = null;
					if (!m_InEnvironmentSection)
						m_CurrentEnvironment = 0;
				}
			}

			if (( curToken == TokensIds.EndSub || curToken == TokensIds.EndEvent))
			{
				if (CloseCodeFounded != null)
					CloseCodeFounded(this, new TextDefinitionArgs(text, row,  col));
				// Dropping the pending comment keeps a comment from inside a body from being
				// attached to the next definition.
				m_CommentsSinceLastEvent = null;
			}

			// Stored last so the next call sees this token as its predecessor.
			LastToken = curToken;
			m_LastTokenColumn = col;
			return true;
		}


		#endregion
		#region Events

		void OnEventDefinitionFound(EventDefinitionType type, ParserEnvironments environment, string name, int linePos, int charPos, string comment)
		{
			if (EventDefinitionFound != null)
			{
				EventsMergeDefinitionArgs args = new EventsMergeDefinitionArgs(type, environment, name, linePos, charPos, comment);
				EventDefinitionFound(this, args);
			}
		}

		void OnSubroutineDefinitionFound(ParserEnvironments environment, string name, int linePos, int charPos, string comment)
		{
			if (SubroutineDefinitionFound != null)
			{
				SubEventsMergeDefinitionArgs args = new SubEventsMergeDefinitionArgs(environment, name, linePos, charPos, comment);
				SubroutineDefinitionFound(this, args);
			}
		}

		#endregion

	}
}
