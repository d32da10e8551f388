/*
 * Gives one static access point to the managers: the factory assigned to Factory supplies each
 * manager, and every property simply forwards to it.
 */
using Jalnora.Common.Helpers.Strings;
namespace Jalnora.Udm.Architecture.Common.Managers
{
	public class Managers
	{
		/// <summary>
		/// Static, so shared by all callers; null until assigned, and any manager getter read
		/// before that throws NullReferenceException.
		/// </summary>
		private static IManagerFactory m_ConcreteFactory;

		public static IManagerFactory Factory
		{
			get { return m_ConcreteFactory;}
			set { m_ConcreteFactory = value; }
		}

		/// <summary>
		/// Nothing is cached here; each read asks the current factory, so swapping Factory
		/// redirects later reads.
		/// </summary>
		public static IUdmEntityManager UdmEntityManager
		{
			get { return Factory.UdmEntityManager; }
		}

		public static IEntityVersionManager EntityVersionManager
		{
			get { return Factory.EntityVersionManager; }
		}

		public static IEntityPropertyManager EntityPropertyManager
		{
			get { return Factory.EntityPropertyManager; }
		}

        public static IEntityVersionCompositionManager EntityVersionCompositionManager
        {
            get { return Factory.EntityVersionCompositionManager; }
        }

		public static IUdmModelManager UdmModelManager
		{
			get { return Factory.UdmModelManager; }
		}

		public static IModelCrossReferenceManager ModelCrossReferenceManager
		{
			get { return Factory.ModelCrossReferenceManager; }
		}

		public static IModelEntityOutputManager ModelEntityOutputManager
		{
			get { return Factory.ModelEntityOutputManager; }
		}

		public static IModelEntityToTableManager ModelEntityToTableManager
		{
			get { return Factory.ModelEntityToTableManager; }
		}

		public static IModelEntityVersionManager ModelEntityVersionManager
		{
			get { return Factory.ModelEntityVersionManager; }
		}

		public static IModelEntityHistoryManager ModelEntityHistoryManager
		{
			get { return Factory.ModelEntityHistoryManager; }
		}

		public static IEntityTypeManager EntityTypeManager
		{
			get { return Factory.EntityTypeManager; }
		}

		public static IStateManager StateManager
		{
			get { return Factory.StateManager; }
		}
	}
}
