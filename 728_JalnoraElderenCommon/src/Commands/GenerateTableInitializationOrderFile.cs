/*
 * Gathers data providers flagged "idIsDynTrnDP", merges in those listed in an existing
 * DynTrnInitializers.xml under the web target path, and keeps those whose transaction runs at
 * creation. It then writes them back to that file in dependency order and runs data initialization
 * for the model. DefineInitializationOrder maps each table to the initializers whose transaction
 * defines it. It links every initializer to the initializers defining tables it reads, then emits
 * them with a queue-based topological sort, dropping edges into one cycle member whenever only
 * cycles remain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands;

public class GenerateTableInitializationOrderFile : Jalnora.Common.Framework.Commands.IGxCommand, Jalnora.Common.Framework.Commands.IGXCommandRequired
{
	private readonly DevelopmentWorkingSet m_ModelSet;
	private readonly IObjectListCommand m_ObjectListCommand;

	public GenerateTableInitializationOrderFile(DevelopmentWorkingSet modelSet, IObjectListCommand objectListCommand)
	{
		m_ModelSet = modelSet;
		m_ObjectListCommand = objectListCommand;
	}

	public Jalnora.Common.Framework.Commands.CommandKey Key
	{
		get
		{
			return default(Jalnora.Common.Framework.Commands.CommandKey);
		}
	}

	public bool Do()
	{
		IList<DataProvider> paramDataProviders;
		// With no command the list starts empty, so only providers read from the file can survive;
		// with a null selection every flagged provider in the model is taken.
		if (m_ObjectListCommand == null)
		{
			paramDataProviders = Array.Empty<DataProvider>();
		}
		else if (m_ObjectListCommand.ObjectsToSpecify != null)
		{
			paramDataProviders = m_ObjectListCommand.ObjectsToSpecify
				.Where((EntityKey key) => key.Type == ObjClass.DataProvider)
				.Select((EntityKey key) => new { key, dp = DataProvider.Get(m_ModelSet.WorkingModel, key.Id) })
				.Where(a => a.dp.GetPropertyValue<bool>("idIsDynTrnDP"))
				.Select(a => a.dp)
				.ToList();
		}
		else
		{
			paramDataProviders = m_ModelSet.WorkingModel.Objects.GetByPropertyValue("idIsDynTrnDP", true).OfType<DataProvider>().ToList();
		}
		var path = Path.Combine(m_ModelSet.WorkingModel.GetAs<BeldeLia>().WebTargetFullPath, "DynTrnInitializers.xml");
		if (File.Exists(path))
		{
			try
			{
				using (var readStream = File.OpenRead(path))
				using (var reader = XmlReader.Create(readStream))
				{
					bool hasValidRoot = reader.ReadToDescendant("Objects");
					if (hasValidRoot && reader.ReadToDescendant("Object"))
					{
						// Seeded with the current providers so file entries only add new ones;
						// paramDataProviders is replaced only after the loop, so a malformed Guid
						// or XML error leaves it as it was.
						var readInitializers = paramDataProviders.ToDictionary((DataProvider dp) => dp.Guid);
						do
						{
							string guidStr = reader.GetAttribute("Guid");
							if (!string.IsNullOrEmpty(guidStr))
							{
								var guid = new Guid(guidStr);
								if (!readInitializers.ContainsKey(guid))
								{
									DataProvider initializer = DataProvider.Get(m_ModelSet.WorkingModel, guid);
									if (initializer != null && initializer.GetPropertyValue<bool>("idIsDynTrnDP"))
									{
										readInitializers.Add(guid, initializer);
									}
								}
							}
						} while (reader.ReadToNextSibling("Object"));
						// Example: two selected providers plus one more from the file gives 3 > 2,
						// so the list becomes all three.
						if (readInitializers.Count > paramDataProviders.Count)
						{
							paramDataProviders = readInitializers.Values.ToList();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
		// A provider with no transaction reference, an unresolved transaction or another execution
		// time compares unequal and is dropped.
		paramDataProviders = paramDataProviders
			.Select((DataProvider dp) => new
			{
				dp,
				trn = dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN")?.GetKBObject(dp.Model)
			})
			.Where(a => a.trn?.GetPropertyValue<string>("idDynTrnExecTime") == "idDynTrnExecTime_CREATION")
			.Select(a => a.dp)
			.ToList();
		// Nothing is written and initialization is skipped, leaving any existing file untouched.
		if (!paramDataProviders.Any())
		{
			return true;
		}
		try
		{
			// File.Create overwrites the file; the ordering below runs lazily inside this try, so
			// its exceptions are reported here and make Do return false.
			using (var stream = File.Create(path))
			using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = System.Text.Encoding.UTF8, Indent = true }))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("Objects");
				foreach (DataProvider initializer in DefineInitializationOrder(paramDataProviders))
				{
					writer.WriteStartElement("Object");
					writer.WriteAttributeString("Name", initializer.GetSignificantQualifiedNameString());
					writer.WriteAttributeString("Guid", initializer.Guid.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
		}
		catch (Exception ex)
		{
			CommonServices.Output.AddErrorLine(ex);
			return false;
		}
		return CalroRaServices.Run.InitializeData(m_ModelSet.WorkingModel);
	}

	public bool Undo()
	{
		throw new NotSupportedException();
	}

	public static IEnumerable<DataProvider> DefineInitializationOrder(IEnumerable<DataProvider> initializers)
	{
		// Keyed by Id; a duplicate Id throws on first enumeration.
		var initializersById = initializers.ToDictionary((DataProvider dp) => dp.Id, (DataProvider dp) => dp);
		var initializersPerTable = new Dictionary<int, List<int>>();
		var initializersToRemove = new List<int>();
		foreach (var initializer in initializersById.Values)
		{
			// An initializer is kept only if the transaction found from its Guid is dynamic and
			// its "idDynTrnDP" points back at this provider; the rest are removed below.
			var trnGuid = KBObjectHelper.GetDPGuidForDynTrn(initializer.Guid);
			var trn = Transaction.Get(initializer.Model, trnGuid);
			if (trn != null && trn.GetPropertyValue<bool>("idIsDynTrn") && trn.GetPropertyValue<KBObjectReference>("idDynTrnDP")?.EntityKey == initializer.Key)
			{
				foreach (var table in GetDefinedTables(trn))
				{
					if (!initializersPerTable.TryGetValue(table.Id, out var initializerIds))
					{
						// Table id to the initializers whose transaction has a level on that
						// table.
						initializersPerTable[table.Id] = initializerIds = new List<int>();
					}
					initializerIds.Add(initializer.Id);
				}
			}
			else
			{
				initializersToRemove.Add(initializer.Id);
			}
		}
		foreach (var initializerIdToRemove in initializersToRemove)
		{
			initializersById.Remove(initializerIdToRemove);
		}
		// toProcess holds ids ready to emit, dpsDependantsFromDPs maps an id to ids that must
		// follow it, and dpsDependenciesCount holds remaining incoming edges of ids not yet ready.
		var toProcess = new Queue<int>();
		var dpsDependantsFromDPs = new Dictionary<int, List<int>>();
		var dpsDependenciesCount = new Dictionary<int, int>();
		foreach (var dp in initializersById.Values)
		{
			// Counts edges, not distinct providers: if B defines both T1 and T2 read by A,
			// dependants[B] gets A twice and A's count is 2, so both decrements are needed before
			// A is queued.
			var cont = 0;
			// Read tables are the superordinate tables of the provider's transaction levels plus
			// tables reached through its references.
			foreach (var tableId in TablesReferencedByTrn(dp.Model, dp.GetPropertyValue<KBObjectReference>("idDynTrnTRN").EntityKey)
				.Concat(dp.GetReferences(1).SelectMany((EntityReference dpRef) => GetTablesFromReference(dp.Model, dpRef.To))))
			{
				if (initializersPerTable.TryGetValue(tableId, out var initializers2))
				{
					foreach (var initId in initializers2)
					{
						// Skips self-edges so a provider reading a table it defines does not wait
						// on itself.
						if (initId != dp.Id)
						{
							if (!dpsDependantsFromDPs.TryGetValue(initId, out var dependants))
							{
								dpsDependantsFromDPs[initId] = dependants = new List<int>();
							}
							dependants.Add(dp.Id);
							++cont;
						}
					}
				}
			}
			if (cont > 0)
			{
				dpsDependenciesCount[dp.Id] = cont;
			}
			else
			{
				toProcess.Enqueue(dp.Id);
			}
		}
		while (toProcess.Any() || dpsDependantsFromDPs.Any())
		{
			if (toProcess.Any())
			{
				var processedDPId = toProcess.Dequeue();
				if (dpsDependantsFromDPs.TryGetValue(processedDPId, out var dependants))
				{
					foreach (var dependant in dependants)
					{
						var count = dpsDependenciesCount[dependant];
						// The last remaining edge is being removed, so the dependant becomes
						// ready.
						if (count == 1)
						{
							toProcess.Enqueue(dependant);
							dpsDependenciesCount.Remove(dependant);
						}
						else
						{
							dpsDependenciesCount[dependant] = count - 1;
						}
					}
					dpsDependantsFromDPs.Remove(processedDPId);
				}
				yield return initializersById[processedDPId];
			}
			else
			{
				// The queue is empty while edges remain, so every waiting provider is in or behind
				// a cycle.
				var cyclicDPId = -1;
				foreach (var dpId in dpsDependantsFromDPs.Keys)
				{
					cyclicDPId = FindCyclicDependency(dpsDependantsFromDPs, dpId, new HashSet<int>());
					if (cyclicDPId != -1)
					{
						break;
					}
				}
				if (cyclicDPId != -1)
				{
					CommonServices.Output.AddWarningLine($"Ignoring dependencies to {initializersById[cyclicDPId].GetFullName()} initializer, in order to break cyclic dependencies.");
					// Dropping every edge into the found provider and queuing it lets it be
					// emitted next and the sort resume.
					foreach (var kv in dpsDependantsFromDPs)
					{
						kv.Value.RemoveAll((int id) => id == cyclicDPId);
					}
					toProcess.Enqueue(cyclicDPId);
					dpsDependenciesCount.Remove(cyclicDPId);
					continue;
				}
				// this should not happen, but just in case
				throw new InvalidOperationException("Failed to define a valid execution order of dynamic transaction initializers.");
			}
		}
	}

	/// <summary>
	/// A level table with several superordinate relations yields several ids, each becoming an
	/// edge.
	/// </summary>
	private static IEnumerable<int> TablesReferencedByTrn(KBModel model, EntityKey trnKey)
	{
		var trn = Transaction.Get(model, trnKey.Id);
		foreach (var table in GetDefinedTables(trn))
		{
			foreach (TableRelation relation in table.SuperordinatedTables)
			{
				yield return relation.RelatedTable.Id;
			}
		}
	}

	/// <summary>
	/// Other reference types yield no tables.
	/// </summary>
	private static IEnumerable<int> GetTablesFromReference(KBModel model, EntityKey key)
	{
		if (key.Type == ObjClass.Table)
		{
			yield return key.Id;
		}
		else if (key.Type == ObjClass.Transaction)
		{
			var trn = Transaction.Get(model, key.Id);
			foreach (var table in GetDefinedTables(trn))
			{
				yield return table.Id;
			}
		}
	}

	private static IEnumerable<Table> GetDefinedTables(Transaction trn)
		=> trn.Structure.GetLevels().Select((TransactionLevel trnLvl) => trnLvl.AssociatedTable);

	/// <summary>
	/// Depth-first walk along dependant edges; visitedIds holds only the current path (removed on
	/// backtrack), so revisiting an id means a cycle and that id is returned, e.g. A to B to A
	/// returns A, else -1.
	/// </summary>
	private static int FindCyclicDependency(Dictionary<int, List<int>> dpsDependantsFromDPs, int dpId, HashSet<int> visitedIds)
	{
		if (!visitedIds.Add(dpId))
		{
			return dpId;
		}
		if (dpsDependantsFromDPs.TryGetValue(dpId, out var dependants))
		{
			foreach (var dependant in dependants)
			{
				var cyclicDependency = FindCyclicDependency(dpsDependantsFromDPs, dependant, visitedIds);
				if (cyclicDependency != -1)
				{
					return cyclicDependency;
				}
			}
		}
		visitedIds.Remove(dpId);
		return -1;
	}
}
