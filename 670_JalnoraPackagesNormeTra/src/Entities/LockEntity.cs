/*
 * Records that one KB user holds a lock on one entity or model, together with the client KB guid
 * and UNC path given when the lock is made. Every value lives in the entity's property bag.
 * CreateLock fills those values, GetReferencesFromData exposes the user and the locked object as
 * references, and LockedEntity turns the stored key back into the object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.NormeTra.Entities
{
	[Guid("7E941FAB-7E7A-4406-AD4B-7C4FDAC5723F")]
	[KBEntityDescriptor("LockEntity")]
	internal class LockEntity : Entity
	{
		const string LOCKS = "Locks";
		const string KBUSERWITHLOCK = "KbUserWithLock";         //EntityReference
		const string OBJECTLOCKED = "ObjectLocked";           // EntityReference
		const string CLIENTKB = "ClientKbGuid";                 // Client Versions only
		const string CLIENTKBUNC = "ClientKBUNC";           // Client Versions Only

		private Guid m_ClientKBGuid = Guid.Empty;
		private string m_ClientUNC = string.Empty;

		public LockEntity(KBModel model)
			: base(model, typeof(LockEntity).GUID)
		{
			this.Name = "LockEntity";
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			propDefinition.Add(new PropDefinition(KBUSERWITHLOCK, typeof(Int32)));
			propDefinition.Add(new PropDefinition(OBJECTLOCKED, typeof(EntityKey)));
			propDefinition.Add(new PropDefinition(CLIENTKB, typeof(Guid)));
			propDefinition.Add(new PropDefinition(CLIENTKBUNC, typeof(string)));
		}

		/// <summary>
		/// Yields a weak reference to the locking user and a hard reference to the locked object;
		/// reading LockerUser here loads the user from the KB on every enumeration.
		/// </summary>
		protected override IEnumerable<EntityReference> GetReferencesFromData()
		{
			// User that locked
			yield return new EntityReference(Model, this.Key, this.LockerUser.Key, 4, ReferenceType.Weak);
			// Object
			yield return new EntityReference(Model, this.Key, this.LockedKey, 1, ReferenceType.Hard);
		}

		public new KBModel Model
		{
			get { return base.Model as KBModel; }
		}

		public EntityKey LockedKey
		{
			get
			{
				return GetPropertyValue<EntityKey>(OBJECTLOCKED);
			}
			set
			{
				SetPropertyValue(OBJECTLOCKED, new EntityKey(value));
			}
		}

		public KBUser LockerUser
		{
			get
			{
				return Model.KB.LoadKBUser(GetPropertyValue<int>(KBUSERWITHLOCK));
			}
			set
			{
				// Only value.Id is stored, so a null user throws NullReferenceException.
				SetPropertyValue(KBUSERWITHLOCK, value.Id);
			}
		}

		/// <summary>
		/// entity and user must be non-null, since their Key and Id are read while the initializer
		/// runs.
		/// </summary>
		public static LockEntity CreateLock(KBModel model, Entity entity, KBUser user, Guid clientKB, string UNC)
		{
			return new LockEntity(model)
			{
				LockedKey = entity.Key,
				LockerUser = user,
				ClientKbGuid = clientKB,
				ClientUNC = UNC
			};
		}

		public Guid ClientKbGuid
		{
			get { return GetPropertyValue<Guid>(CLIENTKB); }
			set { SetPropertyValue(CLIENTKB, value); }
		}
		public string ClientUNC
		{
			get { return GetPropertyValue<string>(CLIENTKBUNC); }
			set { SetPropertyValue(CLIENTKBUNC, value); }
		}
		internal Entity LockedEntity
		{
			get
			{
				// Keys whose type is the built-in Model type are resolved among the KB's models;
				// any other key is looked up among this model's objects.
				if (LockedKey.Type == EntityType.BuiltInType.Model)
					return this.Model.KB.Models.Get(LockedKey);
				else
					return this.Model.Objects.Get(LockedKey);
			}
		}
	}
}
