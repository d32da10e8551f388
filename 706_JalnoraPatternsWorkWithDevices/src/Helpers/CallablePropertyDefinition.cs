/*
 * Presents a callable object and its nested members to the language type system as a property
 * whose type is a class with its own methods and properties. GetPEMsByType walks the wrapped
 * level's members. For method requests, each member becomes one method definition per signature,
 * tagged with a command id taken from the matching member of class 245. For property requests,
 * members that are marked callable or have children become nested CallablePropertyDefinition
 * instances, so the structure can be browsed level by level. The IPropertyDefinition members pass
 * through to the level when it is an IMemberDefinition, and otherwise answer null, false or an
 * empty sequence.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Controls.Basic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	/// <summary>
	/// The type serves as both the property and the property's type, because Type returns the
	/// instance itself; callers asking for the type's members reach GetPEMsByType on the same
	/// object.
	/// </summary>
	public class CallablePropertyDefinition : PEMClassDefinition, IPropertyDefinition
	{
		public CallablePropertyDefinition(KBModel model, IMultiCallableObject level)
		{
			this.Model = model;
			this.Level = level;
		}

		/// <summary>
		/// Model is used for the class lookup and for building method wrappers; Level is the object
		/// whose members are listed.
		/// </summary>
		private KBModel Model { get; set; }
		private IMultiCallableObject Level { get; set; }

		public override string Name
		{
			get { return this.Level.MemberName; }
		}

		public override string Namespace
		{
			get { return null; }
		}

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			get { return this; }
		}

		public string TypeName
		{
			get { return null; }
		}

		public string Signature
		{
			get { return Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Valid; }
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			foreach (IMultiCallableObject member in this.Level.GetMembers())
			{
				// Undefined asks for both kinds, so a member can be returned once per signature as
				// a method and once more as a property.
				if (type == PEMType.Method || type == PEMType.Undefined)
				{
					if (modifier != PEMModifier.Static)
					{
						// WoLiteral is kept when class 245 is missing or none of its same-named
						// members has a wwsdfilter value of detail or list.
						TokensIds commandId = TokensIds.WoLiteral;

						var classInfo = DataTypeProvider.GetProvider(Model).LanguageManager.GetClassById(Model, 245);
						if (classInfo != null)
						{
							// Names are compared case-insensitively.
							var worksWith = classInfo.GetPEMsByType(type, modifier, flags)
								.Where(x => x is IMemberDefinition && String.Compare(x.Name, member.MemberName, true) == 0);
							foreach (IMemberDefinition method in worksWith)
							{
								var worksWithFilter = TypeHelper.GetModifierValues(method.Modifiers, "wwsdfilter")
									.Where(x => x == "detail" || x == "list");
								// Only the first member with a detail or list filter decides the
								// command id. If its iscommand value parses as TokensIds, that
								// value is used; otherwise the id becomes WoUnknown.
								if (worksWithFilter.Count() > 0)
								{
									if (method.HasModifier("iscommand") &&
										EnumHelper.TryParse<TokensIds>(TypeHelper.GetModifierFirstValue(method.Modifiers, "iscommand"), out commandId))
										break;
									commandId = TokensIds.WoUnknown;
									break;
								}
							}
						}
						// A member with no signatures produces no method entries.
						ProgramMethodWrapper progWrapper = new ProgramMethodWrapper(this.Model, member.MemberName, member.MemberName);
						foreach (var sig in member.GetSignatures())
						{
							yield return progWrapper.AddDefinition(sig.Data, commandId);
						}
					}
				}
				if (type == PEMType.Property || type == PEMType.Undefined)
				{
					if (modifier != PEMModifier.Static)
					{
						// Because && binds tighter than ||, this reads as (member definition with
						// an iscallable modifier) or (member with any children). Static requests
						// get nothing from either branch.
						if (member is Jalnora.Architecture.Language.Datatypes.External.IMemberDefinition && ((Jalnora.Architecture.Language.Datatypes.External.IMemberDefinition)member).HasModifier("iscallable") ||
						member.GetMembers().Any())
							yield return new CallablePropertyDefinition(this.Model, member);
					}
				}
			}
		}

		#region IPropertyDefinition Members

		/// <summary>
		/// Parent, Datatype and GetModifierValue return null, and HasModifier returns false, when
		/// the level is not a member definition.
		/// </summary>
		public IClassDefinition Parent
		{
			get
			{
				if (Level is IMemberDefinition)
					return ((IMemberDefinition)Level).Parent;
				return null;
			}
		}

		public IClassDefinition Datatype
		{
			get
			{
				if (Level is IMemberDefinition)
					return ((IMemberDefinition)Level).Datatype;
				return null;
			}
		}

		/// <summary>
		/// This is lazy, and the sequence is empty for levels that are not member definitions.
		/// </summary>
		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				if (Level is IMemberDefinition)
				{
					foreach (var modifier in ((IMemberDefinition)Level).Modifiers)
					{
						yield return modifier;
					}
				}
			}
		}

		public bool HasModifier(string name)
		{
			if (Level is IMemberDefinition)
				return ((IMemberDefinition)Level).HasModifier(name);
			return false;
		}

		public string GetModifierValue(string name)
		{
			if (Level is IMemberDefinition)
				return ((IMemberDefinition)Level).GetModifierValue(name);
			return null;
		}

		public IEnumerable<string> GetModifierValues(string name)
		{
			if (Level is IMemberDefinition)
			{
				foreach (var retVal in ((IMemberDefinition)Level).GetModifierValues(name))
				{
					yield return retVal;
				}
			}
		}

		#endregion
	}
}
