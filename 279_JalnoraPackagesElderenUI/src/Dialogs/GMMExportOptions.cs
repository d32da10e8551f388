/*
 * Carries a set of descriptive strings, a publish server string, a collection of object references
 * with a settings attribute, and a list of module dependencies. All members are plain
 * auto-properties with no validation, defaults or links between them, so each starts out null
 * until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class GMMExportOptions
	{
		public string ModuleName {	get; set; }
		public string Name {	get; set; }
		public string Version {	get; set; }
		public string Author {	get; set; }
		public string Owner {	get; set; }
		public string Description {	get; set; }
		public string ProjectUrl {	get; set; }
		public string ServerUrl {	get; set; }
		public string LicenseUrl {	get; set; }
		public string Tags {	get; set; }
		public string PublishServer {	get; set; }
		public KBObjectReferenceCollection Resources {	get; set; }
		/// <summary>
		/// Internal, unlike the other members, so only code in this assembly can read or set the
		/// settings that go with Resources.
		/// </summary>
		internal KBObjectReferenceSettingsAttribute ResourcesSettings {	get; set; }
		public IEnumerable<PackagedModuleDependency> ModuleDependencies {	get; set; }
	}
}
