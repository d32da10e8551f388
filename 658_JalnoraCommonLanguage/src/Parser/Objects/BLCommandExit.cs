using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Elderen.Common.Types;



namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Representa la instrucci¢n Exit.
	/// </summary>
	internal class BLCommandExit : BLWordCommand, IParserCommandExit
	{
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
			bool retval = false;
            TokensIds correcttoken;

			// EXITLEVEL is preferred when in scope; otherwise the command falls back to a plain
			// EXIT, and the chosen token is stored either way.
			if (DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope(TokensIds.EXITLEVEL, Parent, validationdata, out correcttoken))
			{
				Token = (int)TokensIds.EXITLEVEL;
				retval = true;
			}
			else
			{
				Token = (int)TokensIds.EXIT;
				retval = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope(TokensIds.EXIT, Parent, validationdata, out correcttoken);
			}

			if (retval)
			{
				retval = base.Validate(validationdata, expectedtype);
			}
			else
			{
				// The same out-of-loop error is reported whichever token was tried last.
				validationdata.WriteError(Row, CharPosition, Jalnora.Common.Language.Resources.Messages.SRC0254_ExitCmdOutOfLoop);
			}

			return retval;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLCommandExit()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandexit">Comando a convertir en business logic.</param>
		public BLCommandExit(CommandExit commandexit)
			: base(commandexit)
		{
		}

		internal BLCommandExit(IParserCommandExit commandexit)
			: base(commandexit)
		{
		}
	}
}
