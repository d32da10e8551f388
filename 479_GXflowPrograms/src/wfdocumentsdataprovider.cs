/*
 * Builds a document list for display. It reads the GXflowUsrSH value from the web session and asks
 * pwflistdocuments for the documents matching the filter and order. Each returned document becomes
 * a WFDocumentData item with icon references. Count and error code come straight from
 * pwflistdocuments, and items are built only when the error is 0, so on failure the returned
 * collection is empty. execute returns all three values as out parameters, while executeUdp
 * returns the error and passes count and data out.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using System.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs {
	public class wfdocumentsdataprovider : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry with its own context and loaded data stores. IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public wfdocumentsdataprovider( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call sharing the caller's context and session. Connections stay open for the
		/// caller.
		/// </summary>
		public wfdocumentsdataprovider(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtWFSDTFilter aP0_filter ,
			string aP1_order ,
			out long aP2_count ,
			out GXBaseCollection<SdtWFDocumentData_Item> aP3_documentData ,
			out short aP4_error )
		{
			this.AV17filter = aP0_filter;
			this.AV24order = aP1_order;
			this.AV11count = 0 ;
			// Creates a new collection on every call, so results from an earlier call are never
			// appended to.
			this.AV38documentData = new GXBaseCollection<SdtWFDocumentData_Item>( context, "WFDocumentData.Item", "GXflow_Stable") ;
			this.AV16error = 0 ;
			initialize();
			ExecutePrivate();
			aP2_count=this.AV11count;
			aP3_documentData=this.AV38documentData;
			aP4_error=this.AV16error;
		}

		/// <summary>
		/// Function form: the error code becomes the return value, and count and data still leave
		/// through out parameters.
		/// </summary>
		public short executeUdp(  SdtWFSDTFilter aP0_filter ,
			string aP1_order ,
			out long aP2_count ,
			out GXBaseCollection<SdtWFDocumentData_Item> aP3_documentData )
		{
			execute(aP0_filter, aP1_order, out aP2_count, out aP3_documentData, out aP4_error);
			return AV16error ;
		}

		public void executeSubmit( SdtWFSDTFilter aP0_filter ,
			string aP1_order ,
			out long aP2_count ,
			out GXBaseCollection<SdtWFDocumentData_Item> aP3_documentData ,
			out short aP4_error )
		{
			this.AV17filter = aP0_filter;
			this.AV24order = aP1_order;
			this.AV11count = 0 ;
			this.AV38documentData = new GXBaseCollection<SdtWFDocumentData_Item>( context, "WFDocumentData.Item", "GXflow_Stable") ;
			this.AV16error = 0 ;
			SubmitImpl();
			aP2_count=this.AV11count;
			aP3_documentData=this.AV38documentData;
			aP4_error=this.AV16error;
		}

		protected override void ExecutePrivate( )
		{
			// Both session values are read by these exact key strings. They default to what the
			// session holds, and no check here stops an absent value from reaching the list call.
			AV34UsrSH = AV29session.Get("GXflowUsrSH");
			AV33UsrCod = AV29session.Get("GXFlowUsrCod");
			GXt_int1 = AV16error;
			// The error passes through GXt_int1 because it is an out argument. Any non-zero value
			// skips the conversion loop below.
			new pwflistdocuments(context ).execute(  AV34UsrSH,  AV17filter,  AV24order, out  AV14documents, out  AV11count, out  GXt_int1) ;
			AV16error = GXt_int1;
			// On error the count keeps whatever pwflistdocuments set, and documentData stays
			// empty.
			if ( AV16error == 0 )
			{
				// The source collection is read from index 1 through Count inclusive, so an empty
				// result skips the loop entirely.
				AV40GXV1 = 1;
				while ( AV40GXV1 <= AV14documents.Count )
				{
					AV12document = ((SdtWFSDTDocuments_WFSDTDocument)AV14documents.Item(AV40GXV1));
					// Creates a new item on each pass, so fields or icons set for the previous
					// document do not carry into this one.
					AV39documentDataItem = new SdtWFDocumentData_Item(context);
					AV39documentDataItem.gxTpr_Id = AV12document.gxTpr_Id;
					AV39documentDataItem.gxTpr_Name = AV12document.gxTpr_Name;
					AV39documentDataItem.gxTpr_Version = AV12document.gxTpr_Version;
					// Fields copy one to one, except Type, Checkedoutby and Author. These take the
					// document's type name, checkout responsible and author name.
					AV39documentDataItem.gxTpr_Type = AV12document.gxTpr_Typename;
					AV39documentDataItem.gxTpr_Checkedout = AV12document.gxTpr_Checkedout;
					AV39documentDataItem.gxTpr_Checkedoutby = AV12document.gxTpr_Checkoutresponsable;
					AV39documentDataItem.gxTpr_Checkouttime = AV12document.gxTpr_Checkouttime;
					AV39documentDataItem.gxTpr_Author = AV12document.gxTpr_Authorname;
					AV39documentDataItem.gxTpr_Created = AV12document.gxTpr_Created;
					AV39documentDataItem.gxTpr_Updated = AV12document.gxTpr_Updated;
					AV39documentDataItem.gxTpr_Signed = AV12document.gxTpr_Signed;
					// Each flag icon is set only when its condition holds: a non-blank comment, a
					// signature or a checkout. Otherwise the item keeps the defaults it was
					// created with.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12document.gxTpr_Comments)) )
					{
						// The gx-image reference goes in the _gxi field and the plain image field
						// is emptied. Every icon below follows the same pairing.
						AV39documentDataItem.gxTpr_Imagecomments_gxi = "gx-image://GXflow.wf_grid_comments";
						AV39documentDataItem.gxTpr_Imagecomments = "";
					}
					if ( AV12document.gxTpr_Signed )
					{
						AV39documentDataItem.gxTpr_Imagesigned_gxi = "gx-image://GXflow.wf_grid_digital_signature";
						AV39documentDataItem.gxTpr_Imagesigned = "";
					}
					if ( AV12document.gxTpr_Checkedout )
					{
						AV39documentDataItem.gxTpr_Imagecheckedout_gxi = "gx-image://GXflow.wf_grid_lock";
						AV39documentDataItem.gxTpr_Imagecheckedout = "";
					}
					// Catypeid picks the type icon: 1 gives wf_grid_document_word, 2 the excel
					// icon and 20 the pdf icon. Any other id, for example 5, falls through to the
					// generic wf_grid_document.
					if ( (AV12document.gxTpr_Catypeid == 1) )
					{
						AV39documentDataItem.gxTpr_Imagetype_gxi = "gx-image://GXflow.wf_grid_document_word";
						AV39documentDataItem.gxTpr_Imagetype = "";
					}
					else if ( (AV12document.gxTpr_Catypeid == 2) )
					{
						AV39documentDataItem.gxTpr_Imagetype_gxi = "gx-image://GXflow.wf_grid_document_excel";
						AV39documentDataItem.gxTpr_Imagetype = "";
					}
					else if ( (AV12document.gxTpr_Catypeid == 20) )
					{
						AV39documentDataItem.gxTpr_Imagetype_gxi = "gx-image://GXflow.wf_grid_document_pdf";
						AV39documentDataItem.gxTpr_Imagetype = "";
					}
					else
					{
						AV39documentDataItem.gxTpr_Imagetype_gxi = "gx-image://GXflow.wf_grid_document";
						AV39documentDataItem.gxTpr_Imagetype = "";
					}
					// Items are added in the same order pwflistdocuments returned them, so the
					// requested order carries over to the output.
					AV38documentData.Add(AV39documentDataItem, 0);
					AV40GXV1 = (int)(AV40GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates empty collections and reads the session here. ExecutePrivate relies on
			// AV29session being set before it runs.
			AV38documentData = new GXBaseCollection<SdtWFDocumentData_Item>( context, "WFDocumentData.Item", "GXflow_Stable");
			AV34UsrSH = "";
			AV29session = context.GetSession();
			AV33UsrCod = "";
			AV14documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable");
			AV12document = new SdtWFSDTDocuments_WFSDTDocument(context);
			AV39documentDataItem = new SdtWFDocumentData_Item(context);
		}

		private int AV40GXV1 ;
		private short AV16error ;
		private long AV11count ;
		private string AV24order ;
		private string AV34UsrSH ;
		private string AV33UsrCod ;
		private GeneXus.Http.IGxSession AV29session ;
		private SdtWFSDTFilter AV17filter ;
		private GXBaseCollection<SdtWFDocumentData_Item> AV38documentData ;
		private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV14documents ;
		private SdtWFSDTDocuments_WFSDTDocument AV12document ;
		private SdtWFDocumentData_Item AV39documentDataItem ;
		private long aP2_count ;
		private GXBaseCollection<SdtWFDocumentData_Item> aP3_documentData ;
		private short aP4_error ;
		private short GXt_int1 ;
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
}
