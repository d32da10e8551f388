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
	/// A property of an element: name, operator and value.
	/// </summary>
	internal class BLElementProperty : BLObjectBase, IParserElementProperty
	{
		private IParserObjectBase m_Name;
		private IParserObjectBase m_OperatorSymbol;
		private IParserObjectBase m_Value;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder();
			if (Name != null)
			{
				retval.Append(Name.SerializeToText(validationdata));
			}
			if (OperatorSymbol != null)
			{
				retval.Append(OperatorSymbol.SerializeToText(validationdata));
			}
			if (Value != null)
			{
				retval.Append(Value.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (Name != null)
			{
				Name.Tokenize(tokenhandler, validationdata);
			}
			if (OperatorSymbol != null)
			{
				OperatorSymbol.Tokenize(tokenhandler, validationdata);
			}
			if (Value != null)
			{
				Value.Tokenize(tokenhandler, validationdata);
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
			if (Name != null)
			{
				retval = Name.Validate(validationdata) && retval;
			}
			if (OperatorSymbol != null)
			{
				retval = OperatorSymbol.Validate(validationdata) && retval;
			}
			if (Value != null)
			{
				retval = Value.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLElementProperty()
		{
		}

		public BLElementProperty(ElementProperty elementproperty)
			: base(elementproperty)
		{
			Name = FactoryManager.Factory.CreateObject(elementproperty.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
			OperatorSymbol = FactoryManager.Factory.CreateObject(elementproperty.OperatorSymbol);
			if (OperatorSymbol != null)
			{
				OperatorSymbol.Parent = this;
			}
			Value = FactoryManager.Factory.CreateObject(elementproperty.Value);
			if (Value != null)
			{
				Value.Parent = this;
			}
		}

		internal BLElementProperty(IParserElementProperty elementproperty)
			: base(elementproperty)
		{
			Name = FactoryManager.Factory.Clone(elementproperty.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
			OperatorSymbol = FactoryManager.Factory.Clone(elementproperty.OperatorSymbol);
			if (OperatorSymbol != null)
			{
				OperatorSymbol.Parent = this;
			}
			Value = FactoryManager.Factory.Clone(elementproperty.Value);
			if (Value != null)
			{
				Value.Parent = this;
			}
		}

		public IParserObjectBase Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public IParserObjectBase OperatorSymbol
		{
			get { return m_OperatorSymbol; }
			set { m_OperatorSymbol = value; }
		}

		public IParserObjectBase Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
