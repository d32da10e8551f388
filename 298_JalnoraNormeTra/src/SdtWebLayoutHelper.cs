/*
 * Adapts a Jalnora.Elderen WebIdeProxy web layout helper into a GeneXus external object for two
 * kinds of work. It lists the layouts held by a panel layout part, a work-with-devices object or a
 * stencil layout part, and it writes one of those layouts to an HTTP response. Every method first
 * creates and caches the helper instance if needed. It then unwraps its GeneXus argument by
 * casting ExternalInstance to the proxy type and calls the matching helper method. Listing methods
 * convert the returned string list into a GxSimpleCollection; writing methods return nothing.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
   [Serializable]
   public  class SdtWebLayoutHelper : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Shared by every method on this wrapper; created on first use and replaced only through the
      /// ExternalInstance setter.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper WebLayoutHelper_externalReference = null ;
      public SdtWebLayoutHelper( )
      {
      }

      public SdtWebLayoutHelper( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region External Instance
      /// <summary>
      /// This private static table is only ever created empty, so JsonMap answers null for every
      /// key and throws ArgumentNullException for a null one.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }

         return (string)mapper[value] ;
      }
      #endregion

      #region Web SDT Layer
      #endregion

      #region External Object

      #region Methods
      /// <summary>
      /// gxTp_HttpResponse is typed object but must be a GxHttpResponse, otherwise
      /// InvalidCastException is thrown. The part wrapper must hold a CydaRaPanelLayoutPart.
      /// </summary>
      public  void writelayouttoresponse( SdtCydaRaPanelLayoutPart gxTp_GxWebLayoutHelper ,
                                          object gxTp_HttpResponse ,
                                          int gxTp_Item )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         // gxTp_Item is forwarded unchanged as an int to WriteLayoutToResponse; a null part
         // wrapper throws NullReferenceException here, before the response is touched.
         Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart externalParm0 = (Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart)(gxTp_GxWebLayoutHelper.ExternalInstance) ;
         WebLayoutHelper_externalReference.WriteLayoutToResponse(externalParm0, (GeneXus.Http.Server.GxHttpResponse)gxTp_HttpResponse, gxTp_Item);
         return  ;
      }

      /// <summary>
      /// Lists the layouts of a panel layout part as strings; the empty GxSimpleCollection made
      /// first is only a shell whose ExternalInstance is replaced by the converted list.
      /// </summary>
      public  GxSimpleCollection<string> getlayouts( SdtCydaRaPanelLayoutPart gxTp_GxWebLayoutHelper )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         GxSimpleCollection<string> returnwebLayouthelper_externalreference = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm1 ;
         Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart externalParm2 = (Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart)(gxTp_GxWebLayoutHelper.ExternalInstance) ;
         externalParm1 = WebLayoutHelper_externalReference.GetLayouts(externalParm2);
         returnwebLayouthelper_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<string>), externalParm1) ;
         return returnwebLayouthelper_externalreference ;
      }

      /// <summary>
      /// Work-with-devices variant: gxTp_path is passed to GetLayoutsWWD unchanged along with the
      /// unwrapped object, and the result is converted as in getlayouts.
      /// </summary>
      public  GxSimpleCollection<string> getlayoutswwd( SdtGxWorkWithDevices gxTp_GxWorkWithDevices ,
                                                        string gxTp_path )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         GxSimpleCollection<string> returnwebLayouthelper_externalreference = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm3 ;
         Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices externalParm4 = (Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices)(gxTp_GxWorkWithDevices.ExternalInstance) ;
         externalParm3 = WebLayoutHelper_externalReference.GetLayoutsWWD(externalParm4, gxTp_path);
         returnwebLayouthelper_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<string>), externalParm3) ;
         return returnwebLayouthelper_externalreference ;
      }

      /// <summary>
      /// Writes a work-with-devices layout. The response object must be a GxHttpResponse, since the
      /// cast throws InvalidCastException otherwise, and the path and int item are forwarded as
      /// given.
      /// </summary>
      public  void writelayoutwwdtoresponse( SdtGxWorkWithDevices gxTp_GxWorkWithDevices ,
                                             string gxTp_path ,
                                             object gxTp_HttpResponse ,
                                             int gxTp_Item )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices externalParm5 = (Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices)(gxTp_GxWorkWithDevices.ExternalInstance) ;
         WebLayoutHelper_externalReference.WriteLayoutWWDToResponse(externalParm5, gxTp_path, (GeneXus.Http.Server.GxHttpResponse)gxTp_HttpResponse, gxTp_Item);
         return  ;
      }

      /// <summary>
      /// Stencil variant of the write methods; unlike the others it takes the item as a string, and
      /// it needs the same GxHttpResponse cast on the response argument.
      /// </summary>
      public  void writestencillayouttoresponse( SdtGxStencilLayoutPart gxTp_GxStencilLayoutPart ,
                                                 object gxTp_HttpResponse ,
                                                 string gxTp_Item )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart externalParm6 = (Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart)(gxTp_GxStencilLayoutPart.ExternalInstance) ;
         WebLayoutHelper_externalReference.WriteStencilLayoutToResponse(externalParm6, (GeneXus.Http.Server.GxHttpResponse)gxTp_HttpResponse, gxTp_Item);
         return  ;
      }

      /// <summary>
      /// Lists stencil layouts; a stencil part wrapper holding another type throws
      /// InvalidCastException at the cast before GetLayoutsStencil runs.
      /// </summary>
      public  GxSimpleCollection<string> getlayoutsstencil( SdtGxStencilLayoutPart gxTp_GxStencilLayoutPart )
      {
         if ( WebLayoutHelper_externalReference == null )
         {
            WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
         }
         GxSimpleCollection<string> returnwebLayouthelper_externalreference = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm7 ;
         Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart externalParm8 = (Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart)(gxTp_GxStencilLayoutPart.ExternalInstance) ;
         externalParm7 = WebLayoutHelper_externalReference.GetLayoutsStencil(externalParm8);
         returnwebLayouthelper_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<string>), externalParm7) ;
         return returnwebLayouthelper_externalreference ;
      }

      #endregion

      #region Native variables

            #endregion

      public object ExternalInstance
      {
         // Returns the cached helper, creating it if no method has run yet. Setting a value that
         // is not a WebLayoutHelper throws InvalidCastException, and null makes the next call
         // build a new one.
         get {
            if ( WebLayoutHelper_externalReference == null )
            {
               WebLayoutHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper();
            }
            return WebLayoutHelper_externalReference ;
         }

         set {
            WebLayoutHelper_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.WebLayoutHelper)(value) ;
         }

      }

      /// <summary>
      /// Empty; the context constructor calls it anyway.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion
   }

}
