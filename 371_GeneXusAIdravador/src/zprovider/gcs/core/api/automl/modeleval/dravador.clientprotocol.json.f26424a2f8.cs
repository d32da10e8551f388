/*
 * Wraps one confusion-matrix row for data-contract JSON and exposes its long counts as strings
 * under exampleCount. Reads convert the list to strings; writes parse strings back into the
 * model's list.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Transactions;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.WebControls;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval {
	[DataContract(Name = @"ConfusionMatrix.item", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtConfusionMatrix_item_RESTInterface : GxGenericCollectionItem<SdtConfusionMatrix_item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtConfusionMatrix_item_RESTInterface( ) : base()
		{	
		}

		public SdtConfusionMatrix_item_RESTInterface( SdtConfusionMatrix_item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "exampleCount" , Order = 0 , EmitDefaultValue=false )]  
		public GxSimpleCollection<String> gxTpr_Examcount
		{
			// Returns null, so the member is omitted, when the model's list is null or empty;
			// otherwise it converts the list with ToStringCollection(10, 0).
			get {
				if ( sdt.ShouldSerializegxTpr_Examcount_GxSimpleCollection_Json())
					return  sdt.gxTpr_Examcount.ToStringCollection(10, 0) ;
				else
					return null;
			}

			// Reading sdt.gxTpr_Examcount creates the list if it is missing, clears its null flag
			// and marks it dirty before FromStringCollection fills it.
			set {
				sdt.gxTpr_Examcount.FromStringCollection(value);
			}
		}


		#endregion

		public SdtConfusionMatrix_item sdt
		{
			get { 
				return (SdtConfusionMatrix_item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtConfusionMatrix_item() ;
			}
		}
	}
}
