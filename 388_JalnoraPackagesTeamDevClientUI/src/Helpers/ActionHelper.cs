/*
 * Holds one revision action for display, with its Key, Guid and action text, and picks an icon
 * from that text. Action turns an empty value or "Unknown" into an empty string. ActionIcon
 * compares that text with the Insert, Update and Delete mode names and returns null for any other
 * value. The Browsable(false) attributes keep RevisionAction and HighLight out of the displayed
 * properties.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Udm.Framework;

using System;
using System.ComponentModel;
using System.Drawing;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Mode = Jalnora.Common.Mode;


namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class ActionHelper : TeamDevBaseHelper
	{
		#region Fields

		public const string GUID = "Guid";
		public const string KEY = "Key";
		public const string ACTION = "Action";

		string m_Action = "";
		#endregion

		#region Properties
		[Browsable(false)]
		public IRevisionAction RevisionAction { get; set; }
		public EntityKey Key { get; set; }
		public Guid Guid { get; set; }

		[LocalizedDisplayName(typeof(Messages), "Action")]
		public string Action
		{
			get
			{
				if (String.IsNullOrEmpty(m_Action) || m_Action.Equals("Unknown"))
					return "";
				else
					return m_Action;
			}
			set { m_Action = value; }
		}

		public Bitmap ActionIcon
		{
			get
			{
				if (Action == Mode.Insert.ToString())
				{
					return GetInsertedIcon();
				}
				else if (Action == Mode.Update.ToString())
				{
					// An update shows the force-edit icon only when the current model uses server
					// locks and the team-development service reports Key as force-edited; every
					// other update gets the plain modified icon.
					if (UIServices.KB.CurrentModel.GetServerLockModel() && UIServices.TeamDevClient.IsForceEdit(Key))
						return GetForceEditModifiedIcon();
					else
						return GetModifiedIcon();
				}
				else if (Action == Mode.Delete.ToString())
				{
					return GetDeletedIcon();
				}
				else
				{
					return null;
				}
			}
		}

		[Browsable(false)]
		public bool HighLight
		{
			get;
			set;
		}
		#endregion
	}
}
