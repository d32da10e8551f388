/*
 * Gives static, process-wide access to the data providers by forwarding each provider property to
 * whichever IProviderFactory is currently held in Factory. The class keeps only the factory
 * itself, and each provider getter looks its provider up on that factory on every read. Because of
 * this, assigning a new factory at runtime redirects all later provider reads. Startup code must
 * assign Factory before any provider is used, because a read while it is still null throws
 * NullReferenceException.
 */
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Architecture.Data.Providers
{
	public class DataProviders
	{
	    /// <summary>
	    /// A single static field shared by all callers, whose setter overwrites it with no checks,
	    /// so assigning null makes every later provider read throw.
	    /// </summary>
	    private static IProviderFactory m_ConcreteFactory;
	    public static IProviderFactory Factory 
            {
                get { return m_ConcreteFactory; } 
                set { m_ConcreteFactory = value; }
            }
            #region Providers
            
            /// <summary>
            /// This and every other provider getter below return what the factory gives, so
            /// repeated reads are the same object only if the factory returns the same one.
            /// </summary>
            public static IUdmEntityProvider UdmEntityProvider
            {
                get { return Factory.UdmEntityProvider; }
            }

            
            public static IEntityVersionProvider EntityVersionProvider
            {
                get { return Factory.EntityVersionProvider; }
            }

            
            public static IEntityPropertyProvider EntityPropertyProvider
            {
                get { return Factory.EntityPropertyProvider; }
            }

            
            public static IEntityVersionCompositionProvider EntityVersionCompositionProvider
            {
                get { return Factory.EntityVersionCompositionProvider; }
            }

            
            public static IUdmModelProvider UdmModelProvider
            {
                get { return Factory.UdmModelProvider; }
            }

            
            public static IModelCrossReferenceProvider ModelCrossReferenceProvider
            {
                get { return Factory.ModelCrossReferenceProvider; }
            }

            
            public static IModelEntityOutputProvider ModelEntityOutputProvider
            {
                get { return Factory.ModelEntityOutputProvider; }
            }

            
            public static IModelEntityToTableProvider ModelEntityToTableProvider
            {
                get { return Factory.ModelEntityToTableProvider; }
            }

            
            public static IModelEntityVersionProvider ModelEntityVersionProvider
            {
                get { return Factory.ModelEntityVersionProvider; }
            }

            
            public static IModelEntityHistoryProvider ModelEntityHistoryProvider
            {
                get { return Factory.ModelEntityHistoryProvider; }
            }

            
            public static IEntityTypeProvider EntityTypeProvider
            {
                get { return Factory.EntityTypeProvider; }
            }

            
            public static IStateProvider StateProvider
            {
                get { return Factory.StateProvider; }
            }

            
            #endregion

	}
}
