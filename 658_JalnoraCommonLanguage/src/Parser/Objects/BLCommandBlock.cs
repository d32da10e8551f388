using System;
using System.Text;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;


namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Implementa un bloque de comandos.
	/// </summary>
	/// <remarks>
	/// Un bloque de comandos consiste en un comando seguido opcionalmente de una secci¢n,
	/// los comandos del bloque y, por ¢ltimo, un fin de bloque.
	/// <example>
	/// For Each
	/// Begin ...(body) ... End
	/// </example>
	/// </remarks>
	internal class BLCommandBlock : BLCommandLine, IParserCommandBlock
	{
		/// <summary>
		/// Bloque de comandos.
		/// </summary>
		private IParserObjectBaseCollection m_Body;

		/// <summary>
		/// Cierre del bloque de comandos.
		/// </summary>
		private IParserObjectBase m_End;

		/// <summary>
		/// Serializa el objeto a texto.
		/// </summary>
		/// <param name="validationdata">Informaci¢n de validaci¢n.</param>
		/// <returns>Representaci¢n en texto del objeto.</returns>
		public override string SerializeToText(IParserData validationdata)
		{
			// Text order is header and parameters first, then body, then end, which must match
			// source order so serialized output round-trips.
			StringBuilder retval = new StringBuilder(base.SerializeToText(validationdata));
			if (Body != null)
			{
				retval.Append(Body.SerializeToText(validationdata));
			}
			if (End != null)
			{
				retval.Append(End.SerializeToText(validationdata));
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
			// Tokens are emitted in the same order as SerializeToText; Body and End are optional
			// and skipped when null.
			base.Tokenize(tokenhandler, validationdata);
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

			// El body que est  dentro del bloque.
			if ((Body != null) && (!validationdata.Info.Flags.LookForDefinition))
			{
				// Body validation runs first so its errors are always reported, even when the
				// header already failed.
				retval = Body.Validate(validationdata) && retval;
			}
			return retval;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BLCommandBlock()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandblock">Bloque de comandos a convertir en business logic.</param>
		public BLCommandBlock(CommandBlock commandblock)
			: base(commandblock)
		{
			// Each child created from the parse tree gets this block as Parent, since scope checks
			// such as Exit walk up through Parent.
			Body = FactoryManager.Factory.CreateObject(commandblock.Body);
			if (Body != null)
			{
				Body.Parent = this;
			}

			End = FactoryManager.Factory.CreateObject(commandblock.End);
			if (End != null)
			{
				End.Parent = this;
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="commandblock">Bloque de comandos a convertir en business logic.</param>
		internal BLCommandBlock(IParserCommandBlock commandblock)
			: base(commandblock)
		{
			// Clone path: children are cloned, not shared, and re-parented to the new block so the
			// copy does not point back into the source tree.
			Body = FactoryManager.Factory.Clone(commandblock.Body) as IParserObjectBaseCollection;
			if (Body != null)
			{
				Body.Parent = this;
			}

			End = FactoryManager.Factory.Clone(commandblock.End);
			if (End != null)
			{
				End.Parent = this;
			}
		}

		/// <summary>
		/// Obtiene o establece el cuerpo del bloque de comandos.
		/// </summary>
		public IParserObjectBaseCollection Body
		{
			get
			{
				return m_Body;
			}
			set
			{
				m_Body = value;
			}
		}

		/// <summary>
		/// Obtiene o establece el cierre del bloque de comandos.
		/// </summary>
		public IParserObjectBase End
		{
			get
			{
				return m_End;
			}
			set
			{
				m_End = value;
			}
		}
	}
}
