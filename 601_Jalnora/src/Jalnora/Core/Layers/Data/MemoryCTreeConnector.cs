/*
 * Holds ICTreeConnection data in one in-memory, string-keyed dictionary; storing null deletes the
 * key.
 */
namespace Jalnora.Core.Layers.Data
{
	using System.Collections.Generic;

	using Jalnora.Udm.Architecture.Layers;
	
	public class MemoryCTreeConnector : ICTreeConnection
	{
		public readonly Dictionary<string, object> m_ConnectionData = new Dictionary<string, object>();
		/// <summary>
		/// The id is ignored, so every caller shares the same data whichever connection it names.
		/// </summary>
		public void SetCurrentConnection(string connectionId)
		{
		}
		public object GetCurrentConnectionData(string key)
		{
			object o;
			if (!this.m_ConnectionData.TryGetValue(key, out o))
			{
				return null;
			}
			return o;
		}
		public void SetCurrentConnectionData(string key, object data)
		{
			// Since null is never stored, a null from GetCurrentConnectionData always means the
			// key is absent.
			if (data != null)
			{
				this.m_ConnectionData[key] = data;
				return;
			}
			this.m_ConnectionData.Remove(key);
		}
	}
}
