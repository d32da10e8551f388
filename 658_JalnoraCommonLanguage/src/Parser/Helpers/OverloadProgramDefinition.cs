/*
 * Wraps an overloaded method definition so that each overload reports one parameter fewer than the
 * original. The constructor copies every overload into a ProgramDefinition list once.
 * OverloadCount and the indexed members read that list, while the name members read the wrapped
 * definition on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Common.Language.Parser.Helpers
{
	/// <summary>
	/// Manages a ProgramDefinition class collection
	/// </summary>
	class OverloadProgramDefinition : IOverloadMethodInfo
	{
		#region Nested types

		/// <summary>
		/// Adapter over one IMethodInfo that passes every member straight through except the two
		/// parameter counts.
		/// </summary>
		class ProgramDefinition : IMethodInfo
		{
			#region Constructor

			public ProgramDefinition(IMethodInfo method)
			{
				this.m_Method = method;
			}

			#endregion

			#region IMethodInfo Members

			public string Name
			{
				get { return m_Method.Name; }
			}

			public string Namespace
			{
				get { return m_Method.Namespace; }
			}

			public string FullName
			{
				get { return m_Method.FullName; }
			}

			public PEMType PEMType
			{
				get { return m_Method.PEMType; }
			}

			public ITypedObjectInfo Type
			{
				get { return m_Method.Type; }
			}

			public string TypeName
			{
				get
				{
					if (this.Type != null)
					{
						return this.Type.Name;
					}
					return null;
				}
			}

			public string Signature
			{
				get { throw new Exception("UDM2: We need kb here"); }
			}

			public int MinParameterCount
			{
				// An original minimum of 3 is reported as 2.
				get
				{
					return m_Method.MinParameterCount - 1;
				}
			}

			public int MaxParameterCount
			{
				// A maximum of -1 is passed through unchanged; any other value drops by one, so 4
				// becomes 3.
				get
				{
					return m_Method.MaxParameterCount - ((m_Method.MaxParameterCount == -1) ? 0 : 1);
				}
			}

			public IEnumerable<IParameterInfo> Parameters
			{
				// The parameter sequence itself is not shortened; every original parameter is
				// yielded.
				get
				{
					foreach (IParameterInfo parameter in m_Method.Parameters)
					{
						yield return parameter;
					}
				}
			}

			public MemberStatus Status
			{
				get { return m_Method.Status; }
			}

			#endregion

			#region Private properties

			private IMethodInfo m_Method;

			#endregion
		}

		#endregion

		#region Constructor
		
		public OverloadProgramDefinition(IOverloadMethodInfo definition)
		{
			this.m_Definition = definition;

			int methodCount = definition.OverloadCount;
			for (int i = 0; i < methodCount; i++)
			{
				// Overloads are read once, by index from 0 to OverloadCount-1. If the wrapped
				// definition's overloads change later, this count does not follow.
				this.m_Methods.Add(new ProgramDefinition(definition.GetDefinition(i)));
			}
		}

		#endregion

		#region Private properties

		IOverloadMethodInfo m_Definition = null;
		List<ProgramDefinition> m_Methods = new List<ProgramDefinition>();

		#endregion

		#region IOverloadMethodInfo Members

		public string Name
		{
			get { return m_Definition.Name; }
		}

		public string Namespace
		{
			get { return m_Definition.Namespace; }
		}

		public string FullName
		{
			get { return m_Definition.FullName; }
		}

		public int OverloadCount
		{
			get { return m_Methods.Count; }
		}

		public int GetParameterCount(int methodIndex)
		{
			return 0;
		}

		/// <summary>
		/// This is an iterator, so an out-of-range index throws only when enumeration starts, not
		/// when the method is called.
		/// </summary>
		public IEnumerable<IParameterInfo> GetParameters(int methodIndex)
		{
			foreach (IParameterInfo parameter in this.m_Methods[methodIndex].Parameters)
			{
				yield return parameter;
			}
		}

		public string GetSignature(KBModel model, int methodIndex)
		{
			return this.m_Methods[methodIndex].Signature;
		}

		/// <summary>
		/// Returns the wrapper rather than the original, so callers see the reduced parameter
		/// counts.
		/// </summary>
		public IMethodInfo GetDefinition(int methodIndex)
		{
			return this.m_Methods[methodIndex];
		}

		#endregion
	}
}
