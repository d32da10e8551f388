/*
 * Models one list entry as an optional punctuation object followed by an optional content object,
 * both built through the shared factory. Serialization concatenates the two texts, tokenizing
 * visits punctuation then content, and validation and type checks are answered by the content
 * alone. Both non-default constructors point each created child's Parent back at this item, so
 * code that walks up the Parent chain passes through it.
 */
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
 	internal class BLListItem : BLObjectBase, IParserListItem
	{
		private IParserObjectBase m_Punctuation;
		private IParserObjectBase m_Content;

		/// <summary>
		/// Punctuation text comes first, then content text; a missing part adds nothing, so an item
		/// with neither returns an empty string rather than null.
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder builder = new StringBuilder();
			
			if (Punctuation != null)
			{
				builder.Append(Punctuation.SerializeToText(validationdata));
			}

			if (Content != null)
			{
				builder.Append(Content.SerializeToText(validationdata));
			}

			return builder.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			Punctuation.Tokenize (tokenhandler, validationdata);
			if (Content != null)
			{
				Content.Tokenize(tokenhandler, validationdata);
			}
		}

		/// <summary>
		/// The one-argument form uses VoidType as the expected type.
		/// </summary>
		public override bool Validate(IParserData validationdata)
		{
			return this.Validate (validationdata, ExpressionType.VoidType);
		}

		/// <summary>
		/// An item without content counts as valid, and the punctuation is never validated; the
		/// expected type is passed through to the content unchanged.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
            return Content == null || Content.Validate(validationdata, expectedtype);
        }

		/// <summary>
		/// Unlike Validate, a missing content makes the type check fail.
		/// </summary>
		public override bool  ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
            return Content != null && Content.ValidateType(typeinfo, currentlevel, maxlevel);
        }

		public BLListItem() : base()
		{
		}

		/// <summary>
		/// Builds the children from parse data with CreateObject.
		/// </summary>
		public BLListItem (ListItem listitem) : base (listitem)
		{
			Punctuation = FactoryManager.Factory.CreateObject (listitem.Punctuation);
			if (Punctuation != null)
			{
				Punctuation.Parent = this;
			}
			Content = FactoryManager.Factory.CreateObject (listitem.Content);
			if (Content != null)
			{
				Content.Parent = this;
			}
		}

		/// <summary>
		/// Copy constructor: the children are cloned, so the new item gets its own subtree.
		/// </summary>
		internal BLListItem (IParserListItem listitem) : base (listitem)
		{
			Punctuation = FactoryManager.Factory.Clone (listitem.Punctuation);
			if (Punctuation != null)
			{
				Punctuation.Parent = this;
			}
			Content = FactoryManager.Factory.Clone (listitem.Content);
			if (Content != null)
			{
				Content.Parent = this;
			}
		}

		public IParserObjectBase  Punctuation
		{
			get
			{
				return m_Punctuation;
			}
			set
			{
				m_Punctuation = value;
			}
		}

		public IParserObjectBase  Content
		{
			get
			{
				return m_Content;
			}
			set
			{
				m_Content = value;
			}
		}
	}
}
