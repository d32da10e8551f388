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
	/// Inserts a group into the element tree through a call to it.
	/// </summary>
	internal class BLElementGroupInsert : BLObjectBase, IParserElementGroupInsert
	{
		private IParserObjectBase m_GroupCall;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder();
			if (GroupCall != null)
			{
				retval.Append(GroupCall.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (GroupCall != null)
			{
				GroupCall.Tokenize(tokenhandler, validationdata);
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
			if (GroupCall != null)
			{
				retval = GroupCall.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLElementGroupInsert()
		{
		}

		public BLElementGroupInsert(ElementGroupInsert elementgroupinsert)
			: base(elementgroupinsert)
		{
			GroupCall = FactoryManager.Factory.CreateObject(elementgroupinsert.GroupCall);
			if (GroupCall != null)
			{
				GroupCall.Parent = this;
			}
		}

		internal BLElementGroupInsert(IParserElementGroupInsert elementgroupinsert)
			: base(elementgroupinsert)
		{
			GroupCall = FactoryManager.Factory.Clone(elementgroupinsert.GroupCall);
			if (GroupCall != null)
			{
				GroupCall.Parent = this;
			}
		}

		public IParserObjectBase GroupCall
		{
			get { return m_GroupCall; }
			set { m_GroupCall = value; }
		}
	}
}
