/*
 * Represents one action element placed in a layout, stored as a Json.NET object whose keys come
 * from the JsonProperty attributes. Configuration values such as caption, image, class, size and
 * the raw '@visible' and '@enabled' strings sit beside separately stored bool flags (HasWidth,
 * HasHeight, hasImage, IsVisible, IsEnabled). Any code that wants the values and flags to agree
 * must set both sides itself. Internal hashtables and the current-context info are created empty
 * with the instance. No member has logic, and the listed interfaces are met only through these
 * properties.
 */
using System.Collections;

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

using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.Actions;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class LayoutAction : SolneTo.SmartDevices.Extensions.Transform.UIModel.ALayoutAction, IUIElement, SolneTo.SmartDevices.Extensions.Transform.Layout._LayoutAction, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._LayoutAction, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext, SolneTo.SmartDevices.Extensions.Transform.Actions._LayoutAction, SolneTo.SmartDevices.Extensions.Transform.Actions.IActionItem
	{
		#region "Configuration Part"
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public virtual string InvisibleMode { get; set; }

		[JsonProperty(PropertyName = "@imagePosition")]
		public virtual string ImagePosition { get; set; }

		[JsonProperty(PropertyName = "@width")]
		public virtual int Width { get; set; }

		[JsonProperty(PropertyName = "@height")]
		public virtual int Height { get; set; }

		[JsonProperty(PropertyName = "@actionElement")]
		public virtual string ActionElement { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }

		/// <summary>
		/// Visible and Enabled are strings here, unlike the bool properties of the same names on
		/// ImageDefinition, so they can hold any text. IsVisible and IsEnabled below are not
		/// computed from them.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]
		public virtual string Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public virtual string Enabled { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		[JsonProperty(PropertyName = "HasWidth")]
		public virtual bool HasWidth { get; set; }

		[JsonProperty(PropertyName = "HasHeight")]
		public virtual bool HasHeight { get; set; }

		/// <summary>
		/// The serialized key is 'hasImage' with a lowercase h, unlike 'HasWidth' and 'HasHeight',
		/// so JSON written by this class uses that exact spelling.
		/// </summary>
		[JsonProperty(PropertyName = "hasImage")]
		public virtual bool HasImage { get; set; }

		[JsonProperty(PropertyName = "IsVisible")]
		public virtual bool IsVisible { get; set; }

		[JsonProperty(PropertyName = "IsEnabled")]
		public virtual bool IsEnabled { get; set; }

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

		/// <summary>
		/// CurrentContextInfo starts as a new instance per action, so two actions share one only if
		/// a caller assigns the same object to both.
		/// </summary>
		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo CurrentContextInfo { get { return _CurrentContextInfo; } set { _CurrentContextInfo = value; } }
		private SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo _CurrentContextInfo = new SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo();

		#endregion "Internal Part"

	}
}
