using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using CTreeStructures;
using Jalnora.Udm.Layers.Data.CTree.Structures;

namespace GXIOWrapper
{
	/// <summary>
	/// Moves the data objects of one wrapper to and from the records of its gxio file. keys gives a
	/// record's index keys, the primary one first; every call first selects the data's knowledge
	/// base, and a failing store call throws CTreeException with the store's code.
	/// </summary>
	internal class GXIOTable<T> where T : class
	{
		private readonly string m_File;
		private readonly Func<T, object[][]> m_Keys;

		public GXIOTable(string file, Func<T, object[][]> keys)
		{
			m_File = file;
			m_Keys = keys;
		}

		private static byte[] ToRecord(T data)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, data);
				return ms.ToArray();
			}
		}

		private static T FromRecord(byte[] record)
		{
			if (record == null) return null;
			using (MemoryStream ms = new MemoryStream(record))
				return (T)new BinaryFormatter().Deserialize(ms);
		}

		private void Check(int code, string operation)
		{
			if (code != (int)CTreeErrors.S_OK)
				throw new CTreeException(string.Format("{0} {1} Error {2}", operation, m_File, code), code);
		}

		public void Insert(string kb, T data)
		{
			KBContext.SetCurrentKB(kb);
			Check(NativeCalls.AddRecord(m_File, m_Keys(data), ToRecord(data)), "Insert");
		}

		public void Update(string kb, T data)
		{
			KBContext.SetCurrentKB(kb);
			Check(NativeCalls.ReWriteRecord(m_File, m_Keys(data), ToRecord(data)), "Update");
		}

		public void Delete(string kb, T data)
		{
			KBContext.SetCurrentKB(kb);
			Check(NativeCalls.DeleteRecord(m_File, m_Keys(data)[0]), "Delete");
		}

		public T Get(string kb, params object[] key)
		{
			KBContext.SetCurrentKB(kb);
			return FromRecord(NativeCalls.GetRecord(m_File, key));
		}

		public T First(string kb, int index, params object[] prefix)
		{
			KBContext.SetCurrentKB(kb);
			return FromRecord(NativeCalls.FirstInSet(m_File, index, prefix));
		}

		public T Next(string kb, int index, params object[] prefix)
		{
			KBContext.SetCurrentKB(kb);
			return FromRecord(NativeCalls.NextInSet(m_File, index, prefix));
		}

		public int SavePos(string kb)
		{
			KBContext.SetCurrentKB(kb);
			return NativeCalls.SavePos(m_File);
		}

		public void RestorePos(string kb, int offset)
		{
			KBContext.SetCurrentKB(kb);
			NativeCalls.RestorePos(m_File, offset);
		}

		/// <summary>
		/// All records whose keys in index start with prefix, read before the caller changes any.
		/// </summary>
		public List<T> ReadAll(string kb, int index, params object[] prefix)
		{
			List<T> all = new List<T>();
			for (T data = First(kb, index, prefix); data != null; data = Next(kb, index, prefix))
				all.Add(data);
			return all;
		}

		public void DeleteAll(string kb, int index, params object[] prefix)
		{
			foreach (T data in ReadAll(kb, index, prefix))
				Delete(kb, data);
		}
	}
}
