using System;
using System.Linq;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// This class is used to build KBObjectParts
	/// </summary>
	public class DefaultPartFactory : Jalnora.Architecture.Common.Factories.IKBObjectPartFactory
	{
		/// <summary>
		/// Constructor of DefaultPartFactory
		/// </summary>
		public DefaultPartFactory()
		{

		}

        /// <summary>
        /// Checks if we can create a KBObjectPart from its type.
        /// </summary>
        /// <param name="partType">KBObjectPart type guid</param>
        /// <returns>Boolean value that indicates whether this type can be constructed</returns>
        public bool Contains(Guid partType)
        {
            //it is impossible for us to know beforehand whether or not the KbObject can be constructed
            //always return true
            return true;
        }

		
		/// <summary>
		/// Returns null for every type and argument list.
		/// </summary>
		object CreateObject(Type t, object[] args)
		{
            return null;

		}


		/// <summary>
		/// Adds a new builder type to build a KBObject.
		/// </summary>
		/// <typeparam name="V">The type of KBObject to create.</typeparam>
		/// <param name="guidClass">The GUID of the derived class.</param>
		public void Add<V>(Guid guidClass) where V : KBObjectPart
		{
		}


		/// <summary>
		/// Adds a new builder type to build a KBObject.
		/// </summary>
		/// <typeparam name="V">The type of KBObject to create.</typeparam>
		public void Add<V>() where V : KBObjectPart
		{
		}



		/// <summary>
		/// Constructs a new, unititialized KBObjectPart from its GUID.
		/// </summary>
		/// <param name="kbObject">The KBObject that this part will belong to.</param>
		/// <param name="guid">The GUID of the class.</param>
		/// <returns>A new instance of a KBObjectPart object.</returns>
		public KBObjectPart Create(KBObject kbObject, Guid guid)
		{
            // Create returns null for every object and Guid, even though Contains reports true for
            // all part types.
            return null;
		}
	}
}
