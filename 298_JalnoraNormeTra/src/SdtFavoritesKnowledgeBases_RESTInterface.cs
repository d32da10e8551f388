/*
 * Exposes a FavoritesKnowledgeBases item to a DataContract REST serializer, mapping the GAMUser
 * and KBCatalogKBAlias members onto the wrapped SdtFavoritesKnowledgeBases and adding a
 * gx_md5_hash member. Reads and writes go straight through to the wrapped object, so it must exist
 * before any property is touched.
 */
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
   public class SdtFavoritesKnowledgeBases_RESTInterface : GxGenericCollectionItem<SdtFavoritesKnowledgeBases>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFavoritesKnowledgeBases_RESTInterface() : base()
      {
      }

      public SdtFavoritesKnowledgeBases_RESTInterface( SdtFavoritesKnowledgeBases psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name=@"GAMUser", Order=0 )]
      [GxSeudo()]
      public  string gxTpr_Gamuser 
      {
         // Trailing blanks are stripped on output only; the alias below is returned untouched.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gamuser) ;
         }

         set {
            sdt.gxTpr_Gamuser = value;
         }

      }

      [DataMember( Name=@"KBCatalogKBAlias", Order=1 )]
      [GxSeudo()]
      public  string gxTpr_Kbcatalogkbalias 
      {
         get {
            return sdt.gxTpr_Kbcatalogkbalias ;
         }

         set {
            sdt.gxTpr_Kbcatalogkbalias = value;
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
      /// DataContractSerializer does not run constructors, so without this the base Sdt would be
      /// null and the property setters would throw NullReferenceException during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFavoritesKnowledgeBases() ;
         }
      }

      [DataMember( Name=@"gx_md5_hash", Order=2 )]
      public string Hash
      {
          // Computed by the inherited getHash() only while md5Hash compares equal to null through
          // StringUtil.StrCmp; after that, or after the setter stores a value from the payload,
          // the cached string is returned without recomputing.
          get {
             if (StringUtil.StrCmp(md5Hash, null) == 0)
             {
                md5Hash = (string)(getHash());
             }
             return md5Hash ;
          }

          set {
             md5Hash = value;
          }
      }

      #endregion

      #region Static Declaration

            #endregion


      #region Declaration
      string md5Hash;

      #endregion
   }

}
