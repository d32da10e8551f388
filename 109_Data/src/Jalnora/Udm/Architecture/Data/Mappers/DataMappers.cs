/*
 * Gives static, process-wide access to the data mappers by forwarding each mapper property to
 * whichever IMapperFactory was last assigned to Factory. Nothing is cached here, so every read
 * asks the current factory again, and replacing Factory changes what all later reads return.
 * Factory must be set before any mapper property is read, because reading a mapper while Factory
 * is null throws NullReferenceException.
 */
using Jalnora.Udm.Architecture.Layers.Mappers;

namespace Jalnora.Udm.Architecture.Data.Mappers
{
	public class DataMappers
	{
	    /// <summary>
	    /// A single static slot that every caller in the process shares, so the last assignment
	    /// wins.
	    /// </summary>
	    private static IMapperFactory m_ConcreteFactory;
        public static IMapperFactory Factory 
        {
            get { return m_ConcreteFactory; } 
            set { m_ConcreteFactory = value; }
        }
        
        #region Mappers

        
        /// <summary>
        /// Resolved on each read rather than stored, so the result follows the factory in place at
        /// the moment of the call.
        /// </summary>
        public static IUdmEntityMapper UdmEntityMapper
        {
            get { return Factory.UdmEntityMapper; }
        }

        
        public static IEntityVersionMapper EntityVersionMapper
        {
            get { return Factory.EntityVersionMapper; }
        }

        
        public static IEntityPropertyMapper EntityPropertyMapper
        {
            get { return Factory.EntityPropertyMapper; }
        }

        
        public static IEntityVersionCompositionMapper EntityVersionCompositionMapper
        {
            get { return Factory.EntityVersionCompositionMapper; }
        }

        
        public static IUdmModelMapper UdmModelMapper
        {
            get { return Factory.UdmModelMapper; }
        }

        
        public static IModelCrossReferenceMapper ModelCrossReferenceMapper
        {
            get { return Factory.ModelCrossReferenceMapper; }
        }

        
        public static IModelEntityOutputMapper ModelEntityOutputMapper
        {
            get { return Factory.ModelEntityOutputMapper; }
        }

        
        public static IModelEntityToTableMapper ModelEntityToTableMapper
        {
            get { return Factory.ModelEntityToTableMapper; }
        }

        
        public static IModelEntityVersionMapper ModelEntityVersionMapper
        {
            get { return Factory.ModelEntityVersionMapper; }
        }

        
        public static IModelEntityHistoryMapper ModelEntityHistoryMapper
        {
            get { return Factory.ModelEntityHistoryMapper; }
        }

        
        public static IEntityTypeMapper EntityTypeMapper
        {
            get { return Factory.EntityTypeMapper; }
        }

        
        public static IStateMapper StateMapper
        {
            get { return Factory.StateMapper; }
        }

        
        #endregion

    }
}
