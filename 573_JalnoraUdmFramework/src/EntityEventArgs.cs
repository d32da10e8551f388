using System;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// Arguments for an entity event.
    /// </summary>
    public class EntityEventArgs : EventArgs
    {
        // the entity
        private Entity mEntity;
        // flags that indicate how the entity is being saved
        private SavePreferences mFlags;

        /// <summary>
        /// Gets or sets the entity.
        /// </summary>
        /// <value>The entity.</value>
        public Entity Entity
        {
            get { return mEntity; }
            set { mEntity = value; }
        }

        /// <summary>
        /// Gets or sets the flags that indicate how the entity is being saved.
        /// </summary>
        /// <value>The flags.</value>
        public SavePreferences Flags
        {
            get { return mFlags; }
            set { mFlags = value; }
        }

        /// <summary>
        /// Gets or sets the loader that takes the saved entity into the model being built.
        /// </summary>
        public UdmModelLoader ModelLoader { get; set; }

        /// <summary>
        /// Gets whether the saved entity goes to a model being built.
        /// </summary>
        public bool BuildModelLoader
        {
            get { return ModelLoader != null; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityEventArgs"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public EntityEventArgs(Entity entity)
        {
            mEntity = entity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityEventArgs"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="flags">The flags.</param>
        public EntityEventArgs(Entity entity, SavePreferences flags)
        {
            mEntity = entity;
            mFlags = flags;
        }
    }
}
