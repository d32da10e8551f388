/*
 * Pairs an optional sentence with the punctuation that follows it, and forwards serialization,
 * tokenizing and validation to both parts in that order. Each constructor obtains the two children
 * through the factory, creating them from parsed data or cloning them from another punctuated
 * sentence, and makes this object their parent. Type checks are decided by the sentence alone,
 * since punctuation carries no type.
 */
using System.Text;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLPunctuatedSentence : BLObjectBase, IParserPunctuatedSentence
	{
		private IParserObjectBase m_Sentence;
		private IParserObjectBase m_Punctuation;

		public override string SerializeToText(IParserData validationdata)
		{
			var buffer = new StringBuilder();
			// Either part may be absent; the text is the sentence's text followed by the
			// punctuation's.
			if (this.Sentence != null)
				buffer.Append(this.Sentence.SerializeToText(validationdata));
			if (this.Punctuation != null)
				buffer.Append(this.Punctuation.SerializeToText(validationdata));
			return buffer.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (this.Sentence != null)
				this.Sentence.Tokenize(tokenhandler, validationdata);
			this.Punctuation.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool valid = true;
			// The sentence's Validate runs before the && check, so the punctuation is still
			// validated after a failing sentence and errors from both are reported; the result is
			// true only if both pass.
			if (this.Sentence != null)
				valid = this.Sentence.Validate(validationdata) && valid;
			valid = this.Punctuation.Validate(validationdata) && valid;
			return valid;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// A missing sentence never satisfies a type.
			return this.Sentence != null && this.Sentence.ValidateType(typeinfo, currentlevel, maxlevel);
		}


		public BLPunctuatedSentence() : base() { }
		public BLPunctuatedSentence(Jalnora.Architecture.Language.Parser.Data.PunctuatedSentence punctuatedsentence) : base(punctuatedsentence)
		{
			// Children created from the parsed data get this object as parent, which lets them
			// walk up the tree during validation.
			this.Sentence = FactoryManager.Factory.CreateObject(punctuatedsentence.Sentence);
			if (this.Sentence != null)
				this.Sentence.Parent = this;
			this.Punctuation = FactoryManager.Factory.CreateObject(punctuatedsentence.Punctuation);
			if (this.Punctuation != null)
				this.Punctuation.Parent = this;
		}

		internal BLPunctuatedSentence(IParserPunctuatedSentence punctuatedsentence) : base(punctuatedsentence)
		{
			// The source's children go through the factory's Clone and are then reparented to this
			// object.
			this.Sentence = FactoryManager.Factory.Clone(punctuatedsentence.Sentence);
			if (this.Sentence != null)
				this.Sentence.Parent = this;
			this.Punctuation = FactoryManager.Factory.Clone(punctuatedsentence.Punctuation);
			if (this.Punctuation != null)
				this.Punctuation.Parent = this;
		}

		#region IParserPunctuatedSentence Members

		public IParserObjectBase Sentence
		{
			get { return this.m_Sentence; }
			set { this.m_Sentence = value; }
		}

		public IParserObjectBase Punctuation
		{
			get { return this.m_Punctuation; }
			set { this.m_Punctuation = value; }
		}
		#endregion
	}
}
