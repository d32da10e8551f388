/*
 * Adds an optional conditions collection to a command line parser object. The conditions are built
 * from a data object through the factory, or cloned from another parser object, and are then
 * re-parented to this object. Validate, SerializeToText and Tokenize each run the base
 * command-line behaviour first. They then apply the same operation to the conditions when present,
 * so the condition text and tokens always follow the command's own.
 */
using System;
using System.Text;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLCommandLineConditional : BLCommandLine, IParserCommandLineConditional
	{
		public BLCommandLineConditional()
			: base()
		{
		}
		/// <summary>
		/// Creates the object based on a data object.
		/// </summary>
		/// <param name="commandlineconditional">Object associated to the command</param>
		public BLCommandLineConditional(CommandLineConditional commandlineconditional)
			: base(commandlineconditional)
		{
			// The factory can return null for missing data, which leaves the command without
			// conditions; the null check keeps the Parent assignment from failing.
			this.Conditions = FactoryManager.Factory.CreateObject(commandlineconditional.Conditions);
			if (this.Conditions != null)
			{
				this.Conditions.Parent = this;
			}
		}
		internal BLCommandLineConditional(IParserCommandLineConditional commandlineconditional)
			: base(commandlineconditional)
		{
			// The cloned value goes through an `as` cast, so a clone that is not an
			// IParserObjectBaseCollection leaves Conditions null instead of throwing.
			this.Conditions = FactoryManager.Factory.Clone(commandlineconditional.Conditions) as IParserObjectBaseCollection;
			if (this.Conditions != null)
			{
				this.Conditions.Parent = this;
			}
		}

		private IParserObjectBaseCollection m_Conditions;
		public IParserObjectBaseCollection Conditions
		{
			get { return m_Conditions; }
			set { this.m_Conditions = value; }
		}
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool isValid = base.Validate(validationdata, expectedtype);
			if (this.Conditions != null)
			{
				// The conditions are validated before `&& isValid`, so they still run and report
				// their errors even when the base command already failed.
				isValid = this.Conditions.Validate(validationdata) && isValid;
			}
			return isValid;
		}

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder sb = new StringBuilder(base.SerializeToText(validationdata));
			if (Conditions != null)
			{
				sb.Append(Conditions.SerializeToText(validationdata));
			}
			return sb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			base.Tokenize(tokenhandler, validationdata);
			if (this.Conditions != null)
				this.Conditions.Tokenize(tokenhandler, validationdata);
		}
	}
}
