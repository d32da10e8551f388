/*
 * Merges several typed-object descriptions into one, so member lookup sees their union. Add
 * flattens nested composites, so only leaf definitions are stored, in insertion order. Queries
 * walk those definitions in order and use the seeking interface where a definition offers it. The
 * GetPEMsByType overloads drop later members whose PEM type and signature key was already seen.
 * Iteration is deferred through yield, so results reflect the definitions present when they are
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parser.PEMDefinitions
{
	public class CompositeClassDefinitions : PEMClassDefinition, IGxControl, IModuleProvider, ITypedObjectInfo2
	{
		private List<ITypedObjectInfo> m_Classes;
		private List<ITypedObjectInfo> InternalClasses
		{
			get { return m_Classes ?? (m_Classes = new List<ITypedObjectInfo>()); }
		}

		public IEnumerable<ITypedObjectInfo> Classes
		{
			get { return InternalClasses.AsReadOnly(); }
		}

		public override string Name
		{
			get { return string.Empty; }
		}
		public override string Namespace
		{
			get { return null; }
		}

		/// <summary>
		/// The first control type added sticks, and a different one collapses it to CTRL_OBJTYPE
		/// for good. Adding Button then Button gives Button, while Button then Grid then Button
		/// gives CTRL_OBJTYPE.
		/// </summary>
		private RuntimeControlType? m_Type;
		public RuntimeControlType Type
		{
			get { return m_Type.GetValueOrDefault(RuntimeControlType.CTRL_OBJTYPE); }
			private set { m_Type = (!m_Type.HasValue || m_Type == value) ? value : RuntimeControlType.CTRL_OBJTYPE; }
		}

		public int Id
		{
			get { return 0; }
		}
		public int AttributeId
		{
			get { return 0; }
		}

		public Jalnora.Common.Properties.PropertiesObject Properties
		{
			get { return null; }
		}

		public IGxControl IGxControlParent
		{
			get { throw new NotImplementedException(); }
		}

		/// <summary>
		/// An empty composite reports no info, which overrides the base class's unconditional true.
		/// </summary>
		public override bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return InternalClasses.Any((clss) => { return clss.HasInfo(type, modifier); });
		}

		/// <summary>
		/// The key joins PEM type and signature, for example "Method:Foo(int)". Under
		/// CaseSensCommand, members marked iscommand get a "[command]" prefix, so they never
		/// collide with a plain member that has the same signature.
		/// </summary>
		private static string GetPEMKey(IMemberInfo member, PEMFlags flags)
		{
			string key = string.Format("{0}:{1}", member.PEMType, member.Signature);
			if (flags.HasFlag(PEMFlags.CaseSensCommand))
			{
				IMemberDefinition memberDescriptor = member as IMemberDefinition;
				if ((memberDescriptor != null) && memberDescriptor.HasModifier("iscommand"))
				{
					key = "[command]" + key;
				}
			}
			return key;
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			if (InternalClasses.Count > 0)
			{
				List<string> signatures = new List<string>();
				foreach (ITypedObjectInfo typedObj in InternalClasses)
				{
					foreach (IMemberInfo member in typedObj.GetPEMsByType(type, modifier, flags))
					{
						string key = GetPEMKey(member, flags);
						if (!signatures.Contains(key))
						{
							signatures.Add(key);
							yield return member;
						}
					}
				}
			}
		}

		private void AddDefinition(ITypedObjectInfo typedObj)
		{
			IGxControl icontrol = typedObj as IGxControl;
			if (icontrol != null)
			{
				Type = icontrol.Type;
			}

			InternalClasses.Add(typedObj);
		}

		/// <summary>
		/// The recursion unwraps composites at any depth, and null is ignored.
		/// </summary>
		public void Add(ITypedObjectInfo typedObj)
		{
			CompositeClassDefinitions composite = typedObj as CompositeClassDefinitions;
			if (composite != null)
			{
				foreach (ITypedObjectInfo clss in composite.Classes)
				{
					Add(clss);
				}
			}
			else if (typedObj != null)
			{
				AddDefinition(typedObj);
			}
		}

		public int Count
		{
			get { return InternalClasses.Count; }
		}

		public IEnumerable<Module> Modules
		{
			get { return InternalClasses.OfType<IModuleProvider>().SelectMany((cls)=>{ return cls.Modules; }); }
		}
		public bool HasModule
		{
			get { return Modules.Any(); }
		}
		/// <summary>
		/// No de-duplication happens here. Definitions without the seeking interface are filtered
		/// by exact name, ignoring case.
		/// </summary>
		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
		{
			foreach (ITypedObjectInfo elem in InternalClasses)
			{
				ITypedObjectInfo2 to2 = elem as ITypedObjectInfo2;
				if (to2 != null)
				{
					foreach (IMemberInfo mi in to2.GetMemberInfo(type, modifier, flags, memberName))
						yield return mi;
					continue;
				}

				foreach (IMemberInfo mi in elem.GetPEMsByType(type, modifier, flags))
				{
					IMemberInfo match = mi;
					if (string.Equals(memberName, mi.Name, StringComparison.OrdinalIgnoreCase))
						yield return match;
				}
			}
		}
		public bool SupportSeek()
		{
			return InternalClasses.OfType<ITypedObjectInfo2>().Any();
		}
		/// <summary>
		/// The prefix filter is case-insensitive and is skipped for null or empty input. Seeking
		/// definitions apply the prefix themselves.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
		{
			if (InternalClasses.Count > 0)
			{
				List<string> signatures = new List<string>();
				foreach (ITypedObjectInfo typedObj in InternalClasses)
				{
					IEnumerable<IMemberInfo> members;
					ITypedObjectInfo2 to2 = typedObj as ITypedObjectInfo2;
					if (to2 != null)
					{
						members = to2.GetPEMsByType(type, modifier, flags, startingWith);
					}
					else
					{
						members = typedObj.GetPEMsByType(type, modifier, flags);
						if (!string.IsNullOrEmpty(startingWith))
						{
							members = members.Where((member) =>
							{
								return member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase);
							});
						}
					}
					foreach (IMemberInfo member in members)
					{
						string key = GetPEMKey(member, flags);
						if (!signatures.Contains(key))
						{
							signatures.Add(key);
							yield return member;
						}
					}
				}
			}
		}
	}
}
