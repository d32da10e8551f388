/*
 * Wraps a WinForm helper from the web IDE proxy so runtime code can write a WinForm part into an
 * HTTP response. The helper lives in one field that is created on demand or assigned through
 * ExternalInstance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Elderen.WebIdeProxy.Helpers;
namespace Jalnora.NormeTra {
   [System.Serializable]
   public class SdtWinFormHelper : GxUserType, IGxExternalObject
   {
      public SdtWinFormHelper( )
      {
      }

      public SdtWinFormHelper( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Unwraps the form part to its proxy GxWinFormPart and forwards it with the response and
      /// form class name. gxTp_form must be non-null or reading its ExternalInstance throws.
      /// </summary>
      public void writewinformtoresponse( SdtGxWinFormPart gxTp_form ,
                                          Object gxTp_response ,
                                          string gxTp_formClass )
      {
         if ( WinFormHelper_externalReference == null )
         {
            WinFormHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WinFormHelper();
         }
         Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart externalParm0 = (Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart)gxTp_form.ExternalInstance;
         // The response arrives as a plain object and is cast to System.Web.HttpResponse. An
         // object of any other type throws InvalidCastException before the helper runs.
         WinFormHelper_externalReference.WriteWinFormToResponse(externalParm0, (System.Web.HttpResponse)((System.Web.HttpResponse)gxTp_response), gxTp_formClass);
      }

      /// <summary>
      /// The getter returns the held helper or creates one. The setter casts, so only a proxy
      /// WinFormHelper or null is accepted.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( WinFormHelper_externalReference == null )
            {
               WinFormHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WinFormHelper();
            }
            return WinFormHelper_externalReference ;
         }

         set {
            WinFormHelper_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.WinFormHelper)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Helpers.WinFormHelper WinFormHelper_externalReference=null ;
   }

}
