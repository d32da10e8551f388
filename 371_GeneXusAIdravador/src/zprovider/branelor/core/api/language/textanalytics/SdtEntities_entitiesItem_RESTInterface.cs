/*
 * Exposes an entity item to data-contract JSON through a wrapper whose properties all read and
 * write through the item held by the base class. The scalar members forward directly to the
 * wrapped item. The matches member is built on demand as a collection of match wrappers, and it is
 * left out when the wrapped item reports nothing to write. Before deserialization a fresh wrapped
 * item is created, so the setters always have a target.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Runtime.Serialization;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
	#region REST Interface

	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"Entities.entitiesItem", Namespace = "DravaDor")]

	public  class SdtEntities_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtEntities_entitiesItem>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtEntities_entitiesItem_RESTInterface() : base()
		{	
		}

		public SdtEntities_entitiesItem_RESTInterface( SdtEntities_entitiesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "name" , Order = 0 )]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name; 

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name = "matches" , Order = 1 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtEntities_entitiesItem_matchesItem_RESTInterface> gxTpr_Matches
		{
			get { 
				// Returns null when the wrapped item says its match list should not be written.
				// Because EmitDefaultValue is off, the "matches" key is then dropped from the
				// output, instead of appearing as null or as an empty array.
				if(sdt.ShouldSerializegxTpr_Matches_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtEntities_entitiesItem_matchesItem_RESTInterface>(sdt.gxTpr_Matches); else return null;

			}
			set {
				// The wrapped item's own collection, reached through its getter, is the load
				// target; this setter never assigns a new collection to the item.
				value.LoadCollection(sdt.gxTpr_Matches);
			}
		}

		[DataMember( Name = "wikipediaLanguage" , Order = 2 )]
		public  string gxTpr_Wikipedialanguage
		{
			get { 
				return sdt.gxTpr_Wikipedialanguage; 

			}
			set { 
				sdt.gxTpr_Wikipedialanguage = value;
			}
		}

		[DataMember( Name = "wikipediaId" , Order = 3 )]
		public  string gxTpr_Wikipediaid
		{
			get { 
				return sdt.gxTpr_Wikipediaid; 

			}
			set { 
				sdt.gxTpr_Wikipediaid = value;
			}
		}

		[DataMember( Name = "wikipediaUrl" , Order = 4 )]
		public  string gxTpr_Wikipediaurl
		{
			get { 
				return sdt.gxTpr_Wikipediaurl; 

			}
			set { 
				sdt.gxTpr_Wikipediaurl = value;
			}
		}

		[DataMember( Name = "bingId" , Order = 5 )]
		public  string gxTpr_Bingid
		{
			get { 
				return sdt.gxTpr_Bingid; 

			}
			set { 
				sdt.gxTpr_Bingid = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt. The cast assumes that whatever was stored there is
		/// an entities item.
		/// </summary>
		public  SdtEntities_entitiesItem sdt
		{
			get { 
				return (SdtEntities_entitiesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before any member is read. A data-contract serializer can create this object
			// without running a constructor, and then Sdt would still be null when the first
			// setter forwards to it.
			if ( sdt == null )
			{
				sdt = new SdtEntities_entitiesItem() ;
			}
		}
	}
	#endregion
}
