/*
 * Carries one export entry as three values: an IExportItem, its EntityKey and a KBObject. Each is
 * stored and returned as given, with no checks.
 */
namespace Jalnora.Architecture.Common.Services
{
    #region Using directives.
    // ----------------------------------------------------------------------

    using System;

    using Jalnora.Common.Framework;
    using Jalnora.Udm.Framework;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;

    using Jalnora.Udm.Layers.Common;

    using Jalnora.Common.Properties;
    using Jalnora.Architecture.Interfaces;

    #endregion

    #region ExportImportHelper
    public class ExportItemHelper
    {
        #region Properties
        /// <summary>
        /// All three fields start null, and nothing keeps Item, Key and Object consistent with each
        /// other, so callers must set every one they later read.
        /// </summary>
        private IExportItem _item = null;
		public IExportItem Item 
		{
      get
      {
				return this._item;
      }
		  set 
		  {
			  this._item = value;
      }
		}

		private EntityKey _key = null;
		public EntityKey Key 
		{
			get 
			{
				return this._key;
			}
			set 
			{
				this._key = value;
			}
		}

		private KBObject _object = null;
		public KBObject Object
		{
			get
			{
				return this._object;
			}
			set
			{
				this._object = value;
			}
		}
		#endregion
    }
    #endregion
}
