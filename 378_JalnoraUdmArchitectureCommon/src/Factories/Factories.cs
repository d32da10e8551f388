/*
 * Exposes one process-wide IObjectFactory through a static property and offers shortcut properties
 * that forward to the matching sub-factory on it. Factory has to be assigned before any shortcut
 * is read, because each shortcut dereferences it directly; while it is null they throw
 * NullReferenceException.
 */
namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// Summary description for Factories
	/// </summary>
	public class Factories
	{
		/// <summary>
		/// Shared by every caller; assigning Factory replaces it for all later shortcut reads.
		/// </summary>
		static IObjectFactory m_ConcreteFactory;

		public static IObjectFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}

		/// <summary>
		/// Each shortcut reads Factory anew on every access rather than caching the sub-factory.
		/// </summary>
		public static IUdmEntityFactory UdmEntityFactory { get { return Factory.UdmEntityFactory; } }
		public static IEntityVersionFactory EntityVersionFactory { get { return Factory.EntityVersionFactory; } }
		public static IEntityPropertyFactory EntityPropertyFactory { get { return Factory.EntityPropertyFactory; } }
		public static IEntityVersionCompositionFactory EntityVersionCompositionFactory { get { return Factory.EntityVersionCompositionFactory; } }
		public static IUdmModelFactory UdmModelFactory { get { return Factory.UdmModelFactory; } }
		public static IModelCrossReferenceFactory ModelCrossReferenceFactory { get { return Factory.ModelCrossReferenceFactory; } }
		public static IModelEntityOutputFactory ModelEntityOutputFactory { get { return Factory.ModelEntityOutputFactory; } }
		public static IModelEntityToTableFactory ModelEntityToTableFactory { get { return Factory.ModelEntityToTableFactory; } }
		public static IModelEntityVersionFactory ModelEntityVersionFactory { get { return Factory.ModelEntityVersionFactory; } }
		public static IModelEntityHistoryFactory ModelEntityHistoryFactory { get { return Factory.ModelEntityHistoryFactory; } }
		public static IEntityTypeFactory EntityTypeFactory { get { return Factory.EntityTypeFactory; } }
		public static IStateFactory StateFactory { get { return Factory.StateFactory; } }
	} // Class Factories
}
