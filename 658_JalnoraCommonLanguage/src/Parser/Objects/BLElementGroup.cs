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
	/// A group element: a simple element followed by its body between the group's open and close.
	/// </summary>
	internal class BLElementGroup : BLElementSimple, IParserElementGroup
	{
		private IParserObjectBase m_OpenGroup;
		private IParserObjectBaseCollection m_Body;
		private IParserObjectBase m_CloseGroup;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder(base.SerializeToText(validationdata));
			if (OpenGroup != null)
			{
				retval.Append(OpenGroup.SerializeToText(validationdata));
			}
			if (Body != null)
			{
				retval.Append(Body.SerializeToText(validationdata));
			}
			if (CloseGroup != null)
			{
				retval.Append(CloseGroup.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			base.Tokenize(tokenhandler, validationdata);
			if (OpenGroup != null)
			{
				OpenGroup.Tokenize(tokenhandler, validationdata);
			}
			if (Body != null)
			{
				Body.Tokenize(tokenhandler, validationdata);
			}
			if (CloseGroup != null)
			{
				CloseGroup.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, new ExpressionType());
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Every part is validated even after a failure, so all their errors are written.
			bool retval = base.Validate(validationdata, expectedtype);
			if (OpenGroup != null)
			{
				retval = OpenGroup.Validate(validationdata) && retval;
			}
			if (Body != null)
			{
				retval = Body.Validate(validationdata) && retval;
			}
			if (CloseGroup != null)
			{
				retval = CloseGroup.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLElementGroup()
		{
		}

		public BLElementGroup(ElementGroup elementgroup)
			: base(elementgroup)
		{
			OpenGroup = FactoryManager.Factory.CreateObject(elementgroup.OpenGroup);
			if (OpenGroup != null)
			{
				OpenGroup.Parent = this;
			}
			Body = FactoryManager.Factory.CreateObject(elementgroup.Body);
			if (Body != null)
			{
				Body.Parent = this;
			}
			CloseGroup = FactoryManager.Factory.CreateObject(elementgroup.CloseGroup);
			if (CloseGroup != null)
			{
				CloseGroup.Parent = this;
			}
		}

		internal BLElementGroup(IParserElementGroup elementgroup)
			: base(elementgroup)
		{
			OpenGroup = FactoryManager.Factory.Clone(elementgroup.OpenGroup);
			if (OpenGroup != null)
			{
				OpenGroup.Parent = this;
			}
			Body = FactoryManager.Factory.Clone(elementgroup.Body) as IParserObjectBaseCollection;
			if (Body != null)
			{
				Body.Parent = this;
			}
			CloseGroup = FactoryManager.Factory.Clone(elementgroup.CloseGroup);
			if (CloseGroup != null)
			{
				CloseGroup.Parent = this;
			}
		}

		public IParserObjectBase OpenGroup
		{
			get { return m_OpenGroup; }
			set { m_OpenGroup = value; }
		}

		public IParserObjectBaseCollection Body
		{
			get { return m_Body; }
			set { m_Body = value; }
		}

		public IParserObjectBase CloseGroup
		{
			get { return m_CloseGroup; }
			set { m_CloseGroup = value; }
		}
	}
}
