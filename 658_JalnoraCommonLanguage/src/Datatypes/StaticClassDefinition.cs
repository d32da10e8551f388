/*
 * Presents the static side of an external class. Identity, control data and the typed object are
 * forwarded unchanged from the wrapped ExternalClassDefinition, while member listings are narrowed
 * to static members. HasInfo reports whether that narrowed listing has at least one entry.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Datatypes
{
	internal class StaticClassDefinition : BaseClassDefinition
	{
		private ExternalClassDefinition m_Definition;

		public StaticClassDefinition(DatatypesManager manager, ExternalClassDefinition definition) : base(manager)
		{
			this.m_Definition = definition;
		}

		public override string Name
		{
			get { return this.m_Definition.Name; }
		}

		public override string Namespace
		{
			get { return this.m_Definition.Namespace; }
		}

		public override string FullName
		{
			get { return this.m_Definition.FullName; }
		}

		public override bool IsBasicType
		{
			get { return this.m_Definition.IsBasicType; }
		}

		public override bool IsPublic
		{
			get { return this.m_Definition.IsPublic; }
		}

		public override bool HasInfo(PEMType type, PEMModifier modifier)
		{
			// Stops at the first member found, so the listing is never fully enumerated.
			foreach (IMemberInfo member in this.GetPEMsByType(type, modifier)) { return true; }
			return false;
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return this.GetPEMsByType(type, modifier, PEMFlags.OnlyPublic);
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// The caller's modifier is ignored and PEMModifier.Static is passed instead, so any
			// request returns only the wrapped class's static members.
			foreach (IMemberInfo member in this.m_Definition.GetPEMsByType(type, PEMModifier.Static, flags)) { yield return member; }
		}

		public override object TypedObject
		{
			get { return this.m_Definition.TypedObject; }
		}

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get { throw new System.Exception("The method or operation is not implemented."); }
		}

		public override int Id
		{
			get { return this.m_Definition.Id; }
		}

		public override int AttributeId
		{
			get { return this.m_Definition.AttributeId; }
		}

		public override RuntimeControlType Type
		{
			get { return this.m_Definition.Type; }
		}
	}
}
