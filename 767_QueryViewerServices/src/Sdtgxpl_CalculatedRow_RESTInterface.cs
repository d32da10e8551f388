/*
 * Exposes Sdtgxpl_CalculatedRow to DataContract JSON, converting its decimal column values to and
 * from strings. An empty or absent column list is omitted from the output.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	[DataContract(Name = @"gxpl_CalculatedRow", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_CalculatedRow_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculatedRow>, IRequiresSessionState
	{
	   public Sdtgxpl_CalculatedRow_RESTInterface( ) : base()
	   {	
	   }

	   public Sdtgxpl_CalculatedRow_RESTInterface( Sdtgxpl_CalculatedRow psdt ) : base(psdt)
	   {	
	   }

	  [DataMember( Name = "Columns" , Order = 0 , EmitDefaultValue=false)]
	  public GxSimpleCollection<string> gxTpr_Columns
	  {
		 get {
               if ( sdt.ShouldSerializegxTpr_Columns_GxSimpleCollection_Json()) {
                           // Reading goes through gxTpr_Columns, which marks the wrapped row
                           // dirty. Each decimal is turned into a string by ToStringCollection(10,
                           // 0).
                           return sdt.gxTpr_Columns.ToStringCollection(10, 0) ;
                     }
               return null;
		  }

		 set {
			 // value must be non-null. The strings are loaded into the row's collection, which
			 // gxTpr_Columns creates first if it is absent.
			 sdt.gxTpr_Columns.FromStringCollection(value) ;
		  }
	  }


		#region Metodos 

		public Sdtgxpl_CalculatedRow sdt
		{
			get { 
				return (Sdtgxpl_CalculatedRow)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
      
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_CalculatedRow();
			}
		}
		#endregion
	}
}
