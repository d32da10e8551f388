using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// A command: its keyword (Name) alone. Command lines and blocks add their parameters, body
	/// and end after it.
	/// </summary>
	internal class BLCommands : BLObjectBase, IParserCommands
	{
		private IParserObjectBase m_Name;

		public override string SerializeToText(IParserData validationdata)
		{
			return Name != null ? Name.SerializeToText(validationdata) : string.Empty;
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (Name != null)
			{
				Name.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, new ExpressionType());
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// The keyword checks that the command is in scope here.
			return Name == null || Name.Validate(validationdata);
		}

		public BLCommands()
		{
		}

		public BLCommands(Commands commands)
			: base(commands)
		{
			Name = FactoryManager.Factory.CreateObject(commands.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
		}

		internal BLCommands(IParserCommands commands)
			: base(commands)
		{
			Name = FactoryManager.Factory.Clone(commands.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
		}

		public IParserObjectBase Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}
	}
}
