/*
 * Wraps one collection of parser objects as a list expression and forwards serialization,
 * tokenizing, validation and type checks to that collection. The collection is created from parse
 * data or cloned from another list, and its Parent is set to this object. With no collection,
 * serialization yields null, validation traces an error and fails, and the type check fails.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLListObject : BLObjectBase, IParserListObject
	{
		private IParserObjectBaseCollection m_Items;

		public override string SerializeToText(IParserData validationdata)
		{
			if (Items == null)
			{
				return null;
			}

			return Items.SerializeToText(validationdata);
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			Items.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate (validationdata, ExpressionType.VoidType);
		}

		/// <summary>
		/// The expected type is not used; the collection is validated with its one-argument
		/// overload. The trace gives the failure a message before false is returned.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
            if (Items == null)
            {
                validationdata.TraceError("Jalnora.Common.Language.Parser.Objects.BLListObject.Validate() failed");
            }

            return Items != null && Items.Validate(validationdata);
		}

		public override bool  ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
            return Items != null &&Items.ValidateType(typeinfo, currentlevel, maxlevel);
		}

		public BLListObject() : base()
		{
		}

		public BLListObject (ListObject listobject) : base (listobject)
		{
			Items = FactoryManager.Factory.CreateObject (listobject.Items);
			if (Items != null)
			{
				Items.Parent = this;
			}
		}

		/// <summary>
		/// The clone is cast with as, so a clone that is not an IParserObjectBaseCollection leaves
		/// Items null and the null paths in the other members apply.
		/// </summary>
		internal BLListObject (IParserListObject listobject) : base (listobject)
		{
			Items = FactoryManager.Factory.Clone (listobject.Items) as IParserObjectBaseCollection;
			if (Items != null)
			{
				Items.Parent = this;
			}
		}

		public IParserObjectBaseCollection Items
		{
			get
			{
				return m_Items;
			}
			set
			{
				m_Items = value;
			}
		}
	}
}
