using System;
using Jalnora.Common;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// An entity output record stored by UDM.
    /// </summary>
    public class EntityOutput
    {
        private EntityKey _entityKey;
        private int _versionId;
        private int _outputTypeId;
        private int _outputTypeVersion;
        /// <summary>
        /// Time of the last change at which the output was generated, stored next to the output
        /// type and version.
        /// </summary>
        private DateTime _outputTimestamp;
        private BinaryStream _data;

        public EntityOutput()
        {
        }

        /// <summary>
        /// An output of the entity, of the type and version, stored at the time given.
        /// </summary>
        public EntityOutput(Model model, EntityKey key, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp)
        {
            _entityKey = key;
            _outputTypeId = outputTypeId;
            _outputTypeVersion = outputTypeVersion;
            _outputTimestamp = outputTimestamp;
        }

        /// <summary>
        /// Gets or sets the key of the output's entity.
        /// </summary>
        /// <value>The key of the output's entity.</value>
        public EntityKey Key
        {
            get
            {
                return _entityKey;
            }
            set
            {
                _entityKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the entity version under which the output is stored.
        /// </summary>
        /// <value>The entity version under which the output is stored.</value>
        public int VersionId
        {
            get
            {
                return _versionId;
            }
            set
            {
                _versionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the output type id.
        /// </summary>
        /// <value>The id that identifies the output type.</value>
        public int OutputTypeId
        {
            get
            {
                return _outputTypeId;
            }
            set
            {
                _outputTypeId = value;
            }
        }

        /// <summary>
        /// Gets or sets the output type version.
        /// </summary>
        /// <value>The output type version.</value>
        public int OutputTypeVersion
        {
            get
            {
                return _outputTypeVersion;
            }
            set
            {
                _outputTypeVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the last modified date when the output was generated.
        /// </summary>
        /// <value>The last modified date when the output was generated.</value>
        public DateTime OutputTimestamp
        {
            get
            {
                return _outputTimestamp;
            }
            set
            {
                _outputTimestamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public BinaryStream Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
