/*
 * Describes an image control for Json.NET serialization. It pairs configuration values read from
 * '@'-prefixed keys (image, class, visibility, label placement) with internal data held alongside
 * them. The two hashtables, the state-management info and the current-context info are created
 * with the object, so a fresh instance holds no null for them unless a caller assigns one. The
 * class lists many interfaces from the transform namespaces, and as shown it meets them only
 * through these public virtual properties, with no methods of its own. WWCellLayout_Image holds
 * one of these as its image content.
 */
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

using System.Collections;

using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class ImageDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.AImageElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UIModel._ImageDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.IControlDataBinding, SolneTo.SmartDevices.Extensions.Transform.Layout.ALayoutImageDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout._ImageDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._ImageDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext
	{
		#region "Configuration Part"
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@AutoGrow")]
		public virtual bool AutoGrow { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public virtual bool Enabled { get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public virtual string InvisibleMode { get; set; }

		[JsonProperty(PropertyName = "@labelPosition")]
		public virtual string LabelPosition { get; set; }

		[JsonProperty(PropertyName = "@labelCaption")]
		public virtual string LabelCaption { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// AlternateText, like the non-'@' members around it, is serialized under exactly its own
		/// name, 'AlternateText'. LabelPosition and LabelCaption above are free strings with no
		/// allowed set enforced.
		/// </summary>
		[JsonProperty(PropertyName = "AlternateText")]
		public virtual string AlternateText { get; set; }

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
		/// StateManagementInfo and CurrentContextInfo are each created once per instance. Replacing
		/// one through its setter drops the original object, and any other holder of the old
		/// reference keeps seeing the old one.
		/// </summary>
		[JsonProperty(PropertyName = "StateManagementInfo")]
		public virtual ControlStateInfo StateManagementInfo { get { return _StateManagementInfo; } set { _StateManagementInfo = value; } }
		private ControlStateInfo _StateManagementInfo = new ControlStateInfo();

		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo CurrentContextInfo { get { return _CurrentContextInfo; } set { _CurrentContextInfo = value; } }
		private SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo _CurrentContextInfo = new SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo();

		#endregion "Internal Part"

	}
}
