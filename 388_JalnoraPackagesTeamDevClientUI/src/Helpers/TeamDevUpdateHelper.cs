/*
 * Grid row data for an update result. It holds the KBObject, notes, message pairs and a state, and
 * derives two images: a status icon from UpdateState and an action icon from Notes.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using EldeRen.TeamDevClient.Architecture.UI;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class TeamDevUpdateHelper : TeamDevBaseHelper
	{
		public const string ITEM = "Item";
		public const string NOTES = "Notes";
		public const string STATE = "UpdateState";
		public const string STATUS = "Status";

		/// <summary>
		/// The three status bitmaps are converted once and shared by every instance, so a row only
		/// stores a reference to one of them.
		/// </summary>
		static readonly Image m_StatusOK = GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.StatusOk);
		static readonly Image m_StatusWarning = GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.StatusWarning);
		static readonly Image m_StatusError = GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.StatusError);

		State m_UpdateState;

		public TeamDevUpdateHelper()
		{
			// Messages starts as an empty list, so callers can check Any() or add items without a
			// null check unless it is later set to null.
			Messages = new List<KeyValuePair<string, string>>();
		}

		[DisplayName(" ")]
		public Image StatusImage { get; private set; }

		[Browsable(false)]
		public State UpdateState {
			get
			{
				return m_UpdateState;
			}
			// StatusImage is only set here. A value outside the three enum members leaves the
			// previous image, and a new row shows none until UpdateState is first assigned.
			set
			{
				m_UpdateState = value;
				switch (value)
				{
					case State.OK:
						StatusImage = m_StatusOK;
						break;
					case State.Warning:
						StatusImage = m_StatusWarning;
						break;
					case State.Error:
						StatusImage = m_StatusError;
						break;
				}
			}
		}

		[LocalizedDisplayName(typeof(Messages), "Notes")]
		public string Notes { get; set; }

		public bool Hide { get; set; }

		[DisplayName(" ")]
		public Image ActionIcon
		{
			get
			{
				// Notes must equal the Mode member name exactly (for example "Insert"); this is a
				// whole-string match, not a prefix test. Any other text gives no icon.
				if (Notes == Mode.Insert.ToString())
				{
					return GetInsertedIcon();
				}
				else if (Notes == Mode.Modified.ToString())
				{
					return GetModifiedIcon();
				}
				else if (Notes == Mode.Delete.ToString())
				{
					return GetDeletedIcon();
				}
				return null;
			}
		}

		public KBObject Item { get; set; }

		public IList<KeyValuePair<string, string>> Messages { get; set; }

		public enum State
		{
			OK,
			Warning,
			Error
		}

	}
}
