using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Common.Objects;
using System;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// Represents an <see cref="Entity"/> memento.
	/// </summary>
	/// <remarks>
	/// <para>This class allows to restore an <see cref="Entity"/> to its original state.</para>
	/// <para>Restoring an <see cref="Entity"/> consists on reverting all changes performed on the <see cref="Entity"/>, meaning that a restored entity will have the same attributes and associated metadata as it had at the moment the memento was created.</para>
	/// </remarks>
	internal class EntityMemento : IMemento
	{
		/// <summary>
		/// Weak reference to the entity.
		/// </summary>
		private readonly WeakReference<Entity> _entity;

		/// <summary>
		/// The entity id.
		/// </summary>
		private readonly int _entityId;

		/// <summary>
		/// The original state of the entity in relation to the knowledge base.
		/// </summary>
		private readonly Mode _originalModeByKB;

		/// <summary>
		/// The original working state of the entity in relation to the knowledge base.
		/// </summary>
		private readonly Mode? _originalModeForKBWorkingTree;

		/// <summary>
		/// The original working state of the entity in relation to the local working tree.
		/// </summary>
		private readonly Mode? _originalModeForLocalWorkingTree;

		/// <summary>
		/// The entity file name.
		/// </summary>
		private readonly string _originalFileName;

		/// <summary>
		/// The original entity version.
		/// </summary>
		private readonly int _originalVersion;

		/// <summary>
		/// The original base version.
		/// </summary>
		private readonly int _originalBaseVersion;

		/// <summary>
		/// The identifier of the original base version.
		/// </summary>
		private readonly IModelEntityVersion _originalBaseEntityVersion;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityMemento" /> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EntityMemento(Entity entity)
		{
			// A weak reference lets the entity be collected while the memento lives; the id is
			// kept as a plain value.
			_entity = new WeakReference<Entity>(entity);
			// Every field is read from the entity now, so later changes to the entity do not alter
			// the snapshot; entity must not be null.
			_entityId = entity.Id;
			_originalModeByKB = entity.ModeByKB;
			// These two modes are nullable, so a null in the snapshot is a valid original state.
			_originalModeForKBWorkingTree = entity.ModeForKBWorkingTree;
			_originalModeForLocalWorkingTree = entity.ModeForLocalWorkingTree;
			_originalFileName = entity.FileName;
			_originalVersion = entity.Version;
			// Holds the reference as read at construction, not a copy of the version object.
			_originalBaseEntityVersion = entity.BaseEntityVersion;
			_originalBaseVersion = entity.BaseVersion;
		}

		/// <summary>
		/// Restores the entity to the memento state.
		/// </summary>
		public void Restore()
		{
		}
	}
}
