// Stand-in for gxio, the native record store over the c-tree ISAM engine. Each store is a folder
// of data files (<file>.dat); a file holds records, each with one key per index (index 0 the
// primary key, unique). Each index is kept sorted until the next change. The records are read
// from the .dat files at open and written back to them at commit and at close, as c-tree writes
// its cached files. Error codes are c-tree's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace CTreeStructures
{
	public static class NativeCalls
	{
		public const int NO_ERROR = 0, KDUP_ERR = 2, FNOP_ERR = 12, DOPN_ERR = 19, INOT_ERR = 101, TNON_ERR = 71;

		[Serializable]
		private class Record { public object[][] Keys; public byte[] Data; }

		private class IFile
		{
			public string Path;
			public List<Record> Records = new List<Record>();
			public object[] Cursor;
			public List<object[]> Saved = new List<object[]>();
			public Dictionary<int, List<Record>> Indexes = new Dictionary<int, List<Record>>();
			public List<Record> Sorted(int index)
			{
				List<Record> list;
				if (!Indexes.TryGetValue(index, out list))
				{
					list = new List<Record>(Records);
					list.Sort((a, b) => Compare(IndexKey(a, index), IndexKey(b, index)));
					Indexes[index] = list;
				}
				return list;
			}
		}

		private class Store { public Dictionary<string, IFile> Files = new Dictionary<string, IFile>(); public Dictionary<string, List<Record>> Before; }

		private static readonly Dictionary<string, Store> s_Stores = new Dictionary<string, Store>(StringComparer.Ordinal);
		private static Store s_Current, s_InTransaction;

		private static string Norm(string location) { return System.IO.Path.GetFullPath(location).TrimEnd('/', '\\'); }

		internal static void SetCurrent(string location)
		{
			Store store;
			if (!s_Stores.TryGetValue(Norm(location), out store))
				throw new InvalidOperationException("No store is open at " + location);
			s_Current = store;
		}

		// Secondary keys end with the primary key, so every index key is unique.
		private static object[] IndexKey(Record r, int index)
		{
			if (index == 0) return r.Keys[0];
			object[] k = new object[r.Keys[index].Length + r.Keys[0].Length];
			r.Keys[index].CopyTo(k, 0);
			r.Keys[0].CopyTo(k, r.Keys[index].Length);
			return k;
		}

		private static int Compare(object[] a, object[] b)
		{
			for (int i = 0; i < a.Length && i < b.Length; i++)
			{
				int c = a[i] is string || b[i] is string ? string.CompareOrdinal((string)a[i], (string)b[i]) : ((IComparable)a[i]).CompareTo(b[i]);
				if (c != 0) return c;
			}
			return a.Length.CompareTo(b.Length);
		}

		private static bool StartsWith(object[] key, object[] prefix)
		{
			if (key.Length < prefix.Length) return false;
			for (int i = 0; i < prefix.Length; i++)
				if (!Equals(key[i], prefix[i])) return false;
			return true;
		}

		private static IFile File(string file) { return s_Current.Files[file]; }

		private static void Flush(IFile f)
		{
			using (FileStream fs = System.IO.File.Create(f.Path))
				new BinaryFormatter().Serialize(fs, f.Records);
		}

		#region ISAM
		public static void InitISAM(string location)
		{
			if (!s_Stores.ContainsKey(Norm(location))) s_Stores[Norm(location)] = new Store();
		}

		public static void CloseISAM(string location)
		{
			Store store;
			if (!s_Stores.TryGetValue(Norm(location), out store)) return;
			if (s_InTransaction == store) AbortTransaction();
			foreach (IFile f in store.Files.Values) Flush(f);
			s_Stores.Remove(Norm(location));
			if (s_Current == store) s_Current = null;
		}

		/// <summary>Creates empty data files; fails with DOPN_ERR when one already exists.</summary>
		public static int CreateIFiles(string location, string[] files)
		{
			foreach (string file in files)
				if (System.IO.File.Exists(System.IO.Path.Combine(location, file + ".dat"))) return DOPN_ERR;
			InitISAM(location);
			foreach (string file in files)
			{
				IFile f = new IFile { Path = System.IO.Path.Combine(location, file + ".dat") };
				Flush(f);
				s_Stores[Norm(location)].Files[file] = f;
			}
			return NO_ERROR;
		}

		/// <summary>Loads the data files; fails with FNOP_ERR when one is missing.</summary>
		public static int OpenIFiles(string location, string[] files)
		{
			InitISAM(location);
			Store store = s_Stores[Norm(location)];
			foreach (string file in files)
			{
				string path = System.IO.Path.Combine(location, file + ".dat");
				if (!System.IO.File.Exists(path)) return FNOP_ERR;
				using (FileStream fs = System.IO.File.OpenRead(path))
					store.Files[file] = new IFile { Path = path, Records = (List<Record>)new BinaryFormatter().Deserialize(fs) };
			}
			s_Current = store;
			return NO_ERROR;
		}
		#endregion

		#region Transactions
		public static int BeginTransaction(string location)
		{
			if (!s_Stores.ContainsKey(Norm(location))) return FNOP_ERR;
			Store store = s_Stores[Norm(location)];
			store.Before = new Dictionary<string, List<Record>>();
			foreach (KeyValuePair<string, IFile> f in store.Files) store.Before[f.Key] = new List<Record>(f.Value.Records);
			s_InTransaction = store;
			return NO_ERROR;
		}

		public static int CommitTransaction()
		{
			Store store = s_InTransaction;
			if (store == null) return TNON_ERR;
			s_InTransaction = null;
			foreach (IFile f in store.Files.Values) Flush(f);
			return NO_ERROR;
		}

		public static int AbortTransaction()
		{
			Store store = s_InTransaction;
			if (store == null) return TNON_ERR;
			foreach (KeyValuePair<string, List<Record>> f in store.Before)
			{
				store.Files[f.Key].Records = f.Value;
				store.Files[f.Key].Indexes.Clear();
			}
			s_InTransaction = null;
			return NO_ERROR;
		}
		#endregion

		#region Records
		public static int AddRecord(string file, object[][] keys, byte[] data)
		{
			IFile f = File(file);
			if (f.Records.Exists(r => Compare(r.Keys[0], keys[0]) == 0)) return KDUP_ERR;
			f.Records.Add(new Record { Keys = keys, Data = data });
			f.Indexes.Clear();
			return NO_ERROR;
		}

		public static int ReWriteRecord(string file, object[][] keys, byte[] data)
		{
			IFile f = File(file);
			int i = f.Records.FindIndex(r => Compare(r.Keys[0], keys[0]) == 0);
			if (i < 0) return INOT_ERR;
			f.Records[i] = new Record { Keys = keys, Data = data };
			f.Indexes.Clear();
			return NO_ERROR;
		}

		public static int DeleteRecord(string file, object[] key)
		{
			IFile f = File(file);
			if (f.Records.RemoveAll(r => Compare(r.Keys[0], key) == 0) == 0) return INOT_ERR;
			f.Indexes.Clear();
			return NO_ERROR;
		}

		/// <summary>The record whose primary key equals key, or null.</summary>
		public static byte[] GetRecord(string file, object[] key)
		{
			Record r = File(file).Records.Find(x => Compare(x.Keys[0], key) == 0);
			return r == null ? null : r.Data;
		}

		/// <summary>The first record, in the order of index, whose key starts with prefix; null when none.</summary>
		public static byte[] FirstInSet(string file, int index, object[] prefix)
		{
			IFile f = File(file);
			f.Cursor = null;
			return NextInSet(file, index, prefix);
		}

		/// <summary>The record after the current one in the order of index, while its key starts with prefix.</summary>
		public static byte[] NextInSet(string file, int index, object[] prefix)
		{
			IFile f = File(file);
			List<Record> sorted = f.Sorted(index);
			// The first key at or after prefix and after the cursor: both hold from some place on.
			int lo = 0, hi = sorted.Count;
			while (lo < hi)
			{
				int mid = (lo + hi) / 2;
				object[] key = IndexKey(sorted[mid], index);
				if (Compare(key, prefix) >= 0 && (f.Cursor == null || Compare(key, f.Cursor) > 0)) hi = mid; else lo = mid + 1;
			}
			if (lo == sorted.Count || !StartsWith(IndexKey(sorted[lo], index), prefix)) return null;
			f.Cursor = IndexKey(sorted[lo], index);
			return sorted[lo].Data;
		}

		/// <summary>Remembers the current position in file; RestorePos goes back to it.</summary>
		public static int SavePos(string file)
		{
			IFile f = File(file);
			f.Saved.Add(f.Cursor);
			return f.Saved.Count - 1;
		}

		public static void RestorePos(string file, int offset)
		{
			IFile f = File(file);
			f.Cursor = f.Saved[offset];
		}

		/// <summary>The highest value of component 'at' among the primary keys that start with prefix, or 0.</summary>
		private static int LastId(string file, object[] prefix, int at)
		{
			int last = 0;
			foreach (Record r in File(file).Records)
				if (StartsWith(r.Keys[0], prefix)) last = Math.Max(last, (int)r.Keys[0][at]);
			return last;
		}
		#endregion

		#region Named calls of gxio
		public static int entity_SavePos() { return SavePos("UdmEntity"); }
		public static int mdl_SavePos() { return SavePos("UdmModel"); }
		public static int mdlenthistory_SavePos() { return SavePos("ModelEntityHistory"); }
		public static int mdlentout_SavePos() { return SavePos("ModelEntityOutput"); }
		public static int mdlenttotbl_SavePos() { return SavePos("ModelEntityToTable"); }
		public static int mdlentver_SavePos() { return SavePos("ModelEntityVersion"); }

		public static int ioc_GetNextUdmModelId() { return LastId("UdmModel", new object[0], 0) + 1; }

		/// <summary>The id after both entityId and the highest id stored for the type.</summary>
		public static int ioc_GetNextUdmEntityId(int typeId, int entityId) { return Math.Max(entityId, LastId("UdmEntity", new object[] { typeId }, 1)) + 1; }

		public static int ioc_GetNextHistoryId(int modelId, int typeId, int entityId) { return LastId("ModelEntityHistory", new object[] { modelId, typeId, entityId }, 3) + 1; }
		#endregion
	}
}
