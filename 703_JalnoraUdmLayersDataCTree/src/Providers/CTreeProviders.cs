/*
 * Offers the same mappers as CTreeMappers under Provider-suffixed names, each property returning a
 * new mapper of the matching type on every read. The mapper classes hold static instances of this
 * class, and since its constructor does nothing, that creates no cycle. Deriving from
 * MarshalByRefObject lets a remote caller use it by reference.
 */
using System;
using Jalnora.Udm.Layers.Data.CTree.Mappers;

using Jalnora.Udm.Architecture.Common.CTreeKeys;

using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace Jalnora.Udm.Layers.Data.CTree.Providers
{
	public class CTreeProviders : System.MarshalByRefObject
	{
		public CTreeProviders()
		{
		}
		
		/// <summary>
		/// Gives the same kind of object as UdmEntityMapper in CTreeMappers; either route yields a
		/// new UdmEntityMapper.
		/// </summary>
		public UdmEntityMapper UdmEntityProvider
        {
            get { return new UdmEntityMapper(); }
        }
		
		public EntityVersionMapper EntityVersionProvider
        {
            get { return new EntityVersionMapper(); }
        }
		
		public EntityPropertyMapper EntityPropertyProvider
        {
            get { return new EntityPropertyMapper(); }
        }
		
		public EntityVersionCompositionMapper EntityVersionCompositionProvider
        {
            get { return new EntityVersionCompositionMapper(); }
        }
		
		public UdmModelMapper UdmModelProvider
        {
            get { return new UdmModelMapper(); }
        }
		
		public ModelCrossReferenceMapper ModelCrossReferenceProvider
        {
            get { return new ModelCrossReferenceMapper(); }
        }
		
		public ModelEntityOutputMapper ModelEntityOutputProvider
        {
            get { return new ModelEntityOutputMapper(); }
        }
		
		public ModelEntityToTableMapper ModelEntityToTableProvider
        {
            get { return new ModelEntityToTableMapper(); }
        }
		
		public ModelEntityVersionMapper ModelEntityVersionProvider
        {
            get { return new ModelEntityVersionMapper(); }
        }
		
		public ModelEntityHistoryMapper ModelEntityHistoryProvider
        {
            get { return new ModelEntityHistoryMapper(); }
        }
		
		public EntityTypeMapper EntityTypeProvider
        {
            get { return new EntityTypeMapper(); }
        }
    }
}
