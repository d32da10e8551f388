using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of a model: the kb it belongs to and its id.
	/// </summary>
	[Serializable]
	public class UdmModelKey
	{
		protected string m_KB;
		protected int m_Id;

		public UdmModelKey() {}

		public UdmModelKey(string kB, int id)
		{
			m_KB = kB;
			m_Id = id;
		}

		public UdmModelKey(UdmModelKey key) : this(key.KB, key.Id) {}

		public string KB
		{
			get { return m_KB; }
			set { m_KB = value; }
		}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public override int GetHashCode()
		{
			return m_Id.GetHashCode() ^ (m_KB == null ? 0 : m_KB.GetHashCode());
		}

		public override bool Equals(object obj)
		{
			UdmModelKey key = obj as UdmModelKey;
			return key != null && m_Id == key.Id && m_KB == key.KB;
		}
	}
}
