/*
 * An MSBuild task that builds an ADO .NET ConnectionInfo from the default data store of the
 * environment's target model and passes it to MetadataWriter, which writes the database metadata
 * to File. The DBMS identifier in the model's DataSource property selects which data-store
 * properties are read. SQL Server and MySQL read database, server and credentials, Oracle reads
 * server and credentials, and any other value throws. While the writer runs, the task is
 * registered on DBEventsHandler so that object notices and errors reach the build output. Failures
 * when reading properties surface as GxException with a specific message and end in the common
 * catch.
 */
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using System;
using System.Linq;
using Jalnora.Elderen.Common.ModelParts;
using System.ComponentModel;
using Jalnora.MsBuild.Common;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Database Task
	/// Writes the metadata of the default data store's database to a file
	/// </summary>
	public class WriteDatabaseSchema : JalnoraTask, IDBListener
	{
		/// <summary>
		/// These values are compared against DbmsCustomType.Identifier. A null DataSource maps to
		/// DbmsUndefined, which matches none of the branches and so reaches the unknown-DBMS
		/// exception.
		/// </summary>
		private const int DbmsUndefined = 0;
		private const int DbmsOracle = 7;
		private const int DbmsSqlServer = 12;
		private const int DbmsMySql = 18;

		#region Task Properties

		string m_SchemaFile;
		[Microsoft.Build.Framework.Required]
		public string File
		{
			get
			{
				return m_SchemaFile;
			}
			set
			{
                // The path is resolved when MSBuild assigns the property. Execute treats a null
                // result as failure and returns false before opening any output.
                m_SchemaFile = ResolveFilePath(value);
			}
		}

		#endregion

		#region Task Methods

		public override bool Execute()
		{
			if (m_SchemaFile == null)
				return false;

			bool success = true;
			OutputSubscribe();
			bool dbListenerRegistered = false;

			try
			{
				CommonServices.Output.StartSection("Write Database Schema", Messages.WriteDatabaseSchemaTask);

				// Get connection information
				ConnectionInfo connectionInfo = new ConnectionInfo();
				KBModel model = KB.DesignModel.Environment.TargetModel;
				// Takes the first data store whose category is the default one. If there is none,
				// the rest of the try body is skipped, and the task succeeds without writing a
				// file.
				GxDataStore defaultDataStore = (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).DataStores.FirstOrDefault(ds => ds.Category.IsDefault);
				if (defaultDataStore != null)
				{
					CommonServices.Output.AddLine(Messages.ReadingConnectionInfo);
					connectionInfo.ConnectionType = "ADO .NET";
					PropertyDescriptorCollection dsProps = defaultDataStore.GetPropertiesExtender().GetProperties();
					DbmsCustomType dbms = (DbmsCustomType)model["DataSource"];
					if ((dbms == null ? DbmsUndefined : dbms.Identifier) == DbmsSqlServer)
					{
						connectionInfo.ConnectionDBMS = "SQL Server";
						connectionInfo.Database = ReadStrProperty(dsProps, "CS_DBNAME", defaultDataStore, Messages.CannotReadDatabaseProperty);
						connectionInfo.Server = ReadStrProperty(dsProps, "CS_SERVER", defaultDataStore, Messages.CannotReadServerProperty);
						// Only the exact texts "Yes" and "No" are handled. Any other value leaves
						// TrustedConnection unset and reads no credentials.
						switch (dsProps["TRUSTED_CONNECTION"].GetValue(defaultDataStore).ToString())
						{
							case "Yes":
								{
									connectionInfo.TrustedConnection = true;
									break;
								}
							case "No":
								{
									connectionInfo.TrustedConnection = false;
									connectionInfo.Username = ReadStrProperty(dsProps, "USER_ID", defaultDataStore, Messages.CannotReadUserNameProperty);
									connectionInfo.Password = ReadStrProperty(dsProps, "USER_PASSWORD", defaultDataStore, Messages.CannotReadUserPasswordProperty);
									break;
								}
						}
					}
                    else if ((dbms == null ? DbmsUndefined : dbms.Identifier) == DbmsOracle)
					{
						// Oracle reads no database name; it reads only the server and, for a
						// non-trusted connection, the user credentials.
						connectionInfo.ConnectionDBMS = "Oracle";
						connectionInfo.Server = ReadStrProperty(dsProps, "CS_SERVER", defaultDataStore, Messages.CannotReadServerProperty);
						switch (dsProps["TRUSTED_CONNECTION"].GetValue(defaultDataStore).ToString())
						{
							case "Yes":
								{
									connectionInfo.TrustedConnection = true;
									break;
								}
							case "No":
								{
									connectionInfo.TrustedConnection = false;
									connectionInfo.Username = ReadStrProperty(dsProps, "USER_ID", defaultDataStore, Messages.CannotReadUserNameProperty);
									connectionInfo.Password = ReadStrProperty(dsProps, "USER_PASSWORD", defaultDataStore, Messages.CannotReadUserPasswordProperty);
									break;
								}
						}
					}
                    else if ((dbms == null ? DbmsUndefined : dbms.Identifier) == DbmsMySql)
					{
						connectionInfo.ConnectionDBMS = "MySQL";
						connectionInfo.Database = ReadStrProperty(dsProps, "CS_DBNAME", defaultDataStore, Messages.CannotReadDatabaseProperty);
						connectionInfo.Server = ReadStrProperty(dsProps, "CS_SERVER", defaultDataStore, Messages.CannotReadServerProperty);
						// MySQL always uses explicit credentials, and no trusted-connection
						// property is read.
						connectionInfo.TrustedConnection = false;
						connectionInfo.Username = ReadStrProperty(dsProps, "USER_ID", defaultDataStore, Messages.CannotReadUserNameProperty);
						connectionInfo.Password = ReadStrProperty(dsProps, "USER_PASSWORD", defaultDataStore, Messages.CannotReadUserPasswordProperty);
					}
					else
					{
						throw new ApplicationException(Messages.UnknownDBMS);
					}

					// Write metadata
					DBEventsHandler.Instance.AddListener(this);
					dbListenerRegistered = true;
					CommonServices.Output.AddLine(Messages.WritingDatabaseMetadata);
					MetadataWriter mw = new MetadataWriter(connectionInfo);
					mw.WriteMetadata(m_SchemaFile);
				}
			}
			catch (Exception ex)
			{
				// The exception is both logged through ExceptionManager and shown as an error line
				// in the build output.
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}
			finally
			{
				if (dbListenerRegistered)
					DBEventsHandler.Instance.RemoveListener(this);

				CommonServices.Output.EndSection("Write Database Schema", Messages.WriteDatabaseSchemaTask, success);
				OutputUnsubscribe();
			}

			return success;
		}

		/// <summary>
		/// Returns a named data-store property as text. A failure such as a missing descriptor (the
		/// collection indexer returns null) or a null value is rethrown as a GxException that
		/// carries exMessage and keeps the original as its inner exception. With an empty
		/// exMessage, the original exception is rethrown unchanged.
		/// </summary>
		private static string ReadStrProperty(PropertyDescriptorCollection dataStoreProperties, string propName, GxDataStore dataStore, string exMessage)
		{
			try
			{
				return dataStoreProperties[propName].GetValue(dataStore).ToString();
			}
			catch (Exception ex)
			{
				if (!string.IsNullOrEmpty(exMessage))
					throw new GxException(exMessage, ex);
				else
					throw;
			}
		}

		#endregion

		#region IDBListener Members

		/// <summary>
		/// The start, count and stop notifications are accepted and ignored; only object notices
		/// and errors are forwarded to the output.
		/// </summary>
		public void StartActivity()
		{
		}

		public void UpdateObjectsQuantity(int objsQty)
		{
		}

		public void StopActivity()
		{
		}


		public void NotifyAboutObject(string message)
		{
			CommonServices.Output.AddLine(message);
		}

		public void HandleError(string errorMessage)
		{
			CommonServices.Output.AddErrorLine(errorMessage);
		}

		/// <summary>
		/// The inner exception is not reported; only the message text reaches the error output.
		/// </summary>
		public void HandleError(string errorMessage, System.Exception innerException)
		{
			CommonServices.Output.AddErrorLine(errorMessage);
		}

		#endregion
	}

}
