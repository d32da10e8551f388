/*
 * Extends MergeModelOptions with a single CreateBackup switch and otherwise inherits every setting
 * unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
    #region
    // ----------------------------------------------------------------------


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

    public class MergeVersionOptions : MergeModelOptions
    {
        /// <summary>
        /// Extender método Add Property Definitions.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
        }

		#region Properties
		/// <summary>
		/// Defaults to true, so a backup is requested unless a caller sets this to false.
		/// </summary>
		private bool _createBackup = true;
		public bool CreateBackup 
		{
			get 
			{
                return this._createBackup;
			}
			set 
			{
				this._createBackup = value;
			}
		}
		#endregion
    }
}
