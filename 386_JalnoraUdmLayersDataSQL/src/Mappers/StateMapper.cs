/*
 * Keeps lock records in a SQL [State] table, where each StateName is a lock name followed by ":"
 * and a model id, for example "Saving:5". Taking a lock inserts one row for the requested name
 * and, unless the name is an object, version or environment lock, one non-root row for every other
 * name in the fixed list. All of these rows carry the caller's user name and Guid. Releasing a
 * lock deletes the same set of names for that user and Guid. The query methods read with NOLOCK
 * hints and split the model id back out of the name. The lower region does plain row insert,
 * update, delete and reads through adapters and readers that factories supply for a knowledge
 * base.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using gxioSQL;
using Jalnora.Udm.Architecture.Layers.Mappers;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	internal class StateMapper : MarshalByRefObject, IStateMapper, IStateProvider
	{
		#region IStateMapper Members

		/// <summary>
		/// Releases origin's locks for every model, then inserts destination's rows for modelId, on
		/// one connection and in one transaction. If either step throws, Commit is not reached. The
		/// returned object is destination itself, with its KB set to origin.KB.
		/// </summary>
		public StateData SwitchLockData(StateData origin, StateData destination, int modelId)
		{
			StateData newLock = null;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(origin.KB))
			{
				using (IDbTransaction trn = conn.BeginTransaction())
				{
					// Passing true makes the release match the origin names with any model suffix,
					// not only modelId.
					PrivateReleaseLockData(conn, trn, origin, modelId, true);
					newLock = PrivateGetLockData(origin.KB, conn, trn, destination, modelId);
					trn.Commit();
				}
			}
			return newLock;
		}

		/// <summary>
		/// Returns the first root row in the table from any model, or null when there is none. Name
		/// keeps its ":modelId" suffix, and KB is not set.
		/// </summary>
		public StateData GetCurrentLock(string connection)
		{
			StateData currentLock = null;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] (NOLOCK) WHERE [IsRootOperation] = 'True'";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						currentLock = StateData.CreateStateData();
						currentLock.Name = reader["StateName"].ToString();
						currentLock.UserName = reader["StateUserName"].ToString();
						currentLock.Guid = new Guid(reader["StateGuid"].ToString());
						currentLock.OwnerMachineName = reader["OwnerMachineName"].ToString();
						currentLock.IsRootOperation = bool.Parse(reader["IsRootOperation"].ToString());
						currentLock.AdditionalInfo = reader["StateAdditionalInfo"].ToString();
						// Only the first row is used, so if several root rows exist, which one is
						// returned depends on the row order SQL Server gives.
						break;
					}
				}
			}
			return currentLock;
		}

		/// <summary>
		/// Lists the names that are written and deleted alongside lockName. Object, version and
		/// environment locks get an empty list, so they touch only their own row. For any other
		/// name the result is the full list minus lockName: "Saving" yields nine names. A name
		/// outside the list yields all ten, because Remove finds nothing.
		/// </summary>
		private List<string> GetExclusiveLocksNames(string lockName)
		{
			List<string> locks = new List<string>();
			if (lockName.StartsWith("ObjectLock:") || lockName.StartsWith("CurrentVersion:") || lockName.StartsWith("CurrentEnvironment:"))
				return locks;

			locks = GetAllLocksNames();
			locks.Remove(lockName);

			return locks;
		}

		/// <summary>
		/// A new list is built on each call, so callers may remove items from it without changing
		/// later results.
		/// </summary>
		private List<string> GetAllLocksNames()
		{
			List<string> locks = new List<string>();
			locks.Add("Idle");
			locks.Add("Saving");
			locks.Add("Deleting");
			locks.Add("Importing");
			locks.Add("Normalizing");
			locks.Add("SetVersionActive");
			locks.Add("Exporting");
			locks.Add("CopyModel");
			locks.Add("CreatingDataBase");
			locks.Add("ObjectLock");

			return locks;
		}

		/// <summary>
		/// Runs the delete in its own transaction. With ignoreModel true, rows for every model id
		/// are removed; otherwise only rows ending in ":" plus modelId are removed.
		/// </summary>
		public void ReleaseLockData(StateData state, int modelId, bool ignoreModel)
		{
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(state.KB))
			{
				using (IDbTransaction trn = conn.BeginTransaction())
				{
					PrivateReleaseLockData(conn, trn, state, modelId, ignoreModel);
					trn.Commit();
				}
			}
		}

		private void PrivateReleaseLockData(IDbConnection conn, IDbTransaction trn, StateData state, int modelId, bool ignoreModel)
		{
			string txtSql = "DELETE FROM [State] WHERE [StateName] {0} {1} AND [StateUserName] = @StateUserName AND [StateGuid] = '{2}';";

			StringBuilder sql = new StringBuilder();
			// For state "Saving" with modelId 5, the value bound is "Saving:5", compared with "=".
			// With ignoreModel, the value is "Saving:%", compared with LIKE, so rows for any model
			// match.
			string condition = "=";
			string modelIdOrPercentage = modelId.ToString();

			if (ignoreModel)
			{
				condition = "LIKE";
				modelIdOrPercentage = "%";
			}

			IDbCommand cmd = conn.CreateCommand();
			cmd.Transaction = trn;
			// Added once before the loop, because every statement in the batch refers to the same
			// @StateUserName.
			AddParameter(cmd, "@StateUserName", state.UserName);
			int parameterIndex = 0;

			// AddParameter returns the parameter name, so the name itself is formatted into the
			// SQL while the value travels as a parameter. The post-increment makes the first
			// statement use @StateName0.
			sql.AppendFormat(txtSql, condition, AddParameter(cmd, "@StateName" + parameterIndex++, state.Name + ":" + modelIdOrPercentage), state.Guid);
			// Deletes the companion rows that PrivateGetLockData wrote for this lock name, using
			// the same condition and suffix.
			foreach (string exclusiveLock in this.GetExclusiveLocksNames(state.Name))
			{
				sql.AppendFormat(txtSql, condition, AddParameter(cmd, "@StateName" + parameterIndex++, exclusiveLock + ":" + modelIdOrPercentage), state.Guid);
			}

			cmd.CommandText = sql.ToString();
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Adds a string parameter to cmd and returns its name, so a call can sit directly inside a
		/// format argument.
		/// </summary>
		private static string AddParameter(IDbCommand cmd, string name, string value)
		{
			IDbDataParameter parameter = cmd.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = DbType.String;
			// A null value is stored as an empty string rather than left null.
			parameter.Value = value ?? string.Empty;
			cmd.Parameters.Add(parameter);
			return name;
		}

		/// <summary>
		/// Inserts the lock rows for state and modelId inside one transaction and returns state
		/// with KB set.
		/// </summary>
		public StateData GetLockData(StateData state, int modelId)
		{
			StateData currentLock = null;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(state.KB))
			{
				using (IDbTransaction trn = conn.BeginTransaction())
				{
					currentLock = this.PrivateGetLockData(state.KB, conn, trn, state, modelId);
					trn.Commit();
				}
			}
			return currentLock;
		}

		/// <summary>
		/// Deletes every row carrying the given Guid, whatever its name, user or model. Returns the
		/// number of rows the delete reports.
		/// </summary>
		public int ReleaseAllLocks(string connection, Guid instance)
		{
			int rowsAffected = -1;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				String sqlDelete = String.Format("DELETE FROM [State] WHERE [StateGuid] = '{0}'", instance);
				IDbCommand cmdDelete = conn.CreateCommand();
				cmdDelete.CommandText = sqlDelete;
				rowsAffected = cmdDelete.ExecuteNonQuery();
			}
			return rowsAffected;
		}

		/// <summary>
		/// Builds an in-memory StateDataTable and inserts it with the gx adapter on the caller's
		/// connection and transaction. Nothing is read from the table first.
		/// </summary>
		private StateData PrivateGetLockData(string connection, IDbConnection conn, IDbTransaction trn, StateData state, int modelId)
		{
			StateDataSet.StateDataTable t = new StateDataSet.StateDataTable();
			StateDataSet.StateRow row = t.NewStateRow();
			// The requested lock row keeps the caller's IsRootOperation flag, while the companion
			// rows added below are always written with false.
			row.StateName = state.Name + ":" + modelId;
			row.StateUserName = state.UserName;
			row.StateGuid = state.Guid;
			row.OwnerMachineName = state.OwnerMachineName;
			row.IsRootOperation = state.IsRootOperation;
			row.StateAdditionalInfo = state.AdditionalInfo;
			t.Rows.Add(row);
			// For "Saving" on model 5, this adds "Idle:5", "Deleting:5" and the seven other names,
			// each marked as not a root operation.
			foreach (string exclusiveLock in GetExclusiveLocksNames(state.Name))
			{
				StateDataSet.StateRow row2 = t.NewStateRow();
				row2.StateName = exclusiveLock + ":" + modelId;
				row2.StateUserName = state.UserName;
				row2.StateGuid = state.Guid;
				row2.OwnerMachineName = state.OwnerMachineName;
				row2.IsRootOperation = false;
				row2.StateAdditionalInfo = state.AdditionalInfo;
				t.Rows.Add(row2);
			}

			SqlGxDataAdapter da = new SqlGxDataAdapter();
			da.DataTable = t;
			da.TableName = t.TableName;
			// Uses the caller's connection and transaction, so the insert commits or is abandoned
			// together with any release that ran before it in SwitchLockData.
			da.ExecuteInsert(conn,trn,20);

			// The same state object passed in is changed and returned; no new object is created.
			state.KB = connection;
			return state;
		}

		/// <summary>
		/// Scans every root row, splits StateName at its first colon and keeps the rows whose
		/// suffix parses to modelId. There is no break, so when several rows match, the last one
		/// read wins. Returns null when none match.
		/// </summary>
		public StateData GetCurrentModelLock(string connection, int modelId)
		{
			StateData currentLock = null;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] WITH (NOLOCK) WHERE [IsRootOperation] = 'True'";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						string stateName = reader["StateName"].ToString();
						// For "Saving:5", index is 6, the suffix "5" parses to 5, and the returned
						// Name is "Saving".
						int index = stateName.IndexOf(":");
						int curModelId = int.Parse(stateName.Substring(index + 1));
						if (curModelId == modelId)
						{
							string name = stateName.Substring(0, index);
							currentLock = StateData.CreateStateData();
							currentLock.Name = name;
							currentLock.UserName = reader["StateUserName"].ToString();
							currentLock.Guid = new Guid(reader["StateGuid"].ToString());
							currentLock.OwnerMachineName = reader["OwnerMachineName"].ToString();
							currentLock.IsRootOperation = bool.Parse(reader["IsRootOperation"].ToString());
							currentLock.AdditionalInfo = reader["StateAdditionalInfo"].ToString();
							currentLock.KB = connection;
						}
					}
				}
			}
			return currentLock;
		}

		/// <summary>
		/// Looks up the row named exactly "ObjectLock:" + entityName + ":" + modelId. The returned
		/// Name drops the model part, for example "ObjectLock:Customer" from
		/// "ObjectLock:Customer:3". Returns null when the row is absent.
		/// </summary>
		public StateData GetCurrentObjectLock(string connection, string entityName, int modelId)
		{
			StateData currentLock = null;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] WITH (NOLOCK) WHERE [StateName] = @StateName";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				AddParameter(cmd, "@StateName", "ObjectLock:" + entityName + ":" + modelId);
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						string stateName = reader["StateName"].ToString();
						// Expects three colon-separated parts: the prefix, the entity name and the
						// model id.
						string[] stateNameVector = stateName.Split(new char[] { ':' });
						int curModelId = int.Parse(stateNameVector[2]);
						string name = stateNameVector[0] + ":" + stateNameVector[1];
						currentLock = StateData.CreateStateData();
						currentLock.Name = name;
						currentLock.UserName = reader["StateUserName"].ToString();
						currentLock.Guid = new Guid(reader["StateGuid"].ToString());
						currentLock.OwnerMachineName = reader["OwnerMachineName"].ToString();
						currentLock.IsRootOperation = bool.Parse(reader["IsRootOperation"].ToString());
						currentLock.AdditionalInfo = reader["StateAdditionalInfo"].ToString();
						currentLock.KB = connection;
					}
				}
			}
			return currentLock;
		}

		/// <summary>
		/// True when any root row carries stateGuid, whatever its name or model id.
		/// </summary>
		public bool IsLockedByMyself(string connection, Guid stateGuid)
		{
			bool isLocked = false;
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] (NOLOCK) WHERE [IsRootOperation] = 'True' AND [StateGuid] = '" + stateGuid.ToString() + "'";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						isLocked = true;
						break;
					}
				}
			}
			return isLocked;
		}

		/// <summary>
		/// Returns every object lock for modelId, with names cut to "ObjectLock:entity". KB is not
		/// set on the results, and the list is empty when none exist.
		/// </summary>
		public List<StateData> AllLockedObjects(string connection, int modelId)
		{
			List<StateData> lstResults = new List<StateData>();
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] (NOLOCK) WHERE [StateName] LIKE 'ObjectLock:%:" + modelId + "'";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					StateData currentLock = null;
					while (reader.Read())
					{
						string stateName = reader["StateName"].ToString();
						string[] stateNameVector = stateName.Split(new char[] { ':' });
						int curModelId = int.Parse(stateNameVector[2]);
						string name = stateNameVector[0] + ":" + stateNameVector[1];
						currentLock = StateData.CreateStateData();
						currentLock.Name = name;
						currentLock.UserName = reader["StateUserName"].ToString();
						currentLock.Guid = new Guid(reader["StateGuid"].ToString());
						currentLock.OwnerMachineName = reader["OwnerMachineName"].ToString();
						currentLock.IsRootOperation = bool.Parse(reader["IsRootOperation"].ToString());
						currentLock.AdditionalInfo = reader["StateAdditionalInfo"].ToString();
						lstResults.Add(currentLock);
					}
				}
			}
			return lstResults;
		}

		/// <summary>
		/// Collects rows whose name starts with "CurrentVersion:" or "CurrentEnvironment:" followed
		/// by envVerId. Returns true when at least one is found. currentStates is always assigned,
		/// even when the result is false.
		/// </summary>
		public bool IsCurrentActive(string connection, int envVerId, bool isVersion, out List<StateData> currentStates)
		{
			currentStates = new List<StateData>();
			using (IDbConnection conn = KnowledgeBaseData.CreateNewConnection(connection))
			{
				string curText = "Current{0}:{1}%";
				string isVersionText = "Environment";
				
				if (isVersion)
					isVersionText = "Version";

				// With isVersion true and envVerId 7, the LIKE pattern is "CurrentVersion:7%".
				string tipo = string.Format(curText, isVersionText, envVerId);

				string text = "SELECT [StateName], [StateUserName], [StateGuid], [OwnerMachineName], [IsRootOperation], [StateAdditionalInfo] FROM [State] (NOLOCK) WHERE [StateName] LIKE '"+tipo+"'";
				IDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = text;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						string stateName = reader["StateName"].ToString();
						// Expects four colon-separated parts. The first three become Name, and the
						// fourth must parse as an integer.
						string[] stateNameVector = stateName.Split(new char[] { ':' });
						int curModelId = int.Parse(stateNameVector[3]);
						string name = stateNameVector[0] + ":" + stateNameVector[1] + ":" + stateNameVector[2];
						StateData currentLock = null;
						currentLock = StateData.CreateStateData();
						currentLock.Name = name;
						currentLock.UserName = reader["StateUserName"].ToString();
						currentLock.Guid = new Guid(reader["StateGuid"].ToString());
						currentLock.OwnerMachineName = reader["OwnerMachineName"].ToString();
						currentLock.IsRootOperation = bool.Parse(reader["IsRootOperation"].ToString());
						currentLock.AdditionalInfo = reader["StateAdditionalInfo"].ToString();
						currentStates.Add(currentLock);
					}
				}
			}
			return (currentStates != null && currentStates.Count > 0);
		}

		#endregion

		#region IRuleProvider Members

		/// <summary>
		/// Builds a StateData from a typed row; the key uses the full StateName, including any
		/// model suffix.
		/// </summary>
		private StateData GetData(string kb, StateDataSet.StateRow row)
		{
			StateData item = StateData.CreateStateData();
			item.Key = StateData.CreateKey(kb, row.StateName);
			item.UserName = row.StateUserName;
			item.Guid = row.StateGuid;
			item.OwnerMachineName = row.OwnerMachineName;
			item.IsRootOperation = row.IsRootOperation;
			item.AdditionalInfo = row.StateAdditionalInfo;
			return item;
		}

		private StateData GetData(string kb, IDataReader reader)
		{
			StateData data = StateData.CreateStateData();
			ReadData(kb, data, reader);
			return data;
		}

		/// <summary>
		/// Fills an existing StateData from the reader's current row. The key is made from kb and
		/// the full StateName.
		/// </summary>
		internal static void ReadData(string kb, StateData data, IDataReader reader)
		{
			data.Key = StateData.CreateKey(kb, reader.GetString("StateName"));
			data.UserName = reader.GetString("StateUserName");
			data.Guid = reader.GetGuid("StateGuid");
			data.OwnerMachineName = reader.GetString("OwnerMachineName");
			data.IsRootOperation = reader.GetBoolean("IsRootOperation");
			data.AdditionalInfo = reader.GetString("StateAdditionalInfo");
		}

		/// <summary>
		/// Writes all rows in one insert, using the connection of the first item's KB, so every
		/// item is expected to share that KB. An empty list writes nothing, and any exception from
		/// the insert is swallowed.
		/// </summary>
		public void Insert(List<StateData> datas)
		{
			SqlGxDataAdapter adapter = new SqlGxDataAdapter();
			adapter.TableName = "State";

			using (StateDataSet stateDataSet = new StateDataSet())
			{
				// Turning off constraints lets rows be added without the data set rejecting them
				// locally.
				stateDataSet.EnforceConstraints = false;
				foreach (StateData data in datas)
				{
					stateDataSet.State.AddStateRow
						(
						data.Name,
						data.UserName,
						data.Guid,
						data.OwnerMachineName,
						data.IsRootOperation,
						data.AdditionalInfo
						);
				}
				adapter.DataTable = stateDataSet.State;
				if (datas.Count > 0)
				{
					try
                    {
                        adapter.Connection = datas[0].Key.KB;
						adapter.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB));
                    }
                    catch (Exception)
                    {
                    }
				}
			}
		}

		/// <summary>
		/// Inserts one row through the factory adapter for the item's KB. Returns a new StateData
		/// built from that row after Update.
		/// </summary>
		public StateData Insert(StateData data)
		{
			IStateDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetStateDataAdapter();

			using (StateDataSet stateDataSet = new StateDataSet())
			{
				stateDataSet.EnforceConstraints = false;
				stateDataSet.State.AddStateRow
					(
					data.Name,
					data.UserName,
					data.Guid,
					data.OwnerMachineName,
					data.IsRootOperation,
					data.AdditionalInfo
					);
				adapter.Update(stateDataSet);
				return GetData(data.KB, stateDataSet.State[0]);
			}
		}

		/// <summary>
		/// Loads rows matching data.Name and marks only the first for deletion. The fill must
		/// return at least one row, or State[0] throws.
		/// </summary>
		public void Delete(StateData data)
		{
			IStateDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetStateDataAdapter();
			using (StateDataSet stateDataSet = new StateDataSet())
			{
				stateDataSet.EnforceConstraints = false;
				stateDataSet.State.BeginLoadData();
				adapter.Fill(stateDataSet, data.Name);
				stateDataSet.State.EndLoadData();
				stateDataSet.State[0].Delete();
				adapter.Update(stateDataSet);
			}
		}

		/// <summary>
		/// Loads the row by name and copies every field except the name onto it, so the name acts
		/// as the key and is never changed here.
		/// </summary>
		public void Update(StateData data)
		{
			IStateDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetStateDataAdapter();
			using (StateDataSet stateDataSet = new StateDataSet())
			{
				stateDataSet.EnforceConstraints = false;
				stateDataSet.State.BeginLoadData();
				adapter.Fill(stateDataSet, data.Name);
				stateDataSet.State.EndLoadData();
				stateDataSet.State[0].StateUserName = data.UserName;
				stateDataSet.State[0].StateGuid = data.Guid;
				stateDataSet.State[0].OwnerMachineName = data.OwnerMachineName;
				stateDataSet.State[0].IsRootOperation = data.IsRootOperation;
				stateDataSet.State[0].StateAdditionalInfo = data.AdditionalInfo;
				adapter.Update(stateDataSet);
			}
		}

		public bool Validate(StateData data)
		{
			OutputMessages outputMessages = new OutputMessages();
			return Validate(data, outputMessages);
		}

		/// <summary>
		/// Always returns true and adds nothing to output.
		/// </summary>
		public bool Validate(StateData data, OutputMessages output)
		{
			return true;
		}

		/// <summary>
		/// Returns the first row with key.Name, or null when none is found.
		/// </summary>
		public StateData Get(StateKey key)
		{
			using (StateDataReader helper = Factories.GetDataReaderFactory(key.KB).GetStateDataReader())
			{
				using (IDataReader reader = helper.OpenByStateName(key.Name))
				{
					if (reader.Read())
						return GetData(key.KB, reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Deferred: the reader opens when enumeration starts and is disposed when it ends or the
		/// enumerator is disposed.
		/// </summary>
		public IEnumerable<StateData> GetByKB(string kB)
		{
			using (StateDataReader helper = Factories.GetDataReaderFactory(kB).GetStateDataReader())
			{
				using (IDataReader reader = helper.Open())
				{
					while (reader.Read())
						yield return GetData(kB, reader);
				}
			}
			yield break;
		}

		/// <summary>
		/// Same deferred pattern as GetByKB, limited to rows whose IsRootOperation equals the
		/// argument.
		/// </summary>
		public IEnumerable<StateData> GetByKB_IsRootOperation(string kB, bool isRootOperation)
		{
			using (StateDataReader helper = Factories.GetDataReaderFactory(kB).GetStateDataReader())
			{
				using (IDataReader reader = helper.OpenByIsRootOperation(isRootOperation))
				{
					while (reader.Read())
						yield return GetData(kB, reader);
				}
			}
			yield break;
		}

		#endregion


	}
}
