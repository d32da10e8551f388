/*
 * Grid row data for locked objects: a check box column with a blank header, the object's Guid, and
 * a timestamp shown under the localized "LockedOn" caption.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Localization;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;
using EldeRen.TeamDevClient.Architecture.UI;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System;
using System.ComponentModel;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class TeamDevLockHelper : TeamDevEntityHelper
	{
		[DisplayName(" ")]
		public bool Include { get; set; }

		/// <summary>
		/// The setter is internal, so only code in this assembly can set the timestamp; grid
		/// editing through the public surface can't change it.
		/// </summary>
		[LocalizedDisplayName(typeof(Messages), "LockedOn")]
		public DateTime ModifiedOn { get; internal set; }

        public Guid ObjectGuid { get; set; }
    }
}
