// Stand-in for the web session of GxClasses.dll (GeneXus.Http), the runtime library of the generated
// programs: the session of a context, its values by key (an unset key gives an empty string).
using System.Collections.Generic;

namespace GeneXus.Http
{
	public class GxSession : IGxSession
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public string Get(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : string.Empty;
		}

		public void Set(string key, string value)
		{
			values[key] = value;
		}

		/// <summary>
		/// The session's own id, made when the session is.
		/// </summary>
		public string Id { get; private set; } = System.Guid.NewGuid().ToString();

		public void Remove(string key)
		{
			values.Remove(key);
		}

		public void Destroy()
		{
			values.Clear();
		}

		public void Renew()
		{
			values.Clear();
			Id = System.Guid.NewGuid().ToString();
		}
	}
}
