/*
 * Sets SQLSERVER_VERSION to 9 on every SQL Server datastore of each design model where that
 * property still has its default value, saving each changed model once. The first changed
 * datastore opens a single output section, and finally closes it with the overall result. A run
 * with no changes produces only a trace message. It applies only when Package.LastOpenGXVersionID
 * is below 6.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using System;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class DatastorePropertySQLServerVersion : BaseConversion
	{
		public override string Id
		{
			get { return "DATASTORE_PROPERTY_SQLSERVERVERSION"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			// This doubles as the marker that a section is open. Until a datastore qualifies it
			// stays null and nothing is written to output.
			string actionId = null;
			try
			{
				bool notNeeded = true;
				foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.DesignModel))
				{
					bool modelModified = false;

					foreach (GxDataStore datastore in model.GetAs<BeldeLia>().DataStores.Where(x => x.Dbms == DbmsType.SQLServer))
					{
						if (datastore.Properties.IsPropertyDefault("SQLSERVER_VERSION"))
						{
							if (actionId == null)
							{
								// The display name comes from the property definition of the first
								// qualifying datastore and is reused for the whole run.
								string displayName = datastore.Properties.GetPropertyDefinition("SQLSERVER_VERSION").DisplayName;
								actionId = Messages.FormatDatastorePropertyDefaultValueChanged(displayName);
								CommonServices.Output.StartSection(actionId);
								CommonServices.Output.AddLine(Messages.FormatDatastorePropertyDefaultValueChangedInfo(displayName, DbmsType.SQLServer));
							}
							datastore.Properties.SetPropertyValue("SQLSERVER_VERSION", "9");
							modelModified = true;
							TraceManager.InfoF($"'{datastore.Category.Name}' datastore in '{model.Name}' environment updated [{"SQLSERVER_VERSION"}={"9"}].");
						}
					}
					if (modelModified)
					{
						model.Save();
						notNeeded = false;
					}
				}
				if (notNeeded)
				{
					TraceManager.Info("No SQLServer datastore that requires a conversion was found; not need to execute conversion.");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}
			finally
			{
				// Runs even when the loop throws, so an opened section is always ended, marked
				// failed in that case.
				if (actionId != null)
					CommonServices.Output.EndSection(actionId, success);
			}
			return success;
		}

		public override bool IsApplicable => (Package.LastOpenGXVersionID < 6);
	}
}
