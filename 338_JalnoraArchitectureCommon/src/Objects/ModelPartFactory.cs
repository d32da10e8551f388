using System;
using System.Linq;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// This class is used to build Model Parts
	/// </summary>
	public class ModelPartFactory
	{
		/// <summary>
		/// Constructor of ModelPart Factory
		/// </summary>
		public ModelPartFactory()
		{
		}

		/// <summary>
		/// Returns null for every type and argument list, so any caller that casts its result
		/// receives null rather than an instance.
		/// </summary>
		object CreateObject(Type t, object[] args)
		{
			return null;
		}


        /// <summary>
        /// Add a new class with its GUID and Type as parameters
        /// </summary>
        /// <typeparam name="V">The type of the KBModelPart to add into the factory</typeparam>
        /// <param name="guidClass">The guid of the class to add into the factory</param>
        public void Add<V>(Guid guidClass) where V : KBModelPart
        {

            // The lookup string starts as the bare full type name; each registered module assembly
            // is then appended to it.
            string fullName = typeof(V).FullName;

            for (int i = 0; i < PartRegistrationList.GetKBModulesCount(); i++)
            {
                // Each pass appends another assembly name, so with two modules the string becomes
                // "Type,AsmA,AsmB" rather than one name per lookup.
                fullName = string.Format("{0},{1}", fullName, PartRegistrationList.GetKBModule(i).Assembly.FullName);

            }

            // Passing true makes Type.GetType throw when the composed name cannot be resolved,
            // instead of returning null.
            Type modelType = Type.GetType(fullName, true);

            // The class info is built only as a local, so nothing is stored by this call.
            KBModelPartClassInfo kbclassinfo = new KBModelPartClassInfo(guidClass, modelType);


        }

        /// <summary>
        /// Add a new class by its Type (GUID is inferred from the class type)
        /// </summary>
        /// <typeparam name="V">The type of the KBModelPart class to add into the factory</typeparam>
        public void Add<V>() where V : KBModelPart
        {

            string fullName = typeof(V).FullName;

            for (int i = 0; i < PartRegistrationList.GetKBModulesCount(); i++)
            {
                fullName = string.Format("{0},{1}", fullName, PartRegistrationList.GetKBModule(i).Assembly.FullName);

            }

            Type modelType = Type.GetType(fullName, true);

            // As in the Guid overload, the class info is a local and is not kept after the method
            // returns.
            KBModelPartClassInfo kbclassinfo = new KBModelPartClassInfo(modelType);

        }


		/// <summary>
		/// create a ModelPart instance from his guid
		/// </summary>
		/// <param name="kbObject">The ModelPart Container</param>
		/// <param name="guid">The guid of the ModelPart</param>
		/// <returns>The created ModelPart</returns>
		public KBModelPart Create(KBModel kbObject, Guid guid)
		{
			// The Guid is mapped to a type through the registration list, and the model is the
			// single constructor argument.
			Type modelType = PartRegistrationList.GetTypeOf(guid);
			// CreateObject in this class returns null, so this cast yields null and Create returns
			// null.
			KBModelPart model = (KBModelPart) CreateObject(modelType, new object[] {kbObject});
			return model;
		}
	}
}
