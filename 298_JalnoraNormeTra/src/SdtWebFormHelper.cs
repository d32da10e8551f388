/*
 * Lets GeneXus code write a web form part to an HTTP response through the WebFormHelper in the
 * Jalnora.Elderen.WebIdeProxy library. A default helper is created lazily on first use.
 * ExternalInstance exposes or replaces it as the only per-instance state.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtWebFormHelper : GxUserType, IGxExternalObject
	{
      public SdtWebFormHelper( )
      {
      }

      public SdtWebFormHelper( IGxContext context )
      {
         this.context = context;	
         initialize();
         return  ;
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// The response is typed as Object, so callers must pass a System.Web.HttpResponse. Any other
      /// non-null object throws InvalidCastException before anything is written.
      /// </summary>
      public void writewebformtoresponse( SdtGxWebFormPart gxTp_form ,
                                          Object gxTp_response )
      {
         if ( WebFormHelper_externalReference == null )
         {
            WebFormHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebFormHelper();
         }
         // A null form wrapper throws NullReferenceException here, and a wrapped object that is
         // not a GxWebFormPart fails the cast.
         Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart gxTp_form_cast = (Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart)(gxTp_form.ExternalInstance);
         WebFormHelper_externalReference.WriteWebFormToResponse(gxTp_form_cast, (System.Web.HttpResponse)(gxTp_response));
         return  ;
      }

      public Object ExternalInstance
      {
         get {
            if ( WebFormHelper_externalReference == null )
            {
               WebFormHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebFormHelper();
            }
            return WebFormHelper_externalReference ;
         }

         set {
            // Any non-null object that is not a WebFormHelper throws InvalidCastException.
            WebFormHelper_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.WebFormHelper)(value);
            return  ;
         }

      }

      public  void  initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Helpers.WebFormHelper WebFormHelper_externalReference=null ;
		private static Hashtable mapper;
	}

}
