/*
 * Validates and tokenizes an event declaration made of the event name, optional parenthesized
 * parameters, an optional key, a body and a closing end. Validation checks the name and resolves a
 * signature in one of two ways: from the language manager's event definitions for standard names,
 * or from function definitions for PEM or prefix names. It then records the event in a dictionary
 * kept in the validation context so that later events with the same key can be reported as
 * duplicates. Parameters are checked against that signature, or against a
 * "Context_Event_Definition" context entry when one exists, and the body is validated with the
 * event name and its standard flag placed in the context. Constructors either build children from
 * a CommandEvent through the factory or clone them from another IParserCommandEvent, and set each
 * child's Parent to this event.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Elderen.Common.Types;

using Messages = Jalnora.Common.Language.Resources.Messages;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Representa un Evento.
	/// </summary>
	/// <remarks>
	/// Un evento consiste en una expresi†n, paths opcionales pre/post y un bloque de c¢digo.
	/// <example>
	/// Event Key=CtrlPgDn EXPR
	/// Insert Expr EndInsert
	/// Update Expr Expr EndUpdate
	/// EndEvent
	/// </example>
	/// </remarks>
	internal class BLCommandEvent : BLCommandBlock, IParserCommandEvent
	{
		/// <summary>
		/// Nombre del evento.
		/// </summary>
		private IParserObjectBase m_EventName;

		/// <summary>
		/// ParÔøΩntesis de apertura de los parÔøΩmetros.
		/// </summary>
		private IParserObjectBase m_OpenParametersParenthesis;

		/// <summary>
		/// ParÔøΩntesis de cierre de los parÔøΩmetros.
		/// </summary>
		private IParserObjectBase m_CloseParametersParenthesis;

		/// <summary>
		/// Path del evento.
		/// </summary>
		private IParserObjectBase m_Key;

		/// <summary>
		/// Rutina de validaci¢n del objeto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <returns>TRUE si es correcto, FALSE en caso contrario.</returns>
		public override bool Validate(IParserData validationdata)
		{
			// Forwards with a default ExpressionType, so both overloads run the same checks.
			return Validate(validationdata, new ExpressionType());
		}

		/// <summary>
		/// Rutina de validaci¢n del objeto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <param name="expectedtype">Tipo esperado.</param>
		/// <returns>TRUE si es correcto, FALSE en caso contrario.</returns>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Each check reports its own error and clears this flag, and validation continues so
			// that every problem in the declaration is reported in one pass.
			bool retval = true;

			//
			// Validaciones del comando en si
			//

			IMethodInfo signature = null;
			// Both values are published in the context while the body is validated; they stay
			// false and null when EventName is missing.
			bool isstandard = false;
			string eventname = null;

			if (Name == null)
			{
				retval = false;
				validationdata.WriteError(Row, CharPosition, Messages.SRC0279_ExpectingEventReservedWord);
			}
			if (EventName == null)
			{
				retval = false;
				validationdata.WriteError(Row, CharPosition, Messages.SRC0253_ExpectingEventName);
			}
			else
			{
				retval = EventName.Validate(validationdata, ExpressionType.Variable);
				// Defaults to true; only a standard event definition found below can make the
				// event non-unique.
				bool unique = true;
				if (EventName is IParserStandardEventName)
				{
					isstandard = true;
					// The definition is looked up by the entity Type of the current object plus
					// the event name; if the manager is not a LanguageManager or has no
					// CommandMgr, evtdef is null and the defaults stay.
					CommandManager.EventDefinition evtdef = (DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager as Jalnora.Common.Language.LanguageManager)?.CommandMgr?.GetEventDefinition(
                        ((Jalnora.Udm.Framework.Entity)validationdata.Info.CurrentObject).Type,
						NameHelper.GetName(EventName));
					if (evtdef != null)
					{
						unique = evtdef.Unique;
						signature = evtdef.Signature;
					}
				}
				else if ((EventName is IParserObjectPEM) || (EventName is IParserPrefix))
				{
					// For a prefix expression, its first parameter is taken as the PEM expression
					// whose member is inspected.
					IParserObjectPEM objpem = (EventName is IParserPrefix) ? ((IParserPrefix)EventName).Parameters[0] as IParserObjectPEM : EventName as IParserObjectPEM;
					IParserProperty member = (objpem != null) ? objpem.PEMExpression as IParserProperty : null;
					if (member is IPEMInfo)
					{
                        // A signature is resolved only when the member implements IPEMInfo, using
                        // the member's Base and Text together with this event's Parameters.
                        signature = FunctionValidator.TryGetOneDefinition(member.Text, member.Row, member.CharPosition, Parameters, FunctionValidator.TryGetDefinition(EventName, ((IPEMInfo)member).Base, member.Text, validationdata), false, validationdata, this.IsValidCommand);
					}
				}

				// Check for duplicated events
				Dictionary<string, List<ContextEventInfo>> events;
				// The list lives in the shared context, so it accumulates across every event
				// validated with the same validationdata.
				if (validationdata.Context.ContainsKey("Context_Defined_Events_List"))
				{
					events = validationdata.Context["Context_Defined_Events_List"] as Dictionary<string, List<ContextEventInfo>>;
				}
				else
				{
					events = new Dictionary<string, List<ContextEventInfo>>();
					validationdata.Context.Add("Context_Defined_Events_List", events);
				}

				// Create key

				eventname = NameHelper.GetExpressionText(EventName);
				// Normalizes the name so that spelling variants collide on the same key.
				string evkey = GetEventKey(eventname);
				List<ContextEventInfo> evlist = null;
				if (events.ContainsKey(evkey))
				{
					evlist = events[evkey];
				}
				else
				{
					evlist = new List<ContextEventInfo>();
					events.Add(evkey, evlist);
				}

				// Two entries conflict only when their environment flags share a bit and at least
				// one of them is unique; two non-unique events in the same environment are both
				// accepted.
				foreach (ContextEventInfo info in evlist)
				{
					if ((info.Environment & validationdata.Info.Environment) != 0)
					{
						if ((unique) || (info.IsUnique))
						{
							retval = false;
							validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0208_DuplicatedEvent(info.Name, info.Row));
						}
					}
				}

				// The event is recorded even when it was reported as a duplicate, so later events
				// are compared against it as well.
				evlist.Add(new ContextEventInfo(eventname.Trim(), Row, validationdata.Info.Environment, unique));
			}

			// Validate parameters in event declaration
			if (OpenParametersParenthesis == null)
			{
				// Parameters or a closing parenthesis without an opening one is an error; a lone
				// opening parenthesis is caught by the next check.
				if ((Parameters != null) || (CloseParametersParenthesis != null))
				{
					retval = false;
					validationdata.WriteError(Row, CharPosition, Messages.SRC0284_ExpectingOpenParenthesisForEventDefinition);
				}
			}

			if (CloseParametersParenthesis == null)
			{
				if ((Parameters != null) || (OpenParametersParenthesis != null))
				{
					retval = false;
					validationdata.WriteError(Row, CharPosition, Messages.SRC0282_ExpectingCloseParenthesisForEventDefinition);
				}
			}

			if ((OpenParametersParenthesis != null) || (Parameters != null) || (CloseParametersParenthesis != null))
			{
				// Any parameter syntax requires a resolved signature; events with no signature
				// cannot declare parameters.
				if (signature == null)
				{
					retval = false;
					validationdata.WriteError(Row, CharPosition, Messages.SRC0285_ParametersOnlySupportedByControlEvents);
				}
			}

			// Before validating event parameters, update signature when it is user defined event
			bool hasCustomProperty = validationdata.Context.ContainsKey("Context_Event_Definition");
			// A user-defined event definition stored in the context takes precedence over the
			// signature resolved above.
			IMethodInfo signatureToValidate = hasCustomProperty ? validationdata.Context["Context_Event_Definition"] as IMethodInfo : signature;
			
			// Validate event parameters
			retval = 	(EventName != null) && 
						FunctionParametersValidator.ValidateParameters(EventName.ToString(), Row, CharPosition, Parameters, signatureToValidate, validationdata) &&
						retval;
			
			// The entry is removed after use so that it does not apply to the next event
			// validated.
			if (hasCustomProperty)
			{
				validationdata.Context.Remove("Context_Event_Definition");
			}

			// FOR EACH at standard events
			if ((Name != null) && (Name.Token == (int)TokensIds.HANDLE) && (Body == null || Body[0] == null || Body[0].Token != (int)TokensIds.FOR))
			{
				// HANDLE events must begin their body with a FOR clause; besides the error, two
				// example warnings show the expected syntax.
				retval = false;
				validationdata.WriteError(Row, CharPosition, Messages.SRC0280_ExpectingForClause);
				validationdata.WriteWarning(Row, CharPosition, Messages.SupportedGrammarExample);
				validationdata.WriteWarning(Row, CharPosition, Messages.CommandSyntax_Subgroup_Example);
			}

			//
			// Validaciones del body del evento (si es que tiene)
			//

			if (Body != null)
			{
				// These entries are visible to the body objects only during their validation and
				// are removed immediately afterwards.
				validationdata.Context.Add("Context_Event_Is_Standard", isstandard);
				validationdata.Context.Add("Context_Event_Name", eventname);
				retval = Body.Validate(validationdata) && retval;
				validationdata.Context.Remove("Context_Event_Name");
				validationdata.Context.Remove("Context_Event_Is_Standard");
			}

			//
			// Validaciones del End event
			//
			if (End == null)
			{
				// A missing closing end is reported even when everything else is valid.
				retval = false;
				validationdata.WriteError(Row, CharPosition, Messages.SRC0255_MissingEndEvent);
			}

			return retval;
		}

        /// <summary>
        /// Emits every child directly in source order instead of calling the base, so the event
        /// name, parentheses and key are placed between Name and Parameters and between Parameters
        /// and Body.
        /// </summary>
        public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
            Name.Tokenize(tokenhandler, validationdata);

            if (EventName != null)
            {
                EventName.Tokenize(tokenhandler, validationdata);
            }

            if (OpenParametersParenthesis != null)
            {
                OpenParametersParenthesis.Tokenize(tokenhandler, validationdata);
            }

            if (Parameters != null)
            {
                Parameters.Tokenize(tokenhandler, validationdata);
            }

            if (CloseParametersParenthesis != null)
            {
                CloseParametersParenthesis.Tokenize(tokenhandler, validationdata);
            }

            if (Key != null)
            {
                Key.Tokenize(tokenhandler, validationdata);
            }

            if (Body != null)
            {
                Body.Tokenize(tokenhandler, validationdata);
            }

            if (End != null)
            {
                End.Tokenize(tokenhandler, validationdata);
            }
        }

		/// <summary>
		/// Trims and lowercases, then rewrites a double-quoted name as single-quoted; for example,
		/// ' "OnLoad" ' becomes "onload" in double quotes and then 'onload' in single quotes, so
		/// both quote styles share one key.
		/// </summary>
		private string GetEventKey(string name)
		{
			string retval = name.Trim().ToLower();
			if (retval[0] == '"')
			{
				retval = string.Format("'{0}'", retval.Substring(1, retval.Length - 2));
			}
			return retval;
		}
		
		/// <summary>
		/// Passed as the command predicate to FunctionValidator.TryGetOneDefinition; it returns
		/// false for every method.
		/// </summary>
		private bool IsValidCommand(IMethodInfo mth, IParserData validationdata)
		{
			return false;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLCommandEvent()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandevent">Evento a convertir en business logic.</param>
		public BLCommandEvent(CommandEvent commandevent)
			: base(commandevent)
		{
			// Body, End and Parameters are built by the base constructors; this constructor adds
			// the event-specific children.
			EventName = FactoryManager.Factory.CreateObject(commandevent.EventName);
			if (EventName != null)
			{
				EventName.Parent = this;
			}

			OpenParametersParenthesis = FactoryManager.Factory.CreateObject(commandevent.OpenParametersParenthesis);
			if (OpenParametersParenthesis != null)
			{
				OpenParametersParenthesis.Parent = this;
			}
			CloseParametersParenthesis = FactoryManager.Factory.CreateObject(commandevent.CloseParametersParenthesis);

			if (CloseParametersParenthesis != null)
			{
				CloseParametersParenthesis.Parent = this;
			}

			Key = FactoryManager.Factory.CreateObject(commandevent.Key);
			if (Key != null)
			{
				Key.Parent = this;
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandevent">Evento a convertir en business logic.</param>
		internal BLCommandEvent(IParserCommandEvent commandevent)
			: base(commandevent)
		{
			// Children are cloned from the source event so that the new tree is reparented to this
			// instance.
			EventName = FactoryManager.Factory.Clone(commandevent.EventName);
			if (EventName != null)
			{
				EventName.Parent = this;
			}
			OpenParametersParenthesis = FactoryManager.Factory.Clone(commandevent.OpenParametersParenthesis);
			if (OpenParametersParenthesis != null)
			{
				OpenParametersParenthesis.Parent = this;
			}
			CloseParametersParenthesis = FactoryManager.Factory.Clone(commandevent.CloseParametersParenthesis);

			if (CloseParametersParenthesis != null)
			{
				CloseParametersParenthesis.Parent = this;
			}

			Key = FactoryManager.Factory.Clone(commandevent.Key);
			if (Key != null)
			{
				Key.Parent = this;
			}
		}

		/// <summary>
		/// Obtiene o establece el nombre del evento.
		/// </summary>
		public IParserObjectBase EventName
		{
			get
			{
				return m_EventName;
			}
			set
			{
				m_EventName = value;
			}
		}

        /// <summary>
        /// Obtiene o establece el parÔøΩntesis de abertura de los parÔøΩmetros del evento.
        /// </summary>
        public IParserObjectBase OpenParametersParenthesis
		{
			get
			{
				return m_OpenParametersParenthesis;
			}
			set
			{
				m_OpenParametersParenthesis = value;
			}
		}

		/// <summary>
		/// Obtiene o establece el parÔøΩntesis de cierre de los parÔøΩmetros del evento.
		/// </summary>
		public IParserObjectBase CloseParametersParenthesis
		{
			get
			{
				return m_CloseParametersParenthesis;
			}
			set
			{
				m_CloseParametersParenthesis = value;
			}
		}

		/// <summary>
		/// Obtiene o establece el Key del evento.
		/// </summary>
		public IParserObjectBase Key
		{
			get
			{
				return m_Key;
			}
			set
			{
				m_Key = value;
			}
		}

		#region Private

		/// <summary>
		/// Entry stored in the per-context duplicate list: the trimmed name and row used in the
		/// duplicate message, the environment flags, and whether the event was unique.
		/// </summary>
		private class ContextEventInfo
		{
			
			public String Name;
			public int Row;
			/// <summary>
			/// Treated as a bit set; an overlap is detected with a bitwise AND against the current
			/// environment.
			/// </summary>
			public ParserEnvironments Environment;
			public bool IsUnique;

			public ContextEventInfo(String name, int row, ParserEnvironments env, bool unique)
			{
				Name = name;
				Row = row;
				Environment = env;
				IsUnique = unique;
			}
		}
		#endregion
	}
}
