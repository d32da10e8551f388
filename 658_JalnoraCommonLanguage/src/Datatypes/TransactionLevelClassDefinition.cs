/*
 * Represents a transaction level as a class whose only members are its child levels, each exposed
 * as a property. The same object also serves as the property member describing itself. It uses its
 * name as type name and signature, itself as member type, and a fixed class identifier as
 * associated object type.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;


namespace Jalnora.Common.Language.Datatypes
{
	internal class TransactionLevelClassDefinition : BaseClassDefinition, IPropertyInfo
	{
		internal TransactionLevel Level { get; set; }

		public TransactionLevelClassDefinition(DatatypesManager manager, TransactionLevel level) : base(manager)
		{
			Level = level;
		}

		#region IPropertyInfo Members

		public override string Name { get { return Level.Name; } }
		public override string Namespace { get { return string.Empty; } }
		public override string FullName { get { return Level.FullType; } }
		public override bool IsPublic { get { return false; } }

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// Modifier and flags are ignored, and method or event queries yield nothing. A new
			// wrapper is made for each child level on every enumeration.
			if ((type == PEMType.Property || type == PEMType.All))
			{
				foreach (TransactionLevel level in Level.Levels)
					yield return new TransactionLevelClassDefinition(m_Manager, level);
			}
		}

		public override object TypedObject { get { return null; } }

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				yield break;
			}
		}

		private static Guid TrnLevelClass = new Guid("{B762C6A6-33C2-44fb-8812-9D729E0FD05A}");

		public override int Id { get { return 0; } }
		public override int AttributeId { get { return 0; } }
		public override RuntimeControlType Type { get { return RuntimeControlType.TransactionLevel; } }

		#endregion

		#region IMemberInfo Members

		public PEMType PEMType { get { return PEMType.Property; } }

		/// <summary>
		/// Returning this lets a caller step from a level property into that level's own child
		/// levels.
		/// </summary>
		ITypedObjectInfo IMemberInfo.Type { get { return this; } }

		public string TypeName
		{
			get { return Name; }
		}

		public string Signature
		{
			get { return Name; }
		}

		public Jalnora.Architecture.Language.MemberStatus Status
		{
			get { return Jalnora.Architecture.Language.MemberStatus.Active; }
		}

		#endregion

		#region IMemberInfo2 Members

		public Guid AssociatedObjectType
		{
			get { return TrnLevelClass; }
		}

		#endregion
	}
}
