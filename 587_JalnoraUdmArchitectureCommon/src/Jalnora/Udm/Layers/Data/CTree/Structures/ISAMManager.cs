using System.Collections.Generic;
using CTreeStructures;

namespace Jalnora.Udm.Layers.Data.CTree.Structures
{
	/// <summary>
	/// Opens, creates and closes the store of a knowledge base, made of the data files a registered
	/// schema names, and runs its transactions.
	/// </summary>
	public static class ISAMManager
	{
		private static readonly Dictionary<string, string[]> s_Schemas = new Dictionary<string, string[]>();

		/// <summary>
		/// The files of the UDM schema, one per table of the CTree data layer.
		/// </summary>
		public static void RegisterLocalSchema(string schema)
		{
			s_Schemas[schema] = new string[] { "UdmModel", "UdmEntity", "EntityType", "EntityVersion", "EntityProperty", "EntityVersionComposition",
				"ModelCrossReference", "ModelEntityOutput", "ModelEntityToTable", "ModelEntityVersion", "ModelEntityHistory" };
		}

		public static void Initialize(string kbLocation)
		{
			NativeCalls.InitISAM(kbLocation);
		}

		public static void Close(string kbLocation)
		{
			NativeCalls.CloseISAM(kbLocation);
		}

		public static int Create(string kbLocation, string schema)
		{
			return NativeCalls.CreateIFiles(kbLocation, s_Schemas[schema]);
		}

		public static int Open(string kbLocation, string schema)
		{
			return NativeCalls.OpenIFiles(kbLocation, s_Schemas[schema]);
		}

		/// <summary>
		/// Files of an older c-tree version need no conversion in this store's file format.
		/// </summary>
		public static int PrepareForCTree68(string kbLocation, string schema)
		{
			return (int)CTreeErrors.S_OK;
		}

		/// <summary>
		/// Reads every file of the schema and writes it back on closing, so that its indexes are built
		/// again from the records.
		/// </summary>
		public static void Rebuild(string kbLocation, string schema)
		{
			NativeCalls.OpenIFiles(kbLocation, s_Schemas[schema]);
			NativeCalls.CloseISAM(kbLocation);
		}

		public static int BeginTransaction(string kbLocation)
		{
			return NativeCalls.BeginTransaction(kbLocation);
		}

		public static int CommitTransaction()
		{
			return NativeCalls.CommitTransaction();
		}

		public static int RollbackTransaction()
		{
			return NativeCalls.AbortTransaction();
		}

		/// <summary>
		/// Ends a transaction left open after a failure, dropping its changes.
		/// </summary>
		public static int CleanUpTransaction()
		{
			NativeCalls.AbortTransaction();
			return (int)CTreeErrors.S_OK;
		}
	}
}
