/*
 * Adds an optional Blanks node after a word. Tokenizing and serialization handle the word first
 * and the blanks second, so output order follows source order. Validation checks only the blanks
 * and starts from true. Both constructors obtain the blanks through the factory and set their
 * Parent to this word.
 */
using System;
using System.Text;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLWordWithBlanks : BLWord, IParserWordWithBlanks
	{
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			base.Tokenize(tokenhandler, validationdata);
			if (this.Blanks != null)
				this.Blanks.Tokenize(tokenhandler, validationdata);
		}

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder sb = new StringBuilder(base.SerializeToText(validationdata));
			if (Blanks != null)
			{
				sb.Append(Blanks.SerializeToText(validationdata));
			}
			return sb.ToString();
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.Unknown);
		}

		/// <summary>
		/// The base word validation is not called here, so a word with no blanks always validates
		/// as true at this level.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool isvalid = true;
			if (this.Blanks != null)
			{
				isvalid = this.Blanks.Validate(validationdata) && isvalid;
			}
			return isvalid;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return base.ValidateType(typeinfo, currentlevel, maxlevel);
		}

		private IParserObjectBase m_Blanks;

		/// <summary>
		/// Default constructor, needed by factory methods.
		/// </summary>
		public BLWordWithBlanks() : base() { }
		/// <summary>
		/// Creates the object based on a data object.
		/// </summary>
		/// <param name="wordwithblanks">Object associated to the word</param>
		public BLWordWithBlanks(WordWithBlanks wordwithblanks) : base(wordwithblanks)
		{
			// A null result from the factory leaves the word with no blanks, and later operations
			// skip them.
			this.Blanks = FactoryManager.Factory.CreateObject(wordwithblanks.Blanks);
			if (this.Blanks != null)
			{
				this.Blanks.Parent = this;
			}
		}
		internal BLWordWithBlanks(IParserWordWithBlanks wordwithblanks) : base(wordwithblanks)
		{
			// Cloning gives this word its own blanks node, which is then re-parented to this word.
			this.Blanks = FactoryManager.Factory.Clone(wordwithblanks.Blanks);
			if (this.Blanks != null)
			{
				this.Blanks.Parent = this;
			}
		}
		public IParserObjectBase Blanks
		{
			get { return m_Blanks; }
			set { this.m_Blanks = value; }
		}
	}
}
