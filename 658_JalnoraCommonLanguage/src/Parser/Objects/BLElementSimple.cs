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
	/// An element: its name, the assign operator, the value and the conditions, in source order.
	/// </summary>
	internal class BLElementSimple : BLObjectBase, IParserElementSimple
	{
		private IParserObjectBase m_Name;
		private IParserObjectBase m_AssignOperator;
		private IParserObjectBaseCollection m_Value;
		private IParserObjectBaseCollection m_Conditions;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder();
			if (Name != null)
			{
				retval.Append(Name.SerializeToText(validationdata));
			}
			if (AssignOperator != null)
			{
				retval.Append(AssignOperator.SerializeToText(validationdata));
			}
			if (Value != null)
			{
				retval.Append(Value.SerializeToText(validationdata));
			}
			if (Conditions != null)
			{
				retval.Append(Conditions.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (Name != null)
			{
				Name.Tokenize(tokenhandler, validationdata);
			}
			if (AssignOperator != null)
			{
				AssignOperator.Tokenize(tokenhandler, validationdata);
			}
			if (Value != null)
			{
				Value.Tokenize(tokenhandler, validationdata);
			}
			if (Conditions != null)
			{
				Conditions.Tokenize(tokenhandler, validationdata);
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
			if (AssignOperator != null)
			{
				retval = AssignOperator.Validate(validationdata) && retval;
			}
			if (Value != null)
			{
				retval = Value.Validate(validationdata) && retval;
			}
			if (Conditions != null)
			{
				retval = Conditions.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLElementSimple()
		{
		}

		public BLElementSimple(ElementSimple elementsimple)
			: base(elementsimple)
		{
			Name = FactoryManager.Factory.CreateObject(elementsimple.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
			AssignOperator = FactoryManager.Factory.CreateObject(elementsimple.AssignOperator);
			if (AssignOperator != null)
			{
				AssignOperator.Parent = this;
			}
			Value = FactoryManager.Factory.CreateObject(elementsimple.Value);
			if (Value != null)
			{
				Value.Parent = this;
			}
			Conditions = FactoryManager.Factory.CreateObject(elementsimple.Conditions);
			if (Conditions != null)
			{
				Conditions.Parent = this;
			}
		}

		internal BLElementSimple(IParserElementSimple elementsimple)
			: base(elementsimple)
		{
			Name = FactoryManager.Factory.Clone(elementsimple.Name);
			if (Name != null)
			{
				Name.Parent = this;
			}
			AssignOperator = FactoryManager.Factory.Clone(elementsimple.AssignOperator);
			if (AssignOperator != null)
			{
				AssignOperator.Parent = this;
			}
			Value = FactoryManager.Factory.Clone(elementsimple.Value) as IParserObjectBaseCollection;
			if (Value != null)
			{
				Value.Parent = this;
			}
			Conditions = FactoryManager.Factory.Clone(elementsimple.Conditions) as IParserObjectBaseCollection;
			if (Conditions != null)
			{
				Conditions.Parent = this;
			}
		}

		public IParserObjectBase Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public IParserObjectBase AssignOperator
		{
			get { return m_AssignOperator; }
			set { m_AssignOperator = value; }
		}

		public IParserObjectBaseCollection Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public IParserObjectBaseCollection Conditions
		{
			get { return m_Conditions; }
			set { m_Conditions = value; }
		}
	}
}
