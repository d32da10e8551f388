/*
 * Grid row data for pending changes in the receive-changes preview. It wraps a TeamDevUpdateItem
 * and exposes a status text, a timestamp and an action icon chosen from its Notes.
 */
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Localization;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;
using EldeRen.TeamDevClient.Architecture.UI;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class TeamDevPreviewHelper : RcvChangesPreviewHelper
	{
		public const string STATUS = "Status";
		public const string MODIFIED_ON = "ModifiedOn";
		public TeamDevPreviewHelper()
		{
            // Every new row starts with the localized pending-update status until a caller
            // replaces it.
            Status = Messages.PendingUpdate;
		}

		/// <summary>
		/// Returns Item as the base item; IncludeReferences relies on this to match data source
		/// entries by ObjectGuid.
		/// </summary>
		public override ReceiveChangesBaseItem BaseItem
		{
			get
			{
				return Item;
			}
		}

		[LocalizedDisplayName(typeof(Messages), "Status")]
		public string Status { get; set; }

        public bool Hide { get; set; }

        /// <summary>
        /// KB-properties rows always show the modified icon. Other rows check whether Notes starts
        /// with the localized Insert, Modify or Delete text, in that order, and the first match
        /// wins. A null Notes or no match gives no icon.
        /// </summary>
        [DisplayName(" ")]
        public Bitmap ActionIcon
        {
            get
            {
                //Instance KBProperties
                if (IsKBPropertiesHelper())
                {
                    return GetModifiedIcon();
                }

                //Instance Object
                if (Notes != null)
                {
                    if (Notes.StartsWith(Messages.Insert))
                    {
                        return GetInsertedIcon();
                    }

                    if (Notes.StartsWith(Messages.Modify))
                    {
                        return GetModifiedIcon();
                    }

                    if (Notes.StartsWith(Messages.Delete))
                    {
                        return GetDeletedIcon();
                    }
                }
                return null;
            }
        }

        public TeamDevUpdateItem Item { get; set; }

		[LocalizedDisplayName(typeof(Messages), "ModifiedOn")]
		public DateTime? ModifiedOn { get; set; }
	}
}
