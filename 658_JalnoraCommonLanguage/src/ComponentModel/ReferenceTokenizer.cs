using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.ComponentModel
{
	/// <summary>
	/// Parser used to find out which attributes are used in a Body or a ControlFlow object. 
	/// The reference tokenizer is able to find also domains and structures.
	/// </summary>
	internal class ReferenceTokenizer : IParserTokenizer
	{
		private OutputMessages m_Output;
		private OutputReference m_Current;
		private int m_InfoType;
		private int m_CurrentColumn;

        /// <summary>
        /// Values set by the caller. Only "IsAttribute" is read here.
        /// </summary>
        private Dictionary<string, object> m_CxtProps = new Dictionary<string, object>();
        
		/// <summary>
		/// Creates a new instance of the tokenizer
		/// </summary>
		/// <param name="infoType">Task in which the identified references will be used (eg, document generator)</param>
		public ReferenceTokenizer(int infoType)
		{
			m_InfoType = infoType;
		}

		/// <summary>
		/// Output reference list
		/// </summary>
		public OutputMessages Output
		{
			get
			{
				if (m_Output == null)
				{
					m_Output = new OutputMessages();
				}
				return m_Output;
			}
			set
			{
				m_Output = value;
			}
		}

		private OutputReference Current
		{
			get
			{
				if (m_Current == null)
				{
					m_Current = new OutputReference(m_InfoType);
					m_Current.ReferenceLinkType = OutputReference.LinkType.UseObject;
				}
				return m_Current;
			}
			set
			{
				m_Current = value;
			}
		}

        public void SetContextProperty(string name, object value)
        {
            // A null value removes the key, so "not set" and null are treated the same.
            if (value == null)
            {
                if (m_CxtProps.ContainsKey(name))
                    m_CxtProps.Remove(name);
            }
            else
            {
                m_CxtProps[name] = value;
            }
        }

        public bool NormalizeText { get { return false; } }

        public bool SupportsRedundancy { get { return false; } }

        /// <summary>
        /// Invoked by Jalnora.Architecture.Language.Parser.Parser on a parser found a token.
        /// </summary>
        /// <param name="token">TokenId of token found in the source.</param>
        /// <param name="row">Line position where the token was found</param>
        /// <param name="col">Char position where the token starts in the source</param>
        /// <param name="text">Text representing the token, only available when TokenId == Identifier or when the parser knows how to get the token text (eg strings in programs)</param>
        /// <param name="id">Id of the token, string table index on identifier, strings and assigned reserved objects.</param>
        public bool SetToken(int token, int row, int col, string text, int id)
        {
            // When "IsAttribute" is the boolean true, a name token is handled as an attribute
            // reference.
            if (token == (int)TokensIds.tkname && m_CxtProps.ContainsKey("IsAttribute") && m_CxtProps["IsAttribute"] is bool && (bool)m_CxtProps["IsAttribute"])
            {
                token = (int)TokensIds.tkatt;
            }
			// Undefined token ids are ignored and still return true.
			if (Enum.IsDefined(typeof(TokensIds), token))
			{
				TokensIds tok = (TokensIds) token;

				// Check end of base table statement
                if (inBaseTable && tok != TokensIds.tkcomma)
                {
                    switch (tok)
                    {
                        case TokensIds.tksemicolon:
                        case TokensIds.tkobjid:
                        case TokensIds.tkid:
                        case TokensIds.tkperiod:
                        case TokensIds.OpenBracket:
                        case TokensIds.CloseBracket:
                            break;
                        default:
                            inBaseTable = false;
                            break;
                    }
                }

				switch (tok)
				{
					case TokensIds.tkatt:
					case TokensIds.tkdomain:
						Current.ReferenceLinkType = OutputReference.LinkType.UseObject;
						if (tok == TokensIds.tkatt)
						{
							Current.ReferencedClass = ObjClass.Attribute;
						}
						else
						{
							Current.ReferencedClass = ObjClass.Domain;
						}
						// The column holds the id. Row -1 marks these as attribute or domain
						// references, unlike the row 0 used for records.
						Current.ReferencedId = id;
						Current.Row = -1;
						Current.Column = id;

						Current.Text = string.Format("%05u.%05.u", row, col);
						AddReference();
						break;

					case TokensIds.tkobjid:
                        // Short class ids must fit in Int16; larger ids throw rather than map to a
                        // wrong class.
                        if (id > Int16.MaxValue)
                        {
                            throw new GxException("ReferenceTokenizer::SetToken() value out of range");
                        }
                        Guid objClass = Guid.Empty;
                        if (string.IsNullOrEmpty(text))
                        {
                            objClass = ObjClass.FromShortObjClass(id);
                        }
                        else
                        {
                            objClass = new Guid(text);
                        }
						// Only sets the class; the next tkid or structure token uses it and adds
						// the reference.
						Current.ReferencedClass = objClass;
						break;

					// Database tables

					case TokensIds.tkBaseTable:
						inBaseTable = true;
						Current.ReferenceLinkType = OutputReference.LinkType.UseBaseTable;
						break;

                    case TokensIds.tkcomma:
                        if (inBaseTable)
						    goto case TokensIds.tkBaseTable;
						break;

					// Database record, RecordStructure
                    case TokensIds.tkid:
					case TokensIds.RecordStructure:
					case TokensIds.StructSdt:
						Current.ReferencedId = id;
						// An id of 0 or less means the name did not resolve, so it is recorded as
						// a missing object along with its text.
						if (id > 0)
						{
							Current.Text = null;
						}
						else
						{
							Current.ReferencedClass = typeof (MissingKBObject).GUID;
							Current.Text = text;
						}

						Current.Row = 0;
						// Row 0 with a growing column keeps record references in the order they
						// were found.
						Current.Column = m_CurrentColumn++;
						if (Current.ReferencedClass == KBObjectClasses.Module)
						{
							// Module qualifiers are dropped. Inside a base-table list the link
							// type is set again on the fresh Current.
							Current = null; //Don't add references to modules
							if (inBaseTable)
								goto case TokensIds.tkBaseTable;
						}
						else
						{
							AddReference();
						}
						break;

					case TokensIds.tkstructuretype:
					{
                        // The text holds both the structure type and its id.
                        StructureTypeReference structType = StructureTypeReference.DeserializeFromString(text);

						Current.ReferencedClass = structType.Type;
						Current.ReferencedId = structType.Id;

						Current.Row = 0;
						Current.Column = m_CurrentColumn++;
						Current.Text = text;
						AddReference();
						break;
					}

					case TokensIds.tknew:
						inNew = true;
						break;

					case TokensIds.tkscreen:
						inNew = false;
						break;
				}
			}
			return true;
		}

		private void AddReference()
		{
			Output.Add(Current);
			// Clearing Current makes the next token start a fresh UseObject reference.
			Current = null;
		}

		private bool inNew = false;
		private bool inBaseTable = false;
	}
}
