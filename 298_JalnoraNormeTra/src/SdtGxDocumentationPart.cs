/*
 * Wraps a documentation part from the web IDE proxy, exposing its owner key, browsable and
 * editable content, description and created flag. It also lets GeneXus code save the part or
 * obtain one from a knowledge-base object. Members reach the proxy object through
 * ExternalInstance, which creates a default one on first read, so they can be called in any order.
 * fromgxkbobject builds a separate wrapper rather than changing this one. Writes to the editable
 * content go straight to the proxy object.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtGxDocumentationPart : GxUserType, IGxExternalObject
   {
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart GxDocumentationPart_externalReference=null;
      public SdtGxDocumentationPart( )
      {
      }

      public SdtGxDocumentationPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Ensures a proxy object exists, then asks it to persist itself. This wrapper keeps no copy
      /// of its own, so everything to be saved must already be on the proxy object.
      /// </summary>
      public void save( )
      {
         if ( ExternalInstance == null )
         {
           GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
         }
         GxDocumentationPart_externalReference.Save();
         return  ;
      }

      /// <summary>
      /// Unwraps the given object's proxy and converts it with the static
      /// GxDocumentationPart.FromGxKBObject. The result is returned in a new wrapper that shares
      /// this wrapper's context, and this instance is left unchanged. gxTp_obj must not be null,
      /// and its ExternalInstance must be a GxKBObject or the cast throws.
      /// </summary>
      public SdtGxDocumentationPart fromgxkbobject( SdtGxKBObject gxTp_obj )
      {
         SdtGxDocumentationPart obj ;
         obj = new SdtGxDocumentationPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm0 ;
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm1;
         externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
         externalParm0 = Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart.FromGxKBObject(externalParm1);
         obj.ExternalInstance = externalParm0;
         return obj ;
      }

      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            SdtGxEntityKey externalOutput;
            externalOutput = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
            // OwnerKey is read through the GxKBObjectPart type. The result is placed in a new
            // SdtGxEntityKey on each read, so two reads give two distinct wrapper objects.
            externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxDocumentationPart_externalReference).OwnerKey);
            externalOutput.ExternalInstance=externalParm2;
            return externalOutput ;
         }

      }

      public string gxTpr_Browsablecontent
      {
         get {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            return (string)GxDocumentationPart_externalReference.BrowsableContent;
         }

      }

      public string gxTpr_Editablecontent
      {
         get {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            return (string)GxDocumentationPart_externalReference.EditableContent;
         }

         // Writes through to the proxy object first, then passes the field name "Editablecontent"
         // to the base type's SetDirty.
         set {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            GxDocumentationPart_externalReference.EditableContent = (string)(value);
            SetDirty("Editablecontent");
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            return (string)GxDocumentationPart_externalReference.Description;
         }

      }

      public bool gxTpr_Iscreated
      {
         get {
            if ( ExternalInstance == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart() ;
            }
            return GxDocumentationPart_externalReference.IsCreated ;
         }

      }

      /// <summary>
      /// The getter never yields null, because a missing proxy object is replaced by a default
      /// GxDocumentationPart. The setter casts its value, so only that type or null may be
      /// assigned.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxDocumentationPart_externalReference == null )
            {
              GxDocumentationPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart();
            }
            return GxDocumentationPart_externalReference ;
         }

         set {
            GxDocumentationPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }
}
