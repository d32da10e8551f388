/*
 * Wraps SdtConfusionMatrix for data-contract JSON with three list members: annotation spec ids,
 * display names and rows. Each getter returns null when the model's serialize check rejects the
 * list, and EmitDefaultValue=false then leaves the member out; the setters write into the model.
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
	[DataContract(Name = @"ConfMat", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtConfusionMatrix_RESTInterface : GxGenericCollectionItem<SdtConfusionMatrix>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtConfusionMatrix_RESTInterface( ) : base()
		{	
		}

		public SdtConfusionMatrix_RESTInterface( SdtConfusionMatrix psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "annotationSpecId" , Order = 0 , EmitDefaultValue=false )]  
		public GxSimpleCollection<String> gxTpr_Annspecid
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json())
					return  sdt.gxTpr_Annspecid;
				else
					return null;
			}

			set {
				sdt.gxTpr_Annspecid = value;
			}
		}
		[DataMember( Name = "displayName" , Order = 1 , EmitDefaultValue=false )]  
		public GxSimpleCollection<String> gxTpr_Displayname
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Displayname_GxSimpleCollection_Json())
					return  sdt.gxTpr_Displayname;
				else
					return null;
			}

			set {
				sdt.gxTpr_Displayname = value;
			}
		}
		/// <summary>
		/// Each read builds a new collection of item wrappers from the model's rows; the setter
		/// copies the incoming wrappers into the model's existing row collection through
		/// LoadCollection rather than replacing that collection.
		/// </summary>
		[DataMember( Name = "row" , Order = 2 , EmitDefaultValue=false )]  
		public GxGenericCollection<SdtConfusionMatrix_item_RESTInterface> gxTpr_Row
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Row_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtConfusionMatrix_item_RESTInterface>(sdt.gxTpr_Row) ;
				else
					return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Row);
			}
		}


		#endregion

		public SdtConfusionMatrix sdt
		{
			get { 
				return (SdtConfusionMatrix)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped model before deserialization fills the members, since constructors
		/// are not run at that point.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtConfusionMatrix() ;
			}
		}
	}
}
