/*
 * Collects the overloads of one program-backed method as ParmMethodWrapper instances addressed by
 * list index. Built from method data and a program, it creates one overload per signature of a
 * callable program, or a single default "parm" overload when there are none. More overloads can be
 * appended through AddDefinition or AddStubDefinition. Index-based members pass the index straight
 * to the list indexer, so an out-of-range index throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using ParserFlags = Jalnora.Architecture.Language.Parser.ParserDataFlags;

namespace Jalnora.Common.Language.Datatypes
{
	public class ProgramMethodWrapper : IOverloadMethodInfo
	{
		private KBObject m_Program;
		private readonly List<ParmMethodWrapper> m_Parms = new List<ParmMethodWrapper>();

		private ProgramMethodWrapper(KBModel model)
		{
			Model = model;
		}

		/// <summary>
		/// Data and ParserContext are assigned before Program because the Program setter reads both
		/// to choose the command token. The new overloads also read Data while tagging modifiers.
		/// </summary>
		public ProgramMethodWrapper(KBModel model, IMethodInfo data, KBObject program, IParserData validationData = null)
			: this(model)
		{
			Data = data;
			Program = program;
			ParserContext = validationData;
			Name = data.Name;
			Namespace = data.Namespace;
			FullName = data.FullName;
			IMemberDefinition memberDef = data as IMemberDefinition;
			if (memberDef != null)
			{
				ReturnLastParameter = memberDef.HasModifier("return_last_parameter");
			}
		}

		/// <summary>
		/// No data or program here, so the instance has no overloads until definitions are added,
		/// and Namespace stays null.
		/// </summary>
		public ProgramMethodWrapper(KBModel model, string name, string fullName)
			: this(model)
		{
			Name = name;
			FullName = fullName;
		}

		private IParserData ParserContext
		{
			get;
			set;
		}

		internal ParmMethodWrapper AddStubDefinition(RuleDefinition def)
		{
			return AddDefinition(def, TokensIds.Stub);
		}

		public ParmMethodWrapper AddDefinition(RuleDefinition def, TokensIds cmdId)
		{
			ParmMethodWrapper methodWrapper = new ParmMethodWrapper(this, def, cmdId);
			m_Parms.Add(methodWrapper);
			return methodWrapper;
		}

		internal bool ReturnLastParameter
		{
			get;
			private set;
		}

		internal KBModel Model { get; private set; }

		internal IMethodInfo Data
		{
			get;
			private set;
		}

		internal KBObject Program
		{
			get
			{
				return m_Program;
			}
			// Each assignment appends overloads and never clears earlier ones. The token is SDT
			// when the parser flags include Sdt but not Procedures. Otherwise it is parsed from
			// the data's "iscommand" modifier when present, or stays NOID.
			private set
			{
				m_Program = value;
				ICallableInfo programAsCallable = m_Program as ICallableInfo;
				if (m_Program != null && programAsCallable != null)
				{
					TokensIds cmdId = TokensIds.NOID;
					if (ParserContext != null && ((ParserContext.Flags & ParserFlags.Procedures) == 0) && ((ParserContext.Flags & ParserFlags.Sdt) != 0))
					{
						cmdId = TokensIds.SDT;
					}
					else if (Data is IMethodDefinition && TypeHelper.HasModifier((Data as IMethodDefinition).Modifiers, "iscommand"))
					{
						cmdId = EnumHelper.Parse<TokensIds>(TypeHelper.GetModifierFirstValue((Data as IMethodDefinition).Modifiers, "iscommand"));
					}
					foreach (Signature signature in programAsCallable.GetSignatures())
					{
						m_Parms.Add(new ParmMethodWrapper(this, signature.Data, cmdId));
					}
					if (m_Parms.Count == 0)
					{
						m_Parms.Add(new ParmMethodWrapper(this, new RuleDefinition("parm"), cmdId));
					}
				}
			}
		}

		#region IOverloadMethodInfo Members

		public string Name
		{
			get;
			private set;
		}
        public string Namespace
		{
			get;
			private set;
		}
		public string FullName
		{
			get;
			private set;
		}

		public int OverloadCount
		{
			get { return m_Parms.Count; }
		}

		/// <summary>
		/// Counts by enumerating, so it reflects the trimming and tip_overwrite expansion done in
		/// ParmMethodWrapper.Parameters.
		/// </summary>
		public int GetParameterCount(int methodIndex)
		{
			int count = 0;
			foreach (IParameterDefinition item in m_Parms[methodIndex].Parameters)
			{
				count++;
			}
			return count;
		}

		public IEnumerable<IParameterInfo> GetParameters(int methodIndex)
		{
			foreach (IParameterDefinition par in m_Parms[methodIndex].Parameters)
			{
				yield return par;
			}
		}

		public string GetSignature(KBModel model, int methodIndex)
		{
			return m_Parms[methodIndex].Signature;
		}

		public IMethodInfo GetDefinition(int methodIndex)
		{
			return m_Parms[methodIndex];
		}
		#endregion
	}
}
