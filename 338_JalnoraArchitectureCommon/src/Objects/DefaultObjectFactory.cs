using System;
using System.Linq;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// This class is a KBObjectFactory that can create default KBObjects from their Type.
	/// </summary>
	public class DefaultObjectFactory : Jalnora.Architecture.Common.Factories.IKBObjectFactory
	{
		/// <summary>
		/// the class constructor 
		/// </summary>
		public DefaultObjectFactory()
		{
		}


        /// <summary>
        /// Adds a new builder type to build a KBObject.
        /// </summary>
        /// <typeparam name="TKBObjectType">The type of KBObject to create.</typeparam>
        public void Add<TKBObjectType>() where TKBObjectType : KBObject
        {
        }


        /// <summary>
        /// Checks if we can create a KBObject from its type
        /// </summary>
        /// <param name="type">KBObject type guid</param>
        /// <returns>Boolean value that indicates whether this type can be constructed</returns>
        public bool Contains(Guid type)
        {
            //it is impossible for us to know beforehand whether or not the KbObject can be constructed
            //always return true
            return true;
        }

		/// <summary>
		/// Returns null whatever type and arguments are passed.
		/// </summary>
		object CreateObject( Type t, object[]args ) 
		{
			return null;
		}
		/// <summary>
		/// Adds a new builder type to build a KBObject.
		/// </summary>
		/// <typeparam name="TKBObjectType">The type of KBObject to create.</typeparam>
		/// <param name="guidClass">
		/// the guid of the KBObject to handle.
		/// </param>
		public void Add<TKBObjectType>(Guid guidClass) where TKBObjectType : KBObject
		{
		}

		/// <summary>
		/// Returns null for every object type Guid.
		/// </summary>
		KBObject CreateKBObject(Guid objectType, object[] args)
		{
			return null;
		}

		/// <summary>
		/// Contructs a new, unititialized KBObject.
		/// </summary>
		/// <param name="objclass">The GUID of the derived class.</param>
		/// <param name="model">The parent model</param>
		/// <returns>A new instance of a KBObject object.</returns>
		public KBObject Create(KBModel model, Guid objclass)
		{
            // Create returns null for every model and Guid, even though Contains reports true for
            // all types.
            return null;
		}
	}
}
