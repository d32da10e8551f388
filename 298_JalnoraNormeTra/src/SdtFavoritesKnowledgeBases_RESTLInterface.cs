/*
 * A link-style DataContract view of a FavoritesKnowledgeBases item: it shares the contract name of
 * the full REST interface but serializes only a uri member.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
   [DataContract(Name=@"FavoritesKnowledgeBases", Namespace="Jalnora.NormeTra")]
   public class SdtFavoritesKnowledgeBases_RESTLInterface : GxGenericCollectionItem<SdtFavoritesKnowledgeBases>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFavoritesKnowledgeBases_RESTLInterface() : base()
      {
      }

      public SdtFavoritesKnowledgeBases_RESTLInterface( SdtFavoritesKnowledgeBases psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name=@"uri", Order=0 )]
      public  string Uri
      {
         // Always emits an empty string, and the setter discards incoming values, so a uri in the
         // payload never reaches the wrapped object.
         get {
            return "";
         }

         set {
         }

      }

      public SdtFavoritesKnowledgeBases sdt
      {
         get {
            return (SdtFavoritesKnowledgeBases)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same guard as the full interface: deserialization skips constructors, so the wrapped
      /// object is created here before anything uses it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFavoritesKnowledgeBases() ;
         }
      }

      #endregion

      #region Static Declaration

            #endregion


   }

}
