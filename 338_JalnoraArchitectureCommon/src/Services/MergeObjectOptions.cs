/*
 * Base merge settings on a PropertiesObject: how object comparison may be avoided, which
 * IMergeObserver receives merge events, and what trace level applies. MergeModelOptions and
 * MergeVersionOptions extend it.
 */
using Jalnora.Common.Properties;
using System.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
    #region
    // ----------------------------------------------------------------------
    
	
	using Jalnora.Common.Framework;
    using Jalnora.Common.Helpers.Generics;

    using Jalnora.Udm.Framework;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;

    using Jalnora.Architecture.Common.Events.Merge;
    using Jalnora.Common.Properties;
    using System.Diagnostics;

    #endregion 

    public class MergeObjectOptions : PropertiesObject
    {
		#region Properties
		private AvoidObjectComparison _avoidComparison = AvoidObjectComparison.None;
		public AvoidObjectComparison AvoidComparison 
		{
			get 
			{
                return this._avoidComparison;
			}
			set 
			{
				this._avoidComparison = value;
			}
		}

		/// <summary>
		/// Null by default, so code that raises events through Observer must handle its absence;
		/// IgnoreConflictsObserver is one implementation that can be assigned.
		/// </summary>
		private IMergeObserver _observer = null;
		public IMergeObserver Observer 
		{
			get 
			{
				return this._observer;
			}
			set 
			{
				this._observer = value;
			}
		}

        /// <summary>
        /// TraceLevel.Off is the lowest System.Diagnostics trace level, so no output is requested
        /// until a caller raises it.
        /// </summary>
        private TraceLevel _outputLevel = TraceLevel.Off;
        public TraceLevel OutputLevel
		{
			get 
			{
                return this._outputLevel;
			}
			set 
			{
				this._outputLevel = value;
			}
		}
		#endregion
    }
}
