/*
 * Describes a program-like object as a class whose members come from two sources: a definition
 * resolved for the model, and the public methods the owning object reports itself. GetPEMsByType
 * walks the resolved definition's members. When OverrideCallableMethods is set, it replaces each
 * method with every overload of a ProgramMethodWrapper built for the owner. Unless
 * IgnorePublicMethods is set, it then appends every overload of the owner's public methods for
 * method or any-type queries with modifier 0. The public methods are collected once and grouped by
 * lower-cased name. The derived classes change only which definition is resolved and which flags
 * reach the base constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ProgramClassDefinition: BaseClassDefinition
	{
		/// <summary>
		/// Cache of the owner's public methods keyed by lower-cased name; null until PublicMethods
		/// is first read.
		/// </summary>
		Dictionary<string, ProgramMethodWrapper> m_PublicMethods;

		public ProgramClassDefinition(DatatypesManager mgr, KBObject obj, IParserData validationData, bool ignorePubMth, bool overrideCallableMths = true, bool onlyMetadata = false)
			: base(mgr)
		{
			this.Owner = obj;
			this.ParserContext = validationData;
			this.IgnorePublicMethods = ignorePubMth;
			this.OverrideCallableMethods = overrideCallableMths;
			this.OnlyMetadata = onlyMetadata;
		}

		protected KBObject Owner
		{
			get;
			private set;
		}

		protected IParserData ParserContext
		{
			get;
			private set;
		}

		bool IgnorePublicMethods
		{
			get;
			set;
		}

		bool OverrideCallableMethods
		{
			get;
			set;
		}

		protected bool OnlyMetadata
		{
			get;
			private set;
		}

		public override string Name
		{
			get { return this.Owner.Name; }
		}

		public override string Namespace
		{
			get { throw new System.Exception("The method or operation is not implemented."); }
		}

		public override string FullName
		{
			get { return this.Owner.GetFullName(); }
		}

		public override bool IsBasicType
		{
			get { return false; }
		}

		public override bool IsPublic
		{
			get { return true; }
		}

		public override bool HasInfo(PEMType type, PEMModifier modifier)
		{
			// True as soon as the combined enumeration, run with PublicParts flags, yields one
			// member.
			return this.GetPEMsByType(type, modifier).Any<IMemberInfo>();
		}

		private Dictionary<string, ProgramMethodWrapper> PublicMethods
		{
			get
			{
				// Filled once on first access and reused afterwards.
				if (this.m_PublicMethods == null)
				{
					this.m_PublicMethods = new Dictionary<string, ProgramMethodWrapper>();
					// Owners that do not implement IPublicMethodsInfo leave the dictionary empty.
					IPublicMethodsInfo obj = this.Owner as IPublicMethodsInfo;

					if (obj != null)
					{
						foreach (Signature signature in obj.GetPublicMethods())
						{
							RuleDefinition info = signature.Data;

							// Lower-casing merges names that differ only by case. The first
							// signature creates the wrapper and later ones add stub definitions;
							// for example, signatures named Run and run share one wrapper holding
							// both stubs.
							string name = info.Name.ToLower();
							if (!this.m_PublicMethods.ContainsKey(name))
							{
								ProgramMethodWrapper info2 = new ProgramMethodWrapper(this.Owner.Model, info.Name, info.Name);
								info2.AddStubDefinition(info);
								this.m_PublicMethods.Add(name, info2);
							}
							else
							{
								this.m_PublicMethods[name].AddStubDefinition(info);
							}
						}
					}
				}

				return this.m_PublicMethods;
			}
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return this.GetPEMsByType(type, modifier, PEMFlags.PublicParts);
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// The definition is resolved again on each call through the virtual GetDefinition. A
			// null result skips straight to the public methods.
			ITypedObjectInfo objInfo = this.GetDefinition(Owner.Model);

			if (objInfo != null)
			{
				foreach (IMemberInfo item in objInfo.GetPEMsByType(type, modifier, flags))
				{
					if (this.OverrideCallableMethods)
					{
						IMethodInfo method = item as IMethodInfo;

						if (method != null)
						{
							// The method is rewrapped together with the owner, and its overloads
							// are yielded in place of the original item, which is then skipped by
							// the continue.
							ProgramMethodWrapper wrapper = new ProgramMethodWrapper(this.Owner.Model, method, this.Owner);

							for (int i = 0; i < wrapper.OverloadCount; i++)
								yield return wrapper.GetDefinition(i);

							continue;
						}
					}

					yield return item;
				}
			}

			if (this.IgnorePublicMethods == false)
			{
				if (type == PEMType.Method || type == PEMType.Any)
				{
					// Public methods are added only when no modifier filter is requested.
					if (modifier == 0)	// Any
					{
						foreach (ProgramMethodWrapper wrapper in this.PublicMethods.Values)
							for (int i = 0; i < wrapper.OverloadCount; i++)
								yield return wrapper.GetDefinition(i);
					}
				}
			}
		}

		public override object TypedObject
		{
			get
			{
				return null;
			}
		}

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				return System.Linq.Enumerable.Empty<IModifierDefinition>();
			}
		}

		public override int Id
		{
			get { return 0; }
		}


		public override int AttributeId
		{
			get { return 0; }
		}

		public override RuntimeControlType Type
		{
			get { return (RuntimeControlType)27; }
		}

		protected virtual ITypedObjectInfo GetDefinition(KBModel model)
		{
			return ProgramResolver.GetProgramDefinition(model, OnlyMetadata);
		}
	}

	/// <summary>
	/// Passes ignorePubMth true and overrideCallableMths false, so members come only from the PEM
	/// resolver definition, and methods are returned unwrapped.
	/// </summary>
	internal class ModulableObjectClassDefinition: ProgramClassDefinition
	{
		public ModulableObjectClassDefinition(DatatypesManager mgr, KBObject obj, IParserData validationData)
			: base(mgr, obj, validationData, true, false)
		{
			// For any other object type, ExpType keeps its default enum value.
			if (obj.Type == ObjClass.ExternalObject)
			{
				this.ExpType = ExpressionType.ExternalProgram;
			}
		}

		ExpressionType ExpType { get; set; }

		protected override ITypedObjectInfo GetDefinition(KBModel model)
		{
			// The owner is handed to the resolver keyed by the same expression type that selects
			// the definition.
			Dictionary<ExpressionType, object> d = new Dictionary<ExpressionType, object>();
			d.Add(ExpType, this.Owner);
			return PEMResolver.GetDefinition(model, this.ExpType, null, this.ParserContext, d);
		}
	}

	/// <summary>
	/// Ignores the owner's public methods but keeps method wrapping. The shared program definition
	/// is used only in metadata mode; otherwise the definition is a language class looked up by a
	/// fixed id.
	/// </summary>
	internal class SDObjectClassDefinition: ProgramClassDefinition
	{
		public SDObjectClassDefinition(DatatypesManager mgr, KBObject obj, IParserData validationData, bool onlyMetadata)
			: base(mgr, obj, validationData, true, true, onlyMetadata)
		{ }

		protected override ITypedObjectInfo GetDefinition(KBModel model)
		{
			if (this.OnlyMetadata)
				return base.GetDefinition(model);

			return DataTypeProvider.GetProvider(model).LanguageManager.GetClassById(model, 245);
		}
	}

	/// <summary>
	/// Always resolves a language class by a fixed id, with the owner's public methods ignored and
	/// methods wrapped.
	/// </summary>
	internal class DataSelectorClassDefinition: ProgramClassDefinition
	{
		public DataSelectorClassDefinition(DatatypesManager mgr, KBObject obj, IParserData validationData)
			: base(mgr, obj, validationData, true, true)
		{ }

		protected override ITypedObjectInfo GetDefinition(KBModel model)
		{
			return DataTypeProvider.GetProvider(model).LanguageManager.GetClassById(model, 244);
		}
	}
}
