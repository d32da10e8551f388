using System.Collections.Generic;
using Jalnora.Common.Configuration;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// Looks up user entities of a knowledge base by id.
	/// </summary>
	internal class UserLoader
	{
		private readonly UdmKnowledgeBase _kb;

		/// <summary>
		/// Not created in the constructor and stays null.
		/// </summary>
		private readonly Dictionary<int, Entity> User_Cache_Id;

		/// <summary>
		///  Allows to lock or unlock the object when various threads create, get or delete objects
		/// </summary>
		private readonly object syncObject = new object();

		/// <summary>
		/// Initializes a new instance of UserLoader class.
		/// </summary>
		/// <param name="kb">The knowledge base.</param>
		public UserLoader(UdmKnowledgeBase kb)
		{
			// The cache dictionary is never created here, so any access to it must create it
			// first.
			_kb = kb;
		}

		/// <summary>
		/// Gets the entity for the specified id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>The entity.</returns>
		public Entity Get(int id)
		{
			return null;
		}
	}
}
