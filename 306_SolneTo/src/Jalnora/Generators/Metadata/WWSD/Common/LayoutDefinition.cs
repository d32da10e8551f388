/*
 * Models one layout of a form as a Json.NET object. It holds type, orientation and platform
 * strings, the root table, the action bar and the action groups, plus internal UI model data. The
 * table, action bar and action group objects are created with the layout, so a new instance
 * already has an empty tree that deserialization or later code can fill in. Nothing here enforces
 * allowed values for Type, Orientation or Platform; they are stored as given.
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

using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.GXApp.Common.ControlExpression;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class LayoutDefinition: SolneTo.SmartDevices.Extensions.Transform.UIModel.AFormElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UIModel._LayoutDefinition, SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants._LayoutDefinition, Jalnora.Generators.Metadata.GXApp.Common.ControlExpression._LayoutDefinition
	{
		#region "Configuration Part"
		[JsonProperty(PropertyName = "@Type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "@Orientation")]
		public virtual string Orientation { get; set; }

		[JsonProperty(PropertyName = "@Platform")]
		public virtual string Platform { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		/// <summary>
		/// Table holds a single TableDefinition here, while TabularGridDefinition keeps a list
		/// under the same 'table' key. Code that handles both classes must tell the two shapes
		/// apart.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual TableDefinition Table { get { return _Table; } set { _Table = value; } }
		private TableDefinition _Table = new TableDefinition();

		/// <summary>
		/// ActionBar is an ActionBarDefinition, so a layout's action bar carries its own Action
		/// list and hashtables from the moment the layout is built.
		/// </summary>
		[JsonProperty(PropertyName = "actionBar")]
		public virtual ActionBarDefinition ActionBar { get { return _ActionBar; } set { _ActionBar = value; } }
		private ActionBarDefinition _ActionBar = new ActionBarDefinition();

		[JsonProperty(PropertyName = "actionGroups")]
		public virtual ActionGroupDefinition ActionGroups { get { return _ActionGroups; } set { _ActionGroups = value; } }
		private ActionGroupDefinition _ActionGroups = new ActionGroupDefinition();

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// LayoutId is a separate string from UIElementLayoutId above, and nothing here copies one
		/// into the other.
		/// </summary>
		[JsonProperty(PropertyName = "LayoutId")]
		public virtual string LayoutId { get; set; }

		#endregion

		#region "Internal Part"

		#region UIModel

		/// <summary>
		/// UIModelInfo and UIActionsInfo are untyped Hashtables, so any key or value type can be
		/// stored, and callers must cast what they read back.
		/// </summary>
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
		/// The binding-initialization list starts empty. It keeps entries in the order they are
		/// added, which is also the order Json.NET writes them.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelBindingsInitialization")]
		public virtual List<SolneTo.SmartDevices.Extensions.Transform.UIModel.ContainerBindingInitialization> UIModelBindingsInitialization { get { return _UIModelBindingsInitialization; } set { _UIModelBindingsInitialization = value; } }
		private List<SolneTo.SmartDevices.Extensions.Transform.UIModel.ContainerBindingInitialization> _UIModelBindingsInitialization = new List<SolneTo.SmartDevices.Extensions.Transform.UIModel.ContainerBindingInitialization>();

		#endregion "Internal Part"

	}
}
