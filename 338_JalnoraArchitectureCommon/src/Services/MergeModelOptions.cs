/*
 * Holds the settings for a model-level merge on top of MergeObjectOptions: which side wins a
 * conflict, reference items and model maps for source and target, switches for merging model and
 * environment properties, and a since-date. Each member is a plain stored value, read back
 * unchanged, never validated or derived from another. MergeVersionOptions builds on this class.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.Architecture.Common.Services
{
    #region
    // ----------------------------------------------------------------------

    using System.Collections.Generic;
	
	using Jalnora.Common.Framework;
    using Jalnora.Common.Helpers.Generics;

    using Jalnora.Udm.Framework;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.Common.Comparer;

    using Jalnora.Architecture.Common.Events.Merge;
    using Jalnora.Common.Properties;
    using Jalnora.Architecture.Common.Events;

    #endregion 

    public class MergeModelOptions : MergeObjectOptions
    {
        /// <summary>
        /// Extender método Add Property Definitions.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
        }

        #region Enums
        /// <summary>
        /// SourceModelObject is declared first and so has the underlying value 0.
        /// </summary>
        public enum OnConflictResultObject
        {
            SourceModelObject,
            TargetModelObject
        }
        #endregion 

        #region Properties
        /// <summary>
        /// new on an enum gives its zero value, so the result is SourceModelObject until a caller
        /// sets TargetModelObject.
        /// </summary>
        private OnConflictResultObject _conflictResult = new OnConflictResultObject();
        public OnConflictResultObject ConflictResult 
        { 
            get 
            { 
                return _conflictResult; 
            } 
            set 
            { 
                this._conflictResult = value; 
            } 
        }

        /// <summary>
        /// Null by default, and the assigned sequence is kept by reference, so later changes to the
        /// backing collection show through here.
        /// </summary>
        private IEnumerable<KeyValuePair<EntityKey, NodeType>> _referenceToSourceItems = null;
		public IEnumerable<KeyValuePair<EntityKey, NodeType>> ReferenceToSourceItems
		{
			get 
			{
				return this._referenceToSourceItems;
			}
			set 
			{
				this._referenceToSourceItems = value;
			}
		}

		private IEnumerable<KeyValuePair<EntityKey, NodeType>> _referenceToTargetItems = null;
		public IEnumerable<KeyValuePair<EntityKey, NodeType>> ReferenceToTargetItems
		{
			get 
			{
				return this._referenceToTargetItems;
			}
			set 
			{
				this._referenceToTargetItems = value;
			}
		}

		/// <summary>
		/// All three int-keyed model dictionaries start null, so readers must check for null before
		/// looking up a model.
		/// </summary>
		private Dictionary<int, KBModel> _referenceModels = null;
		public Dictionary<int, KBModel> ReferenceModels 
		{
			get 
			{
				return this._referenceModels;
			}
			set 
			{
				this._referenceModels = value;
			}
		}

		private Dictionary<int, KBModel> _referenceToSourceModels = null;
		public Dictionary<int, KBModel> ReferenceToSourceModels 
		{
			get 
			{
				return this._referenceToSourceModels;
			}
			set 
			{
				this._referenceToSourceModels = value;
			}
		}

		private Dictionary<int, KBModel> _referenceToTargetModels = null;
		public Dictionary<int, KBModel> ReferenceToTargetModels 
		{
			get 
			{
				return this._referenceToTargetModels;
			}
			set 
			{
				this._referenceToTargetModels = value;
			}
		}

		/// <summary>
		/// Both merge switches default to true, so model and environment properties are merged
		/// unless a caller turns them off.
		/// </summary>
		private bool _mergeModelProperties = true;
		public bool MergeModelProperties 
		{
			get 
			{
                return this._mergeModelProperties;
			}
			set 
			{
				this._mergeModelProperties = value;
			}
		}

		private bool _mergeEnvironmentProperties = true;
		public bool MergeEnvironmentProperties 
		{
			get 
			{
				return this._mergeEnvironmentProperties;
			}
			set 
			{
				this._mergeEnvironmentProperties = value;
			}
		}

		/// <summary>
		/// new DateTime() equals DateTime.MinValue, so an unset SinceDate is earlier than any other
		/// DateTime value.
		/// </summary>
		private DateTime _metadataMergeSinceDate = new DateTime();
		public DateTime SinceDate
		{
			get 
			{
                return this._metadataMergeSinceDate;
			}
			set 
			{
                this._metadataMergeSinceDate = value;
			}
		}
		#endregion
    }
}
