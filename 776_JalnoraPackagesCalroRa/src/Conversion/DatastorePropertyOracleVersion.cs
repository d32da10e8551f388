/*
 * Sets ORACLE_VERSION to 9 on every Oracle datastore of each design model where that property
 * still has its default value, then saves each changed model once. One output section covers the
 * whole run. It is opened at the first datastore that changes and closed in finally with the final
 * result, so a run with no changes writes no section. It applies only when
 * Package.LastOpenGXVersionID is below 6.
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
	internal class DatastorePropertyOracleVersion : BaseConversion
	{
		public override string Id
		{
			get { return "DATASTORE_PROPERTY_ORACLEVERSION"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			// Stays null until a datastore needs changing. It also flags that a section was opened
			// and must be closed.
			string actionId = null;
			try
			{
				bool notNeeded = true;
				foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.DesignModel))
				{
					bool modelModified = false;

					foreach (GxDataStore datastore in model.GetAs<BeldeLia>().DataStores.Where(x => x.Dbms == DbmsType.Oracle))
					{
						if (datastore.Properties.IsPropertyDefault("ORACLE_VERSION"))
						{
							if (actionId == null)
							{
								// The section title and info line use the display name read from
								// the first matching datastore.
								string displayName = datastore.Properties.GetPropertyDefinition("ORACLE_VERSION").DisplayName;
								actionId = Messages.FormatDatastorePropertyDefaultValueChanged(displayName);
								CommonServices.Output.StartSection(actionId);
								CommonServices.Output.AddLine(Messages.FormatDatastorePropertyDefaultValueChangedInfo(displayName, DbmsType.Oracle));
							}
							datastore.Properties.SetPropertyValue("ORACLE_VERSION", "9");							
							modelModified = true;
							TraceManager.InfoF($"'{datastore.Category.Name}' datastore in '{model.Name}' environment updated [{"ORACLE_VERSION"}={"9"}].");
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
					TraceManager.Info("No Oracle datastore that requires a conversion was found; not need to execute conversion.");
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
				// This also closes the section after an exception. The catch block has already set
				// success to false, so the section is reported as failed.
				if (actionId != null)
					CommonServices.Output.EndSection(actionId, success);
			}
			return success;
		}

		public override bool IsApplicable => (Package.LastOpenGXVersionID < 6);
	}
}
