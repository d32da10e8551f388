using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language;
namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Representa un espacio en blanco.
	/// </summary>
	internal class BLBlank : BLWord, IParserBlank
	{
		/// <summary>
		/// Rutina de validaci¢n del objeto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <returns>TRUE si es correcto, FALSE en caso contrario.</returns>
		public override bool Validate(IParserData validationdata)
		{
			// The single-argument overload forwards with a default ExpressionType, so all
			// validation logic lives in the two-argument overload below.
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
			// Este token no hay que validarlo ya que se puede dar en cualquier
			// parte del programa.
			Token = (int)TokensIds.WSPACE;
			return true;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLBlank()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="blank">Espacio en blanco a convertir en business logic.</param>
		public BLBlank(Blank blank)
			: base(blank)
		{
		}

		/// <summary>
		/// Copy constructor over the parser interface, used when cloning an existing tree node
		/// rather than building from raw parse output.
		/// </summary>
		internal BLBlank(IParserBlank blank)
			: base(blank)
		{
		}
	}
}
