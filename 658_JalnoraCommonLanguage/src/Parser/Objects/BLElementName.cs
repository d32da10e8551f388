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
	/// The name of an element, optionally preceded by a dynamic symbol.
	/// </summary>
	internal class BLElementName : BLObjectBase, IParserElementName
	{
		private IParserObjectBase m_DynamicSymbol;
		private IParserObjectBase m_Name;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder();
			if (DynamicSymbol != null)
			{
				retval.Append(DynamicSymbol.SerializeToText(validationdata));
			}
			if (Name != null)
			{
				retval.Append(Name.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (DynamicSymbol != null)
			{
				DynamicSymbol.Tokenize(tokenhandler, validationdata);
			}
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
			// Every part is validated even after a failure, so all their errors are written.
			bool retval = true;
			if (DynamicSymbol != null)
			{
				retval = DynamicSymbol.Validate(validationdata) && retval;
			}
			if (Name != null)
			{
				retval = Name.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLElementName()
		{
		}

		public BLElementName(ElementName elementname)
			: base(elementname)
		{
			DynamicSymbol = FactoryManager.Factory.CreateObject(elementname.DynamicSymbol);
			if (DynamicSymbol != null)
			{
				DynamicSymbol.Parent = this;
			}
			Name = FactoryManager.Factory.CreateObject(elementname.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
		}

		internal BLElementName(IParserElementName elementname)
			: base(elementname)
		{
			DynamicSymbol = FactoryManager.Factory.Clone(elementname.DynamicSymbol);
			if (DynamicSymbol != null)
			{
				DynamicSymbol.Parent = this;
			}
			Name = FactoryManager.Factory.Clone(elementname.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
		}

		public IParserObjectBase DynamicSymbol
		{
			get { return m_DynamicSymbol; }
			set { m_DynamicSymbol = value; }
		}

		public IParserObjectBase Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
