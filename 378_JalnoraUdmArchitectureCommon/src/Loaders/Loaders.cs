/*
 * Gives the whole program one static access point to the loaders: a factory is set once, and each
 * property forwards to the matching loader on it.
 */
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Loaders
{
	public class Loaders
	{
		/// <summary>
		/// A shared static field, null until Factory is assigned; every getter below dereferences
		/// it, so reading any loader first throws NullReferenceException.
		/// </summary>
		private static ILoaderFactory m_ConcreteFactory;

		public static ILoaderFactory Factory
		{
			get { return m_ConcreteFactory;}
			set { m_ConcreteFactory = value; }
		}

		/// <summary>
		/// Asks the factory on every read and keeps nothing, so replacing Factory changes what
		/// later reads return.
		/// </summary>
		public static IUdmEntityLoader UdmEntityLoader
		{
			get { return Factory.UdmEntityLoader; }
		}

		public static IEntityVersionLoader EntityVersionLoader
		{
			get { return Factory.EntityVersionLoader; }
		}

		public static IEntityPropertyLoader EntityPropertyLoader
		{
			get { return Factory.EntityPropertyLoader; }
		}

        public static IEntityVersionCompositionLoader EntityVersionCompositionLoader
        {
            get { return Factory.EntityVersionCompositionLoader; }
        }

		public static IUdmModelLoader UdmModelLoader
		{
			get { return Factory.UdmModelLoader; }
		}

		public static IModelCrossReferenceLoader ModelCrossReferenceLoader
		{
			get { return Factory.ModelCrossReferenceLoader; }
		}

		public static IModelEntityOutputLoader ModelEntityOutputLoader
		{
			get { return Factory.ModelEntityOutputLoader; }
		}

		public static IModelEntityToTableLoader ModelEntityToTableLoader
		{
			get { return Factory.ModelEntityToTableLoader; }
		}

		public static IModelEntityVersionLoader ModelEntityVersionLoader
		{
			get { return Factory.ModelEntityVersionLoader; }
		}

		public static IModelEntityHistoryLoader ModelEntityHistoryLoader
		{
			get { return Factory.ModelEntityHistoryLoader; }
		}

		public static IEntityTypeLoader EntityTypeLoader
		{
			get { return Factory.EntityTypeLoader; }
		}

		public static IStateLoader StateLoader
		{
			get { return Factory.StateLoader; }
		}
	}
}
