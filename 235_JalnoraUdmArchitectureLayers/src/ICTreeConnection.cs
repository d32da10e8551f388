/*
 * Interface for choosing a current connection by id, then reading or writing keyed objects for it.
 */
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Architecture.Layers
{
	public interface ICTreeConnection
	{
		void SetCurrentConnection(string connectionId);
		object GetCurrentConnectionData(string key);
		void SetCurrentConnectionData(string key, object data);
	}
}
