/*
 * Presents each user-control definition as an extension descriptor and reads the extension feed
 * address from application settings.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Services;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.CalroRa
{
	[Guid("8AFFBD92-8A38-4a7c-A4C4-852D74D0E3F6")]
	internal class UserControlExtensionManager : IExtensionManager
	{
		#region IExtensionManager Members

		public Guid Id
		{
			// The id comes from the Guid attribute on this class.
			get { return GetType().GUID; }
		}

		public string Name
		{
			get { return "User Controls"; }
		}

		public IEnumerable<ExtensionDescriptor> GetExtensions()
		{
			foreach (ControlDefinition def in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(null))
			{
				// Each definition's version string is parsed into a VersionString, and the
				// descriptor's second text field is left empty.
				yield return new ExtensionDescriptor(def.Id, def.Name, string.Empty, def.Description, VersionString.Parse(def.Version));
			}
		}

		public string GetExtensionsFeed()
		{
			// The indexer returns null when the "UserControlsRss" key is missing from the
			// configuration.
			return ConfigurationManager.AppSettings["UserControlsRss"];
		}

		#endregion
	}
}
