using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser.Objects
{
	//Bloques de Directivas de Diseño
	internal class BLDirectiveBlock : BLObjectBase, Jalnora.Architecture.Language.Parser.Objects.IParserDirectiveBlock
	{
		/// <summary>
		/// Context key under which the outermost directive block records the environment in force
		/// before any directive narrowed it; nested blocks read it but only the block that set it
		/// removes it.
		/// </summary>
		const string FIRSTENVIRONMENTKEY = "FirstEnvironmentKey";
		/// <summary>
		/// True only when this instance added FIRSTENVIRONMENTKEY, so RestoreCurrentEnvironment
		/// leaves a key owned by an enclosing block in place.
		/// </summary>
		bool m_ResetFirstEnvironment;
		/// <summary>
		/// Environment in force before SetCurrentEnvironment narrowed it; written by
		/// SetCurrentEnvironment and read back by RestoreCurrentEnvironment, so the two calls must
		/// always come in pairs.
		/// </summary>
		ParserEnvironments m_SavedEnvironment;
		//IParserOtherDirective
		IParserObjectBaseCollection m_Directives;
		//IParserOpenBlockDirective
		IParserObjectBase m_OpenBlock;
		//IParserDesignTimeDirective
		IParserObjectBaseCollection m_Content;
		//IParserCloseBlockDirective
		IParserObjectBase m_CloseBlock;


		/// <summary>
		/// Concatenates the four parts in source order (directives, open block, content, close
		/// block), skipping any that are null.
		/// </summary>
		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder l_stb = new StringBuilder();
			if (Directives != null)
			{
				l_stb.Append(Directives.SerializeToText(validationdata));
			}
			if (OpenBlock != null)
			{
				l_stb.Append(OpenBlock.SerializeToText(validationdata));
			}
			if (Content != null)
			{
				l_stb.Append(Content.SerializeToText(validationdata));
			}
			if (CloseBlock != null)
			{
				l_stb.Append(CloseBlock.SerializeToText(validationdata));
			}
			return l_stb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// The block is hidden only if every BLDirective misses the current environment; the
			// first one sharing a bit stops the loop with hide false. With no directives nothing
			// is hidden.
			bool hide = false;
			if (Directives != null)
			{
				foreach (Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase o in Directives)
				{
					if (o is BLDirective)
					{
						BLDirective d = (BLDirective)o;
						// Example: a directive for ENV_JAVA under a current environment of
						// ENV_SERVER gives 0 and hides, unless a later directive matches.
						hide = (d.Environment & validationdata.Info.Environment) == 0;
						if (!hide)
							break;
					}
				}
			}
			if (!hide)
			{
				// Directives is dereferenced here without the null check used above.
				Directives.Tokenize(tokenhandler, validationdata);
				//Directivas mal ubicadas (environment) incluyendo el contenido
				SetCurrentEnvironment(validationdata);
				// Publishes the narrowed environment to the tokenizer context while the block's
				// parts are tokenized.
				tokenhandler.SetContextProperty("SubroutineContextEnvironment", validationdata.Info.Environment);
				if (OpenBlock != null)
				{
					OpenBlock.Tokenize(tokenhandler, validationdata);
				}
				if (Content != null)
				{
					Content.Tokenize(tokenhandler, validationdata);
				}
				if (CloseBlock != null)
				{
					CloseBlock.Tokenize(tokenhandler, validationdata);
				}
				// Restore before republishing so the context property goes back to the outer
				// environment after the block.
				RestoreCurrentEnvironment(validationdata);
				tokenhandler.SetContextProperty("SubroutineContextEnvironment", validationdata.Info.Environment);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, 0);
		}

		/// <summary>
		/// Directives are validated under the outer environment; the content is validated under the
		/// environment narrowed to the directives' union.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool result = Directives.Validate(validationdata);
			//Directivas mal ubicadas (environment) incluyendo el contenido
			SetCurrentEnvironment(validationdata);
			// A narrowed environment of 0 means no directive overlaps the current one, so every
			// directive sharing a bit with the first recorded environment gets an
			// unreachable-section warning.
			if (validationdata.Info.Environment == 0)//P.21180 - Los bloques (local o al final del programa) contiene la declaracion de variables que puede llegar a ser en Language ENV_ALL, en tiempo de ejecucion se indica que es Language ENV_SERVER, por lo tanto no se puede dar un mensaje de variables no declaradas en el offscren.
			{
				// With no recorded first environment, ENV_ALL is assumed, so any directive with a
				// nonzero environment warns.
				ParserEnvironments firstEnv = validationdata.Context.ContainsKey(FIRSTENVIRONMENTKEY) ? (ParserEnvironments)validationdata.Context[FIRSTENVIRONMENTKEY] : ParserEnvironments.ENV_ALL;
				foreach (Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase o in Directives)
				{
					BLDirective d = o as BLDirective;
					if (d != null && ((firstEnv & d.Environment) != 0))
					{
						validationdata.WriteWarning(d.Row, d.CharPosition, Common.Language.Resources.Messages.FormatSRC0296_UnreacheableCodeInSection(d.Text));
					}
				}
			}
			if(Content != null)
			{
				// Flags are saved so the EXEC_SERVER bit added below applies only to this content
				// and is cleared afterwards.
				ParserDataFlags prevFlags = validationdata.Flags;
				//Esto MODIFICA lo no usadas. Si son todas de Exec y hay algo declarado de exec.
				if (validationdata.Info.Environment == 0 ||
					((((int)validationdata.Info.Environment & ((int)ParserEnvironments.ENV_CLIENT | (int)ParserEnvironments.ENV_CSHARP | (int)ParserEnvironments.ENV_JAVA)) == 0) 
						&& (((int)validationdata.Info.Environment & ((int)ParserEnvironments.ENV_ALL | (int)ParserEnvironments.ENV_SERVER)) !=0))
					)//P.21180 - Los bloques (local o al final del programa) contiene la declaracion de variables que puede llegar a ser en Language ENV_ALL, en tiempo de ejecucion se indica que es Language ENV_SERVER, por lo tanto no se puede dar un mensaje de variables no declaradas en el offscren.
				{
					validationdata.Flags = validationdata.Flags | ParserDataFlags.EXEC_SERVER;//Para que no de un error de error Exec/compile en server.	
				}
				// Content is validated even if the directives failed; the result stays false if
				// either one fails.
				result = Content.Validate(validationdata) && result;
				validationdata.Flags = prevFlags;
			}
			RestoreCurrentEnvironment(validationdata);
			return result;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		/// <summary>
		/// Narrows the environment to the saved one ANDed with the union of all BLDirective
		/// environments. Example: saved ENV_SERVER|ENV_CLIENT with one ENV_SERVER directive gives
		/// ENV_SERVER. With Directives null the environment is left unchanged.
		/// </summary>
		private void SetCurrentEnvironment(IParserData validationdata)
		{
			m_SavedEnvironment = validationdata.Info.Environment;
			if (Directives != null)
			{
				ParserEnvironments environments = 0;
				foreach (Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase o in Directives)
				{
					if (o is BLDirective)
					{
						environments = environments | ((BLDirective)o).Environment;
					}
				}
				// Only the first block to get here stores the original environment, so nested
				// blocks all compare against the outermost one.
				if (!validationdata.Context.ContainsKey(FIRSTENVIRONMENTKEY))
				{
					validationdata.Context[FIRSTENVIRONMENTKEY] = validationdata.Info.Environment;
					m_ResetFirstEnvironment = true;
				}
				SetEnvironment(validationdata, m_SavedEnvironment & environments);
			}

		}

		private void RestoreCurrentEnvironment(IParserData validationdata)
		{
			SetEnvironment(validationdata, m_SavedEnvironment);
			if (m_ResetFirstEnvironment && validationdata.Context.ContainsKey(FIRSTENVIRONMENTKEY))
			{
				validationdata.Context.Remove(FIRSTENVIRONMENTKEY);
			}
		}

		private void SetEnvironment(IParserData validationdata, ParserEnvironments env)
		{
			validationdata.Info.Environment = env;
		}


		//Parser.Data based constructor
		public BLDirectiveBlock()
			: base()
		{
		}

		/// <summary>
		/// Builds the parts from parser data through the factory; any part may come back null and
		/// is then left without a parent.
		/// </summary>
		public BLDirectiveBlock(DirectiveBlock directiveblock)
			: base(directiveblock)
		{
			//IParserOtherDirective
			Directives = FactoryManager.Factory.CreateObject(directiveblock.Directives);
			if (Directives != null)
			{
				Directives.Parent = this;
			}

			//IParserOpenBlockDirective
			OpenBlock = FactoryManager.Factory.CreateObject(directiveblock.OpenBlock);
			if (OpenBlock != null)
			{
				OpenBlock.Parent = this;
			}

			//IParserDesignTimeDirective
			Content = FactoryManager.Factory.CreateObject(directiveblock.Content);
			if (Content != null)
			{
				Content.Parent = this;
			}

			//IParserCloseBlockDirective
			CloseBlock = FactoryManager.Factory.CreateObject(directiveblock.CloseBlock);
			if (CloseBlock != null)
			{
				CloseBlock.Parent = this;
			}
		}

		//Parser.Objects based constructor
		internal BLDirectiveBlock(IParserDirectiveBlock directiveblock)
			: base(directiveblock)
		{
			//IParserOtherDirective
			Directives = FactoryManager.Factory.Clone(directiveblock.Directives) as IParserObjectBaseCollection;
			if (Directives != null)
			{
				Directives.Parent = this;
			}

			//IParserOpenBlockDirective
			OpenBlock = FactoryManager.Factory.Clone(directiveblock.OpenBlock);
			if (OpenBlock != null)
			{
				OpenBlock.Parent = this;
			}

			//IParserDesignTimeDirective
			Content = FactoryManager.Factory.Clone(directiveblock.Content) as IParserObjectBaseCollection;
			if (Content != null)
			{
				Content.Parent = this;
			}

			//IParserCloseBlockDirective
			CloseBlock = FactoryManager.Factory.Clone(directiveblock.CloseBlock);
			if (CloseBlock != null)
			{
				CloseBlock.Parent = this;
			}
		}

		#region IParserDirectiveBlock Members

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBaseCollection Directives
		{
			get { return m_Directives; }
			set { m_Directives = value; }
		}

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase OpenBlock
		{
			get { return m_OpenBlock; }
			set { m_OpenBlock = value; }
		}

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBaseCollection Content
		{
			get { return m_Content; }
			set { m_Content = value; }
		}

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase CloseBlock
		{
			get { return m_CloseBlock; }
			set { m_CloseBlock = value; }
		}

		#endregion

	}
}
