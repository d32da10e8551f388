/*
 * Presents a wrapped method as one with no return type. Type, TypeName and Datatype report null,
 * and a non-null result type of the wrapped method becomes an extra optional parameter named
 * ReturnValue, placed after the method's own parameters. Most other members pass straight through
 * to the wrapped method info. Parent and Modifiers do so only when that info also implements
 * IMemberDefinition, and the modifier queries run through TypeHelper over that list.
 * MaxParameterCount and Parameters add the extra parameter under the same condition, so the
 * reported count and the enumerated list agree.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Language.Datatypes.Serialization;

namespace Jalnora.Common.Language.Datatypes
{
	internal class NoReturnMethodWrapper: IMethodDefinition
	{
		IMethodInfo m_Data;
		KBModel m_Model;
		/// <summary>
		/// Synthetic trailing parameter that stands for the wrapped method's result. It stays null
		/// when that method has no type, and that turns off the extra slot in MaxParameterCount and
		/// Parameters.
		/// </summary>
		ParameterDefinitionInfo m_ReturnParameter;

		public NoReturnMethodWrapper(KBModel model, IMethodInfo data)
		{
			this.Model = model;
			this.Data = data;
			// data.Type is read here, so the wrapped method info must not be null.
			if (data.Type != null)
			{
				var p = new ParameterData();
				p.Name = "ReturnValue";
				p.Modifier = "optional";
				p.Type = data.Type.Name;
				// XValue carries a fixed expression type value, written as hexadecimal text.
				p.XValue = ((ExpressionType)4611L).ToString("X");
				this.m_ReturnParameter = new ParameterDefinitionInfo(p);
			}
		}

		KBModel Model
		{
			get { return this.m_Model; }
			set { this.m_Model = value; }
		}

		IMethodInfo Data
		{
			get { return this.m_Data; }
			set { this.m_Data = value; }
		}

		#region Wrapper

		#region IMemberInfo
		public string Name
		{
			get { return this.Data.Name; }
		}

		public string Namespace
		{
			get { return this.Data.Namespace; }
		}

		public string FullName
		{
			get { return this.Data.FullName; }
		}

		public PEMType PEMType
		{
			get { return this.Data.PEMType; }
		}

		ITypedObjectInfo IMemberInfo.Type
		{
			get { return null; }
		}

		public string TypeName
		{
			get { return null; }
		}

		public string Signature
		{
			get { return TypeMethodHelper.GetMethodSignature(this); }
		}

		public int MinParameterCount
		{
			get { return this.Data.MinParameterCount; }
		}

		public int MaxParameterCount
		{
			get
			{
				int max = this.Data.MaxParameterCount;
				// Example: a wrapped maximum of 2 with a return type gives 3. A maximum of -1
				// passes through unchanged, as does any maximum when there is no return parameter.
				if (max != -1 && m_ReturnParameter != null)
					max++;

				return max;
			}
		}

		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				foreach (IParameterInfo item in this.Data.Parameters)
					yield return item;

				// Uses the same test as MaxParameterCount, so the list never gains an entry that
				// the reported maximum does not count.
				if (this.Data.MaxParameterCount != -1 && m_ReturnParameter != null)
					yield return m_ReturnParameter;
			}
		}

		public MemberStatus Status
		{
			get { return this.Data.Status; }
		}
		#endregion

		#region IMemberDefinition
		public IClassDefinition Parent
		{
			get
			{
				// Only wrapped infos that are also definitions have a parent; plain method infos
				// give null.
				IMemberDefinition def = this.Data as IMemberDefinition;

				if (def != null)
					return def.Parent;

				return null;
			}
		}
		#endregion

		#region IMethodDefinition
		public IClassDefinition Datatype
		{
			get { return null; }
		}
		#endregion

		#region ITypedObject
		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				// A wrapped info that is not an IMemberDefinition yields an empty sequence, so the
				// modifier queries below find nothing.
				IMemberDefinition def = this.Data as IMemberDefinition;
				if (def != null)
				{
					foreach (IModifierDefinition item in def.Modifiers)
						yield return item;
				}
			}
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(this.Modifiers, name);
		}

		public string GetModifierValue(string name)
		{
			return TypeHelper.GetModifierFirstValue(this.Modifiers, name);
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			return TypeHelper.GetModifierValues(this.Modifiers, name);
		}
		#endregion

		#endregion
	}
}
