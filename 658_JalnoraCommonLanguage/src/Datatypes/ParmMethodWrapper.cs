/*
 * Presents one overload of a program-backed method as an IMethodDefinition, built from a
 * RuleDefinition and leaning on its owning ProgramMethodWrapper for most metadata. When the owner
 * has method data (Owner.Data), parameter counts, parent, datatype and leading modifiers come from
 * it, and each data parameter tagged "tip_overwrite" is replaced by wrappers built from the rule's
 * parameters. Without data, the parameter list comes from the rule alone. When the owner returns
 * its last parameter, the return type is derived from the parameters, and the last parameter may
 * be dropped from the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Datatypes
{
	public class ParmMethodWrapper : IMethodDefinition
	{
		public ParmMethodWrapper(ProgramMethodWrapper parent, RuleDefinition def)
			: this(parent, def, TokensIds.NOID)
		{
		}

		/// <summary>
		/// Cached bounds filled by LoadInfo, used only when the owner has no method data.
		/// </summary>
		private int m_Min = 0;
		private int m_Max = 0;
		private readonly List<IModifierDefinition> m_Modifiers = new List<IModifierDefinition>();

		/// <summary>
		/// Owner must be assigned before AddModifier, because AddModifier checks existing modifiers
		/// through Modifiers, which reads Owner.Data. A name the data already carries is therefore
		/// not added again.
		/// </summary>
		public ParmMethodWrapper(ProgramMethodWrapper parent, RuleDefinition def, TokensIds cmdToken)
		{
			Owner = parent;
			Rule = def;
			if (TokensIdsManager.IsCommandId(cmdToken))
			{
				AddModifier("iscommand", cmdToken.ToString());
			}
			AddModifier("tip_overwrite", true.ToString());
		}

		internal ProgramMethodWrapper Owner
		{
			get;
			private set;
		}

		private RuleDefinition Rule
		{
			get;
			set;
		}

		private bool Loaded
		{
			get;
			set;
		}

		internal string OverrideName
		{
			get;
			set;
		}

		#region IMethodDefinition Members

		/// <summary>
		/// Falls back to the owner's name when OverrideName is null or empty.
		/// </summary>
		public string Name
		{
			get
			{
				if (string.IsNullOrEmpty(OverrideName))
					return Owner.Name;
				return OverrideName;
			}
		}

		public string Namespace
		{
			get { return Owner.Namespace; }
		}

		/// <summary>
		/// Uses the program's description unless it is empty or just repeats Name, in which case
		/// BaseInfo builds the full name.
		/// </summary>
		public string FullName
		{
			get
			{
				string def = this.Owner?.Program?.Description;
				if(string.IsNullOrEmpty(def) || def == Name )
				{
					return BaseInfo.FullName(this);
				}
				return def;
			}
		}

		public PEMType PEMType
		{
			get { return Owner.Data?.PEMType ?? PEMType.Method; }
		}

		/// <summary>
		/// A type name on the data wins. Otherwise, with ReturnLastParameter, each loop overwrites
		/// its variable, so the last rule parameter supplies custType and the last data parameter
		/// not tagged "tip_overwrite" supplies info. An info found this way takes precedence over
		/// custType, which is only resolved through the model's DataTypeProvider when info is still
		/// null.
		/// </summary>
		ITypedObjectInfo IMemberInfo.Type
		{
			get
			{
				string typename = Owner.Data?.TypeName;
				var kbModel = this.Owner.Model;

				AttCustomType custType = null;
				ITypedObjectInfo info = null;

				if (!string.IsNullOrEmpty(typename))
				{
					custType = DatatypesManager.GetType(kbModel, typename);
				}
				else if (Owner.ReturnLastParameter)
				{
					if (Owner.Data is IMethodInfo info1)
					{
						foreach (IParameterInfo par in info1.Parameters)
						{
							if (par is IMemberDefinition memberDef1 && memberDef1.HasModifier("tip_overwrite"))
							{
								foreach (RuleDefinition.ParameterDefinition def in Rule.GetParameters())
								{
									custType = def.Type;
								}
							}
							else
							{
								info = par.Type;
							}
						}
					}
					else
					{
						foreach (RuleDefinition.ParameterDefinition def in Rule.GetParameters())
						{
							custType = def.Type;
						}
					}
				}

				if (info == null && custType != null)
				{
					info = DataTypeProvider.GetProvider(kbModel).GetObjectInfo(kbModel, custType);
				}

				return info;
			}
		}

		public string TypeName
		{
			get { return ((IMemberInfo)this).Type?.Name; }
		}

		/// <summary>
		/// env starts null and += on null yields just the tag, so a rule for Web and Win gives
		/// "[Web][Win] " before the signature. If no listed flag is set, env stays null and the
		/// bare signature is returned.
		/// </summary>
		public string Signature
		{
			get
			{
				string env = null;
				if (Rule.Environment != ParserEnvironments.All)
				{
					if ((Rule.Environment & ParserEnvironments.TransactionBusinessComponent) != ParserEnvironments.None)
					{
						env += "[BC]";
					}
					if ((Rule.Environment & ParserEnvironments.Text) != ParserEnvironments.None)
					{
						env += "[Text]";
					}
					if ((Rule.Environment & ParserEnvironments.Web) != ParserEnvironments.None)
					{
						env += "[Web]";
					}
					if ((Rule.Environment & ParserEnvironments.Win) != ParserEnvironments.None)
					{
						env += "[Win]";
					}
				}
				if (env != null)
				{
					return string.Format(CultureInfo.InvariantCulture, "{0} {1}", env, TypeMethodHelper.GetMethodSignature(this));
				}
				return TypeMethodHelper.GetMethodSignature(this);
			}
		}

		/// <summary>
		/// Owner data, when present, is authoritative. Otherwise the bounds are computed lazily
		/// from Parameters.
		/// </summary>
		public int MinParameterCount
		{
			get
			{
				if (Owner.Data != null)
				{
					return Owner.Data.MinParameterCount;
				}
				LoadInfo();
				return m_Min;
			}
		}

		public int MaxParameterCount
		{
			get
			{
				if (Owner.Data != null)
				{
					return Owner.Data.MaxParameterCount;
				}
				LoadInfo();
				return m_Max;
			}
		}

		/// <summary>
		/// Loaded is set first, so the calculation runs at most once per instance and later reads
		/// return the cached m_Min and m_Max.
		/// </summary>
		private void LoadInfo()
		{
			if (!Loaded)
			{
				Loaded = true;
				TypeMethodHelper.CalculateMethodParameters(this.Parameters, ref m_Max, ref m_Min);
			}
		}

		/// <summary>
		/// As an iterator, this rebuilds the list on every enumeration rather than caching it. One
		/// tagged data parameter expands into all of the rule's parameters, each copying the data
		/// parameter's ExpressionType values.
		/// </summary>
		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				List<IParameterInfo> parms = new List<IParameterInfo>();
				if (Owner.Data != null)
				{
					foreach (IParameterInfo par in Owner.Data.Parameters)
					{
						if (par is IMemberDefinition memberDef && memberDef.HasModifier("tip_overwrite"))
						{
							IEnumerable<string> types = null;
							if (memberDef.HasModifier("ExpressionType"))
							{
								types = memberDef.GetModifierValues("ExpressionType");
							}
							foreach (RuleDefinition.ParameterDefinition def in Rule.GetParameters())
							{
								var ret = new ParmParameterWrapper(Owner.Model, def);

								if (types != null)
									ret.AddModifier("ExpressionType", types);
								parms.Add(ret);
							}
						}
						else
						{
							parms.Add(par);
						}
					}
				}
				else
				{
					foreach (RuleDefinition.ParameterDefinition def in Rule.GetParameters())
					{
						parms.Add(new ParmParameterWrapper(Owner.Model, def));
					}
				}
				// For example, 3 collected parameters with ReturnLastParameter set and a data type
				// of null yield only the first 2. The trailing one is the return slot. Without
				// data, nothing is trimmed.
				const int extraParm = 1;
				int itemsToProcess = parms.Count - (Owner.ReturnLastParameter
					? (Owner.Data != null && Owner.Data.Type == null ? extraParm : 0)
					: 0);

				for (int i = 0; i < itemsToProcess; i++)
					yield return parms[i];
			}
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Primary; }
		}

		public IClassDefinition Parent
		{
			get
			{
				IMemberDefinition memberDef = Owner.Data as IMemberDefinition;
				if (memberDef == null)
					return null;
				return memberDef.Parent;
			}
		}

		public IClassDefinition Datatype
		{
			get
			{
				IMemberDefinition memberDef = Owner.Data as IMemberDefinition;
				if (memberDef == null)
					return null;
				return memberDef.Datatype;
			}
		}

		/// <summary>
		/// The data's modifiers are yielded before local ones, so lookups that take the first value
		/// see the data's value when a name appears in both.
		/// </summary>
		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				if (Owner.Data is IMemberDefinition memberDef1)
				{
					foreach (var item in memberDef1.Modifiers)
					{
						yield return item;
					}
				}
				foreach (IModifierDefinition item in m_Modifiers)
				{
					yield return item;
				}
			}
		}

		public bool HasModifier(string name)
		{
			return TypeHelper.HasModifier(Modifiers, name);
		}

		public string GetModifierValue(string name)
		{
			return TypeHelper.GetModifierFirstValue(Modifiers, name);
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			return TypeHelper.GetModifierValues(Modifiers, name);
		}

		/// <summary>
		/// Does nothing if the name already exists in either source. A null value creates a
		/// modifier with no values.
		/// </summary>
		public void AddModifier(string name, string value)
		{
			if (!HasModifier(name))
			{
				ExternalModifierData modifierData = new ExternalModifierData();
				modifierData.Name = name;
				if (value != null)
					modifierData.Values = new string[] { value };
				m_Modifiers.Add(new ExternalModifierDefinition(modifierData));
			}
		}

		/// <summary>
		/// Reports the program's object type only when the program's name equals this overload's
		/// FullName, otherwise Guid.Empty.
		/// </summary>
		public Guid AssociatedObjectType
		{
			get
			{
				var owner = this.Owner;
				if (owner != null && owner.Program != null && owner.Program.Name == FullName)
				{
					return this.Owner.Program.Type;
				}
				return Guid.Empty;
			}
		}

		#endregion
	}
}
