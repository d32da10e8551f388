/*
 * Holds a profile's identifier and display name, and yields the display name when the object is
 * turned into text.
 */
namespace Jalnora.Architecture.Common.Services
{
    #region Using directives.
    // ----------------------------------------------------------------------


    using Jalnora.Common.Framework;
    using Jalnora.Common.Helpers;

    using Jalnora.Architecture.Common.Parts;
    using Jalnora.Architecture.Common.Objects;

    using Jalnora.Udm.Framework;

    using Jalnora.Common.Framework.Commands;
    using Jalnora.Common.Helpers.Strings;
    using Jalnora.Common.Helpers.Xml;
    using Jalnora.Architecture.Interfaces;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.Common.Comparer;



	using Jalnora.Common.Diagnostics;

	using Jalnora.Architecture.Common.Events;
    using Jalnora.Architecture.Common.Events.Merge;

    using Jalnora.Udm.Layers.Common;


    using Jalnora.Common.Helpers.Threading;

    #endregion

    public class Profile
    {
		#region Properties
        /// <summary>
        /// Both fields start as string.Empty, and the setters accept any value, including null.
        /// </summary>
        private string _profileId = string.Empty;
		public string ProfileId
		{
			get 
			{
				return this._profileId;
			}
			set 
			{
				this._profileId = value;
			}
		}

        private string _profileDisplayName = string.Empty;
		public string ProfileDisplayName
		{
			get 
			{
				return this._profileDisplayName;
			}
			set 
			{
				this._profileDisplayName = value;
			}
		}
		#endregion

        /// <summary>
        /// Returns ProfileDisplayName rather than ProfileId, so any list or log that shows profiles
        /// through ToString shows the display name. An unset profile gives an empty string, and a
        /// null name gives null.
        /// </summary>
        public override string ToString()
        {
            return this.ProfileDisplayName;
        }
    }
}
