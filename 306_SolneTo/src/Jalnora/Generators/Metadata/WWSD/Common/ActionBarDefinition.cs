/*
 * Holds an action bar's settings as a Json.NET-serializable object. Each public property is
 * written and read under the key given in its JsonProperty attribute. The list and hashtable
 * members start as empty instances, so callers can add to them without a null check. Settings such
 * as the control name, the application bar classes and the header-row flags are plain values with
 * no logic behind them. The ActionItem entries sit in the Action list, and two untyped hashtables
 * carry extra UI model and UI action data. No member validates or derives anything, so each value
 * is whatever the caller or the deserializer last assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Collections;

using Jalnora.Generators.Tools;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Extensions;

using Newtonsoft.Json;

using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class ActionBarDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.AActionBarDefinition, IUIElement, SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar.AActionBarHeaderRowPattern
	{
		#region "Configuration Part"
		[JsonProperty(PropertyName = "@showApplicationBars")]
		public virtual bool ShowApplicationBars { get; set; }

		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@applicationBarsClass")]
		public virtual string ApplicationBarsClass { get; set; }

		[JsonProperty(PropertyName = "@controlType")]
		public virtual string ControlType { get; set; }

		/// <summary>
		/// Assigning null through the setter replaces the empty default list, and code that later
		/// adds items would then meet null. Under Json.NET's default object-creation handling,
		/// items read from the 'action' array are added to the list created here.
		/// </summary>
		[JsonProperty(PropertyName = "action")]
		public virtual List<ActionItem> Action { get { return _Action; } set { _Action = value; } }
		private List<ActionItem> _Action = new List<ActionItem>();

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// EnableHeaderRowPattern and HeaderRowApplicationBarsClass are independent. The class
		/// string is kept even when the flag is false, which is its default.
		/// </summary>
		[JsonProperty(PropertyName = "EnableHeaderRowPattern")]
		public virtual bool EnableHeaderRowPattern { get; set; }

		[JsonProperty(PropertyName = "HeaderRowApplicationBarsClass")]
		public virtual string HeaderRowApplicationBarsClass { get; set; }

		[JsonProperty(PropertyName = "HideBackButton")]
		public virtual bool HideBackButton { get; set; }

		#endregion

		#region "Internal Part"

		#region UIModel

		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo { get { return _UIModelInfo; } set { _UIModelInfo = value; } }
		private System.Collections.Hashtable _UIModelInfo = new System.Collections.Hashtable();
		#endregion UIModel

		#region UIActions

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo { get { return _UIActionsInfo; } set { _UIActionsInfo = value; } }
		private System.Collections.Hashtable _UIActionsInfo = new System.Collections.Hashtable();
		#endregion UIActions

		#endregion "Internal Part"

	}
}
