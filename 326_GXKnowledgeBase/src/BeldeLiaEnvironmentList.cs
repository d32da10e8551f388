using System.Collections;

namespace GXKnowledgeBase
{
	
	/// <summary>
	/// Represents a list of BeldeLiaEnvironment objects.
	/// </summary>
	public class BeldeLiaEnvironmentList : IEnumerable
	{
		/// <summary>
		/// Number of environments present when no Reorg environment exists.
		/// </summary>
		const int k_DefaultCount = 2;
		readonly ArrayList m_List = new ArrayList();
		/// <summary>
		/// Gets a BeldeLiaEnvironment object. 
		/// </summary>
		public BeldeLiaEnvironment this[int id]
		{
			get
			{
				foreach (BeldeLiaEnvironment env in this)
				{
					if (env.Id == id)
					{
						return env;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Gets a BeldeLiaEnvironment object. 
		/// </summary>
		public BeldeLiaEnvironment this[string name]
		{
			// Name comparison is exact and case-sensitive; null is returned when nothing matches.
			get
			{
				foreach (BeldeLiaEnvironment env in this)
				{
					if (env.Name == name)
					{
						return env;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Returns true if there is no a Reorg environment defined.
		/// </summary>
		public bool IsDefault()
		{
			return Count <= k_DefaultCount;
		}
		/// <summary>
		/// Gets the number of BeldeLiaEnvironment objects in the list.
		/// </summary>
		public int Count
		{
			get { return m_List.Count; }
		}
		/// <summary>
		/// Adds an environment to the list.
		/// </summary>
		internal int Add(BeldeLiaEnvironment env)
		{
			if (env == null)
			{
				// The message string is passed as the parameter name argument of
				// ArgumentNullException.
				throw new System.ArgumentNullException("Environment object cannot be null.");
			}
			return m_List.Add(env);
		}
		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}

	}

}
