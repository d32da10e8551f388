using System.Text;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Representa una l¡nea de comandos.
	/// </summary>
	/// <remarks>
	/// Una l¡nea de comandos consiste en un comando seguido opcionalmente de par metros.
	/// <example>
	/// Commit CONTEXT
	/// </example>
	/// </remarks>
	internal class BLCommandLine : BLCommands, IParserCommandLine
	{
		/// <summary>
		/// Par metros del comando.
		/// </summary>
		private IParserObjectBaseCollection m_Parameters;

		/// <summary>
		/// Serializa el objeto a texto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <returns>Representaci¢n en texto del objeto.</returns>
		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder(base.SerializeToText(validationdata));
			if (Parameters != null)
			{
				retval.Append(Parameters.SerializeToText(validationdata));
			}

			return retval.ToString();
		}

		/// <summary>
		/// Tokeniza el objeto.
		/// </summary>
		/// <param name="tokenhandler">Tokenizador.</param>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			base.Tokenize(tokenhandler, validationdata);
			if (Parameters != null)
			{
				Parameters.Tokenize(tokenhandler, validationdata);
			}
		}

		/// <summary>
		/// Rutina de validaci¢n del objeto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <returns>TRUE si es correcto, FALSE en caso contrario.</returns>
		public override bool Validate(IParserData validationdata)
		{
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
			bool retval = base.Validate(validationdata, expectedtype);

			// An ENDFOR whose single parameter is INDEX returns early and skips the signature
			// check below.
			if (Token == (int)TokensIds.ENDFOR)
			{
				IParserObjectBaseCollection paramlist = Parameters;
				if (paramlist != null && paramlist.Count == 1 &&
					paramlist[0].Token == (int)TokensIds.INDEX)
				{
					return retval;
				}
			}
			else if (Token == (int)TokensIds.ENUM)
			{
				IParserObjectBaseCollection paramlist = Parameters;
				if (paramlist != null)
				{
					foreach (IParserObjectBase enumParameter in paramlist)
					{
						if (enumParameter.Token == (int)TokensIds.LITERAL && enumParameter is IParserWordWithBlanks)
						{
							string str = ((IParserWordWithBlanks)enumParameter).Text;

							// A literal starting with a backslash must be exactly four characters
							// long; e.g. "\065" passes, "\65" fails. An empty literal would throw
							// here.
							if ((str[0] == '\\') && (str.Length != 4))
							{
								validationdata.WriteError(enumParameter.Row, enumParameter.CharPosition, Jalnora.Common.Language.Resources.Messages.FormatSRC0263_InvalidASCIIValue(str));
								retval = false;
							}
						}
					}
				}

				// ENUM parameters are checked only here and never against a command signature.
				return retval;
			}
			else if (Token == (int)TokensIds.UCASE)
			{
				// UCASE is valid only as the first statement of an event body, and only in events
				// whose name is a string constant.
				IParserCommandEvent ucEvent = this.Parent?.Parent as IParserCommandEvent;
				if (ucEvent == null || ucEvent.Body[0] != this)
				{
					validationdata.WriteError(Row, CharPosition, Jalnora.Common.Language.Resources.Messages.SRC0275_LevelClauseAfterEvent);
					retval = false;
				}

				if (ucEvent != null && !(ucEvent.EventName is IParserStringConstant))
				{
					validationdata.WriteError(Row, CharPosition, Jalnora.Common.Language.Resources.Messages.SRC0276_LevelClauseOnlyInUserEvent);
					retval = false;
				}
			}

			IOverloadMethodInfo signature = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((TokensIds)Token);

			// Inside a grid form event ENDTRANSACTION gets a fixed signature of exactly one
			// Transaction-typed parameter named Grid.
			if (Token == (int)TokensIds.ENDTRANSACTION)
			{
				IParserObjectBase container = Jalnora.Common.Language.Parser.Helpers.CommandManager.GetCommandContainer(this);
				if (container != null)
				{
					if (container.Token == (int)TokensIds.FORM_EVENT_GRID1 || container.Token == (int)TokensIds.FORM_EVENT_GRID2)
					{
						MethodData md = new MethodData();
						md.MinCount = 1;
						md.MaxCount = 1;
						md.Parameters = new ParameterData[1];
						md.Parameters[0] = new ParameterData();
						md.Parameters[0].Name = "Grid";
						md.Parameters[0].XValue = ExpressionType.Transaction.ToString("X");
						signature = new Jalnora.Common.Language.Datatypes.OverloadMethodInfo(validationdata.Info.Model, md);
					}
				}
			}

			if (Token == (int)TokensIds.BASE)
			{
				object basevalue;
				if (validationdata.Context.TryGetValue("Context_Resolve_Trn_Base", out basevalue))
				{
					Jalnora.Common.Tracing.TraceManager.Debug("[PARSER] Nested base transaction expression.");
				}

				// This flag marks that a base transaction is being resolved while the parameters
				// are validated; it is removed below, even if it was already set.
				validationdata.Context["Context_Resolve_Trn_Base"] = true;
			}

			// Property and function checks are suppressed during parameter validation; the flag
			// scope ends with the using block.
			using (ContextFlagSetting.Create(validationdata, ParserDataFlags.NoVAlidatePropertyAndFunction))
			{
				if (signature != null)
				{
					// When a signature exists, its result replaces any earlier failure, and only
					// the first overload is checked.
					retval = FunctionParametersValidator.ValidateParameters(signature.Name, Row, CharPosition, Parameters, signature.GetDefinition(0), validationdata);
				}
				else if (Parameters != null)
				{
					retval = Parameters.Validate(validationdata) && retval;
				}
			}

			validationdata.Context.Remove("Context_Resolve_Trn_Base");

			return retval;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLCommandLine()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandline">Linea de commandos a convertir en business logic.</param>
		public BLCommandLine(CommandLine commandline)
			: base(commandline)
		{
			Parameters = FactoryManager.Factory.CreateObject(commandline.Parameters);
			if (Parameters != null)
			{
				Parameters.Parent = this;
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandline">Linea de commandos a convertir en business logic.</param>
		internal BLCommandLine(IParserCommandLine commandline)
			: base(commandline)
		{
			Parameters = FactoryManager.Factory.Clone(commandline.Parameters) as IParserObjectBaseCollection;
			if (Parameters != null)
			{
				Parameters.Parent = this;
			}
		}

		/// <summary>
		/// Obtiene o establece los par metros del comando.
		/// </summary>
		public IParserObjectBaseCollection Parameters
		{
			get
			{
				return m_Parameters;
			}
			set
			{
				m_Parameters = value;
			}
		}

	}
}
