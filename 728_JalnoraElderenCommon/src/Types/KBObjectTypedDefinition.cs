/*
 * Base type descriptor for knowledge-base objects. It stores name, namespace, object type and
 * optionally id, routes the shorter member queries to the abstract GetPEMsByType with the Editable
 * flags, and finds the described object either by id or by qualified name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Elderen.Common.Types
{
	public abstract class KBObjectTypedDefinition : ITypedObjectInfo
	{
		protected int ObjId { get; private set; }
		protected Guid ObjType { get; private set; }
		public KBModel Model { get; private set; }

		/// <summary>
		/// Chains to the name-based constructor, then sets the id and overwrites Model with the
		/// object's own model.
		/// </summary>
		public KBObjectTypedDefinition(KBObject obj)
			: this(obj.Module, obj.Name, obj.Type)
		{
			ObjId = obj.Id;
			Model = obj.Model;
		}

		/// <summary>
		/// With a null parent, Model and Namespace remain null.
		/// </summary>
		public KBObjectTypedDefinition(Module parent, string name, Guid type)
		{
			Name = name;
			ObjType = type;
			if (parent != null)
			{
				Model = parent.Model;
				Namespace = parent.QualifiedName.ToString();
			}
		}

		public virtual bool IsBasicType
		{
			get { return false; }
		}
		public virtual bool IsPublic
		{
			get { return false; }
		}

		public virtual string TypeId
		{
			get { return ObjId.ToString(); }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			// Stops at the first member, so only one item is produced from the enumeration.
			foreach (IMemberInfo mi in GetPEMsByType(type, modifier))
				return true;
			return false;
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			return GetPEMsByType(PEMType.Any, PEMModifier.Any);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.Editable);
		}

		public abstract IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags);

		public virtual object TypedObject
		{
			get
			{
				// Descriptors built without an object have ObjId 0, so they are found by
				// namespace-qualified name, or by type-qualified name when there is no namespace.
				if (ObjId <= 0)
					return Model.Objects.Get(ObjType, Namespace == null ? new QualifiedName(ObjType, Name) : new QualifiedName(Namespace, Name));
				return Model.Objects.Get(ObjType, ObjId);
			}
		}

		public string Name { get; private set; }

		public string Namespace { get; private set; }

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}
	}
}
