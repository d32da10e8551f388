/*
 * Lets GeneXus code write a procedure layout part into a web response through ReportLayoutHelper.
 * writelayouttoresponse creates the helper on first use, unwraps the layout wrapper to its
 * GxProcedureLayoutPart, and hands both to WriteLayoutToResponse.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	[Serializable]
	public class SdtReportLayoutHelper : GxUserType, IGxExternalObject
	{
		public SdtReportLayoutHelper( )
		{
		}

		public SdtReportLayoutHelper( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		protected Jalnora.Elderen.WebIdeProxy.Helpers.ReportLayoutHelper ReportLayoutHelper_externalReference=null ;
		private static Hashtable mapper;
		public override string JsonMap(string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}


		public  void writelayouttoresponse( SdtGxProcedureLayoutPart gxTp_layout ,
		                                    object gxTp_response )
		{
			if ( ReportLayoutHelper_externalReference == null )
			{
				ReportLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ReportLayoutHelper();
			}
			// A null layout throws NullReferenceException here, and its ExternalInstance must be a
			// GxProcedureLayoutPart or the cast throws.
			Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart externalParm0 = (Jalnora.Elderen.WebIdeProxy.Parts.GxProcedureLayoutPart)(gxTp_layout.ExternalInstance);
			// The response arrives as object and must be a System.Web.HttpResponse; otherwise the
			// cast throws InvalidCastException before anything is written.
			ReportLayoutHelper_externalReference.WriteLayoutToResponse(externalParm0, (System.Web.HttpResponse)gxTp_response);
		}

		public object ExternalInstance
		{
			get {
				if ( ReportLayoutHelper_externalReference == null )
				{
					ReportLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ReportLayoutHelper();
				}
				return ReportLayoutHelper_externalReference ;
			}

			set { ReportLayoutHelper_externalReference = ( Jalnora.Elderen.WebIdeProxy.Helpers.ReportLayoutHelper)(value); }
		}

		public  void initialize( )
		{
		}

	}

}
