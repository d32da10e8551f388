/*
 * Keeps a transaction flagged as dynamic paired with one data provider, and keeps that data
 * provider's output properties in step with the transaction's "idDynTrnExecTime" property. The
 * save hooks drive everything. A before-save on such a data provider normalizes its properties,
 * and the after-save on a data provider re-normalizes it and touches the transaction's tables. A
 * transaction after-save deletes the paired data provider when the transaction is not dynamic, or
 * finds, revives or creates it when it is. An attribute after-save touches the tables of dynamic
 * transactions reached through referencing data providers. The pairing rests on a data provider
 * Guid obtained from the transaction Guid through KBObjectHelper.GetDPGuidForDynTrn, and tables
 * are never touched while the execution time is "idDynTrnExecTime_CREATION".
 */
using System;
using System.Linq;
using System.Text;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.CalroRa.Helpers
{
	public static class DynTrnHelper
	{
		/// <summary>
		/// Only data providers flagged "idIsDynTrnDP" are handled; properties are fixed on the
		/// object about to be saved, so the "changed" result is discarded.
		/// </summary>
		internal static void DynTrnOnBeforeSave(KBObject obj)
		{
			DataProvider dp = obj as DataProvider;

			if (dp != null && dp.GetPropertyValue<bool>("idIsDynTrnDP"))
			{
				Transaction trn = (Transaction)dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN").GetKBObject(obj.Model);
				CheckSetDataproviderProperties(dp, trn);
			}
		}

		/// <summary>
		/// GetReferencesTo(1) lists what references the attribute; only data-provider sources
		/// flagged as dynamic-transaction providers lead to a table touch.
		/// </summary>
		internal static void DynTrnOnAfterSaveAtt(Attribute att)
		{
			foreach (EntityReference er in att.GetReferencesTo(1))
			{
				if (er.From.Type == ObjClass.DataProvider)
				{
					DataProvider dp = KBObject.Get(att.Model, er.From) as DataProvider;
					if (dp != null && dp.GetPropertyValue<bool>("idIsDynTrnDP"))
					{
						Transaction trn = (Transaction)dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN").GetKBObject(att.Model);
						// trn is null when the reference resolves to nothing; creation-time
						// transactions are skipped.
						if (trn != null && trn.GetPropertyValue<string>("idDynTrnExecTime") != "idDynTrnExecTime_CREATION")
						{
							TouchTables(trn);
						}
					}
				}
			}
		}

		internal static void DynTrnOnAfterSave(KBObject obj)
		{
			Transaction trn = obj as Transaction;
			if (trn != null)
			{
				bool isDynamicTransaction = trn.GetPropertyValue<bool>("idIsDynTrn");

				// A transaction that is no longer dynamic loses its paired data provider, except
				// during batch delete.
				if (!isDynamicTransaction && obj.Mode != Jalnora.Common.Mode.BatchDelete)
				{
					bool shouldTouchTable = false;

					//normalize dynamic trn
					DataProvider dp = GetDataProvider(trn, false, false);
					if (dp != null)
					{
						dp.Delete();
						// Tables are touched only if a provider was actually removed and the
						// execution time is not creation.
						shouldTouchTable = trn.GetPropertyValue<string>("idDynTrnExecTime") != "idDynTrnExecTime_CREATION";
					}

					if (shouldTouchTable)
					{
						TouchTables(trn);
					}
				}
				else if (isDynamicTransaction)
				{
					// Finds, revives or creates the provider and seeds an empty source with the
					// commented skeleton.
					GetDataProvider(trn, true, true);
				}

				// Runs after the provider has been ensured above, so its table touch follows the
				// provider's save.
				if (isDynamicTransaction && obj.Mode != Jalnora.Common.Mode.BatchDelete && trn.GetPropertyValue<string>("idDynTrnExecTime") != "idDynTrnExecTime_CREATION")
				{
					TouchTables(trn);
				}
			}
			else if (obj is DataProvider)
			{
				DataProvider dp = (DataProvider)obj;

				// Data providers are normalized only in the Base model.
				if (dp.GetPropertyValue<bool>("idIsDynTrnDP") && obj.Model.Type == ModelType.Base)
				{//normalize dataprovider
					trn = dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN").GetKBObject(obj.Model) as Transaction;
					if (CheckSetDataproviderProperties(dp, trn))
					{
						// This save re-enters the hook, but the properties now match, so the check
						// returns false and no further save follows.
						dp.Save();
					}

					TouchTables(trn);
				}
			}
		}

		/// <summary>
		/// Passes the associated table key of every level of the transaction structure to
		/// TouchTable.
		/// </summary>
		private static void TouchTables(Transaction trn)
		{
			foreach (TransactionLevel lvl in trn.Structure.GetLevels())
			{
				EvvoVo.NormalizationFunctions.TouchTable(trn.Model, lvl.AssociatedTable.Key);
			}
		}

		/// <summary>
		/// With create false it returns the existing provider (possibly null) after optional source
		/// seeding and normalization, saving only if something changed. With create true it uses
		/// the provider found by Guid, or revives the last revision of an entity with that Guid, or
		/// builds a new one, and then names, normalizes and saves it.
		/// </summary>
		private static DataProvider GetDataProvider(Transaction trn, bool create, bool setDefaultDataProvider)
		{
			Guid dpGuid = KBObjectHelper.GetDPGuidForDynTrn(trn.Guid);

			DataProvider dp = DataProvider.Get(trn.Model, dpGuid);
			if (!create)
			{
				bool shouldSave = false;
				if (dp != null)
				{
					if (setDefaultDataProvider)
					{
						SetDefaultDataproviderSource(dp, trn);
						shouldSave = true;
					}
					// Either a seeded source or a property change is enough to trigger the save.
					shouldSave |= CheckSetDataproviderProperties(dp, trn);
				}
				if (shouldSave)
				{
					dp.Save();
				}
				return dp;
			}

			if (dp == null)
			{
				// The Guid is known to the KB although no data provider carries it in this model,
				// so its latest revision is loaded.
				Entity existing = trn.KB.GetEntity(dpGuid);
				if (existing != null)
				{
					LastRevisionHelper helper = new LastRevisionHelper(trn.Model, existing.Key);
					dp = helper.GetLastRevision() as DataProvider;
				}

				if (dp != null)
				{
					if (setDefaultDataProvider)
					{
						SetDefaultDataproviderSource(dp, trn);
					}
					// After a successful activation the provider is reloaded by Id, so later edits
					// act on the active instance; if activation fails, a new provider is built
					// below.
					if (BLServices.KnowledgeManager.SetAsActive(trn.Model, dp))
					{
						dp = DataProvider.Get(trn.Model, dp.Id);
						if (CheckSetDataproviderProperties(dp, trn))
						{
							dp.Save();
						}
						return dp;
					}
				}

				dp = new DataProvider(trn.Model);
				dp.Guid = dpGuid;
				dp.Parent = trn;
			}

			// For a transaction "Invoice" the names tried are Invoice_DataProvider, then
			// Invoice_DataProvider1, Invoice_DataProvider2, and so on. The loop stops at the first
			// free name, or at a name already held by the provider with the same Guid. An
			// exception leaves existingDataProvider at its previous value, so the loop continues
			// only if the previous name was taken.
			string firstName = trn.Name + "_DataProvider";
			int i = 0;
			DataProvider existingDataProvider = null;
			string name;
			do
			{
				name = i == 0 ? firstName : firstName + i.ToString();
				QualifiedName qName = new QualifiedName(trn.Module, name);
				try
				{
					existingDataProvider = DataProvider.Get(trn.Model, qName);
					if (existingDataProvider != null && existingDataProvider.Guid == dpGuid)
					{
						dp = existingDataProvider;
						break;
					}
				}
				catch { }
				i++;
			} while (existingDataProvider != null);

			dp.Name = name;

			if (setDefaultDataProvider)
			{
				SetDefaultDataproviderSource(dp, trn);
			}
			// The result is not needed because the save below is unconditional.
			CheckSetDataproviderProperties(dp, trn);
			dp.Save();

			return dp;
		}

		/// <summary>
		/// At creation time the provider must output a collection of the transaction's SDT, be
		/// main, keep GenerateObject at its default and use the collection name. Otherwise
		/// GenerateObject is false and the four output properties are back at their defaults. In
		/// both cases the transaction must be the parent; returns true when anything changed,
		/// leaving the save to the caller.
		/// </summary>
		private static bool CheckSetDataproviderProperties(DataProvider dp, Transaction trn)
		{
			bool shouldSave = false;

			if (trn.GetPropertyValue<string>("idDynTrnExecTime") == "idDynTrnExecTime_CREATION")
			{
				string name = CollectionName(trn);
				// Any single mismatch rewrites all five properties together.
				if (KBObjectReference.IsNone(dp.GetPropertyValue<DataProviderOutputReference>("OutputSDT")) ||
					!dp.GetPropertyValue<bool>("OutputCollection") ||
					!dp.GetPropertyValue<bool>("IsMain") ||
					!dp.IsPropertyDefault("GenerateObject") ||
					!name.Equals(dp.GetPropertyValue<string>("OutputCollectionName")))
				{
					dp.SetPropertyValue("OutputSDT", new DataProviderOutputReference(trn));
					dp.SetPropertyValue("OutputCollection", true);
					dp.SetPropertyValue("IsMain", true);
					dp.SetPropertyValue("OutputCollectionName", name);
					dp.ResetProperty("GenerateObject");
					shouldSave = true;
				}
			}

			else if (dp.GetPropertyValue<bool>("GenerateObject") ||
				!dp.IsPropertyDefault("IsMain") ||
				!dp.IsPropertyDefault("OutputSDT") ||
				!dp.IsPropertyDefault("OutputCollection") ||
				!dp.IsPropertyDefault("OutputCollectionName"))
			{
				dp.SetPropertyValue("GenerateObject", false);
				dp.ResetProperty("IsMain");
				dp.ResetProperty("OutputSDT");
				dp.ResetProperty("OutputCollection");
				dp.ResetProperty("OutputCollectionName");
				shouldSave = true;
			}

			// The parent is checked in either mode.
			if (dp.ParentKey != trn.Key)
			{
				dp.Parent = trn;
				shouldSave = true;
			}

			return shouldSave;
		}

		/// <summary>
		/// For "Invoice" this gives "InvoiceCollection"; it is used both for the property and for
		/// the default source header.
		/// </summary>
		private static string CollectionName(Transaction trn)
		{
			return trn.Name + "Collection";
		}

		private static void SetDefaultDataproviderSource(DataProvider dataProvider, Transaction trn)
		{
			if (string.IsNullOrEmpty(dataProvider.DataProviderSource.Source.Trim()))
			{
				StringBuilder source = new StringBuilder();
				source.AppendLine("/*").Append(CollectionName(trn)).AppendLine("{");
				SetDefaultDataproviderSource(source, trn.Structure.Root, "\t");
				source.AppendLine("}").AppendLine("*/");
				dataProvider.DataProviderSource.Source = source.ToString();
			}
		}

		/// <summary>
		/// Writes the level type and a brace, then "Name = " for each attribute that is neither
		/// inferred nor a formula. Each nested level is written by its name and a brace and then
		/// recursed into, so it also prints its own type block; indentation grows by one tab per
		/// level.
		/// </summary>
		private static void SetDefaultDataproviderSource(StringBuilder source, TransactionLevel lvl, string spacing)
		{
			source.Append(spacing).AppendLine(lvl.Type);
			source.Append(spacing).AppendLine("{");
			string attsNames = spacing + "\t";
			foreach (TransactionAttribute att in lvl.Attributes)
			{
				if (att != null && !lvl.InferredAttributes.Contains(att) && !att.TableAttribute.IsFormula)
				{
					source.Append(attsNames).Append(att.Name).AppendLine(" = ");
				}
			}

			foreach (TransactionLevel lvl2 in lvl.Levels)
			{
				source.Append(attsNames).AppendLine(lvl2.Name);
				source.Append(attsNames).AppendLine("{");
				SetDefaultDataproviderSource(source, lvl2, attsNames + "\t");
				source.Append(attsNames).AppendLine("}");
			}
			source.Append(spacing).AppendLine("}");
		}

		/// <summary>
		/// Subclasses Entity only to reach KB and Model; GetLastRevision loads the last version
		/// listed as of now for the key, or returns null when none is listed.
		/// </summary>
		class LastRevisionHelper : Entity
		{
			private readonly EntityKey m_Key;
			public LastRevisionHelper(KBModel model, EntityKey key)
				: base(model, key.Type)
			{
				m_Key = key;
			}

			public KBObject GetLastRevision()
			{
				Entity last = KB.GetEntityVersionsByKeyModelTimestamp(m_Key, Model, DateTime.UtcNow).LastOrDefault();
				if (last != null)
				{
					return ((KBModel)Model).Objects.GetVersion(m_Key, last.VersionId);
				}

				return null;
			}
		}
	}
}
