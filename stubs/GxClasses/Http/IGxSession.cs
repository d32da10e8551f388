// Stand-in for GeneXus.Http.IGxSession of GxClasses.dll, the runtime library of the generated
// programs: the web session a program keeps its values in, by key.
namespace GeneXus.Http
{
	public interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
		string Id { get; }

		/// <summary>Removes the key's value.</summary>
		void Remove(string key);

		/// <summary>Removes all the session's values.</summary>
		void Destroy();

		/// <summary>Replaces the session with a new one: a new id, and none of the old values.</summary>
		void Renew();
	}
}
