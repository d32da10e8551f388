/*
 * For each design model, sets ADONET_DRIVER to Microsoft on every Oracle datastore whose
 * ACCESS_TECHNO is ADONET and whose driver still has its default value. Each changed model is
 * saved once. An info line always goes to output first. When no model changes, only a trace
 * message records that. Errors are logged and reported and make the result false.
 * After90Conversion also runs this conversion.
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
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class DatastorePropertyADONet : BaseConversion
	{
		public override string Id
		{
			get { return "DATASTORE_PROPERTY_ADONET"; }
		}

		public override string Message
		{
			get { return Messages.DatastorePropertyADONetProviderDefaultValueChange; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				bool notNeeded = true;
				CommonServices.Output.AddLine(Messages.DatastorePropertyADONetProviderDefaultValueChangeInfo);
				foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.DesignModel))
				{
					bool modelModified = false;

					// Dbms is cast to DbmsType before the comparison, so only Oracle datastores
					// are examined.
					foreach (GxDataStore datastore in model.GetAs<BeldeLia>().DataStores.Where(x => (DbmsType)x.Dbms == DbmsType.Oracle))
					{
						// Only the datastore using ADO.NET connector
						// with ADONET driver property empty is modified
						if (datastore.Properties.GetPropertyValue<string>("ACCESS_TECHNO") == "ADONET")
						{
							// An explicitly set driver is left untouched, even when it is empty.
							if (datastore.Properties.IsPropertyDefault("ADONET_DRIVER"))
							{
								datastore.Properties.SetPropertyValue("ADONET_DRIVER", "Microsoft");
								modelModified = true;
								TraceManager.InfoF($"'{datastore.Category.Name}' datastore in '{model.Name}' environment updated.");
							}
						}
					}
					// One save covers all the datastores changed in a model, and saving any model
					// clears notNeeded.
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
			return success;
		}

		public override bool IsNeededFrom90 { get { return true; } }
	}
}
