/*
 * Holds the state handed to the parser for one parse: source buffer, part type, parser type,
 * parsed structure, output messages and settings. GetNextLine and RestoreUnsupportedCharacters
 * forward to the buffer, so Buffer must be set before either is called.
 */
using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal class ItemManager : IParserManager
	{
		public ItemManager()
		{}

		private IParserBuffer m_Buffer;

		public IParserBuffer Buffer
		{
			get { return m_Buffer; }
			// Assigning a buffer calls its Initialize at once, so assigning the same buffer again
			// calls Initialize again. A null buffer is stored without that call.
			set
			{
				m_Buffer = value;
				if (m_Buffer != null)
				{
					m_Buffer.Initialize();
				}
			}
		}

		private Guid m_PartType = Guid.Empty;

		public Guid PartType
		{
			get { return m_PartType; }
			set { m_PartType = value; }
		}

		private ParserType m_Status = ParserType.Default;

		/// <summary>
		/// Type and GetParserType both read the same m_Status field, which starts at
		/// ParserType.Default.
		/// </summary>
		public ParserType Type
		{
			get { return m_Status; }
			set { m_Status = value; }
		}

		public string GetNextLine()
		{
			return Buffer.GetNextLine();
		}

		public string RestoreUnsupportedCharacters(int position, string text)
		{
			return Buffer.RestoreUnsupportedChars(position, text);
		}

		public ParserType GetParserType()
		{
			return Type;
		}

		private ObjectBaseCollection m_Structure;

		public ObjectBaseCollection ParsedStructure
		{
			get { return m_Structure; }
			set { m_Structure = value; }
		}

		private OutputMessages m_Messages;

		public OutputMessages Messages
		{
			get { return m_Messages; }
			set { m_Messages = value; }
		}

		private ParserSettings m_Settings;

		public ParserSettings Settings
		{
			// Created lazily on first read; the parsing mode is fixed by IsVallevan at that moment
			// and not rechecked.
			get
			{
				// Settings has no setter, so the instance created here stays for the whole life of
				// the manager.
				if (m_Settings == null)
				{
					if (LanguageManager.IsVallevan)
					{
						m_Settings = new ParserSettings(ParserSettings.ParsingType.VallevanParsingMode);
					}
					else
					{
						m_Settings = new ParserSettings();
					}
				}
				return m_Settings;
			}
		}
	}
}
