using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Representa la instrucci¢n For.
	/// </summary>
	/// <remarks>
	/// El comando For consiste en la palabra reservada For, luego
	/// la palabra Each, la variable de grilla o el Type a recorrer 
	/// y, por ¢ltimo, el primer registro y el ultimo registro a recorrer.
	/// <example>
	/// For Each Record1 
	/// End
	/// </example>
	/// </remarks>
	internal class BLCommandFor : BLCommandBlock, IParserCommandFor
	{
        /// <summary>
        /// Tokeniza el objeto.
        /// </summary>
        /// <param name="tokenhandler">Tokenizador.</param>
        /// <param name="validationdata">Informaci¢n de validaci¢n.</param>
        public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
            // The base emits header, body and end; the extra index marker and a second copy of the
            // parameters follow only for tokenizers that support redundancy.
            base.Tokenize(tokenhandler, validationdata);

            if (tokenhandler.SupportsRedundancy)
            {
                // The index marker carries zeros for both position values.
                tokenhandler.SetToken((int)UDMTokens.ForEachIndex, 0, 0);
                if (Parameters != null)
                {
                    Parameters.Tokenize(tokenhandler, validationdata);
                }
            }
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLCommandFor()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandfor">Comando for a convertir en buiseness logic.</param>
		public BLCommandFor(CommandFor commandfor)
			: base(commandfor)
		{
		}

		internal BLCommandFor(IParserCommandFor commandfor)
			: base(commandfor)
		{
		}
	}
}
