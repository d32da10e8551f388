/*
 * Hands out mapper objects, one property per table kind, so callers can reach a mapper without
 * constructing it. Every property read constructs a new mapper, so two reads never return the same
 * object. The class itself holds no state, and deriving from MarshalByRefObject lets it be called
 * by reference across application domains.
 */
using System;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class CTreeMappers : System.MarshalByRefObject
	{
		/// <summary>
		/// Empty, so the static CTreeMappers fields that the mapper types create on first use
		/// trigger no further work.
		/// </summary>
		public CTreeMappers(){
		}
		
		#region UdmEntity
		public UdmEntityMapper UdmEntityMapper
        {
            // A fresh UdmEntityMapper per read; each property below behaves the same way for its
            // own type.
            get { return new UdmEntityMapper(); }
        }
		#endregion
		
		#region EntityVersion
		public EntityVersionMapper EntityVersionMapper
        {
            get { return new EntityVersionMapper(); }
        }
		#endregion
		
		#region EntityProperty
		public EntityPropertyMapper EntityPropertyMapper
        {
            get { return new EntityPropertyMapper(); }
        }
		#endregion
		
		#region EntityVersionComposition
		public EntityVersionCompositionMapper EntityVersionCompositionMapper
        {
            get { return new EntityVersionCompositionMapper(); }
        }
		#endregion
		
		#region UdmModel
		public UdmModelMapper UdmModelMapper
        {
            get { return new UdmModelMapper(); }
        }
		#endregion
		
		#region ModelCrossReference
		public ModelCrossReferenceMapper ModelCrossReferenceMapper
        {
            get { return new ModelCrossReferenceMapper(); }
        }
		#endregion
		
		#region ModelEntityOutput
		public ModelEntityOutputMapper ModelEntityOutputMapper
        {
            get { return new ModelEntityOutputMapper(); }
        }
		#endregion
		
		#region ModelEntityToTable
		public ModelEntityToTableMapper ModelEntityToTableMapper
        {
            get { return new ModelEntityToTableMapper(); }
        }
		#endregion
		
		#region ModelEntityVersion
		public ModelEntityVersionMapper ModelEntityVersionMapper
        {
            get { return new ModelEntityVersionMapper(); }
        }
		#endregion
		
		#region ModelEntityHistory
		public ModelEntityHistoryMapper ModelEntityHistoryMapper
        {
            get { return new ModelEntityHistoryMapper(); }
        }
		#endregion
		
		#region EntityType
		public EntityTypeMapper EntityTypeMapper
        {
            get { return new EntityTypeMapper(); }
        }
		#endregion
	}
}
