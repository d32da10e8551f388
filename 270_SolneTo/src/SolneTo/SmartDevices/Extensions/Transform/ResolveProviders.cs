/*
 * Holds a fixed table that maps globally provided type names to the local member each one is
 * reached through, along with whether that member must be declared. A metadata variables manager
 * sits alongside the table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWD.Common;
using Jalnora.Generators.Metadata.WWD.Common.EventHandler;
using Jalnora.Generators.Metadata.WebPanel.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ResolveProviders : MetadataVisitor
	{
		/// <summary>
		/// The keys are type names. For example, AppService is reached as "app" with no
		/// declaration, while GlobalEvents is reached as "_globalevents" and must be declared.
		/// </summary>
		private Dictionary<string, GlobalProvider> globalProvidedTypes = new Dictionary<string, GlobalProvider>()
		{
				{"EldeRen.Common.UI.Progress", new GlobalProvider("_progressService", true) },
				{"EldeRenSecurity.GAMUser", new GlobalProvider("gam", false) },
				{"AppService", new GlobalProvider("app", false) },
				{"CompositeService", new GlobalProvider("nvg", false) },
				{"GlobalEvents", new GlobalProvider("_globalevents", true) }
		};

		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
	}
	/// <summary>
	/// A table entry made of a local name and a flag that says whether that name needs a
	/// declaration.
	/// </summary>
	class GlobalProvider
	{
		public string LocalName { get; set; }
		public bool MustDeclare { get; set; }
		public GlobalProvider(string localName, bool mustDeclare)
		{
			this.LocalName = localName;
			this.MustDeclare = mustDeclare;
		}
	}
}
