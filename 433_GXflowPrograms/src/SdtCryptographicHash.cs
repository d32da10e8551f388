/*
 * Wraps an external CryptographicHash object so the application can create a hasher for a named
 * algorithm and hash strings. If no instance has been set, one is created lazily.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GXflow.Programs
{
   [Serializable]
   public class SdtCryptographicHash : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Shared by every instance and created on first use by JsonMap. Nothing in this class adds
      /// entries to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      protected Jalnora.Security.API.Cryptography.CryptographicHash CryptographicHash_externalReference = null ;

      public SdtCryptographicHash( )
      {
      }

      public SdtCryptographicHash( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Returns the table entry for the given name. The Hashtable indexer returns null for any key
      /// not present, and throws ArgumentNullException for a null key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }
      #endregion Json

      /// <summary>
      /// Does not change this object. It returns a new wrapper with the same context, holding the
      /// instance that the factory built for the given algorithm.
      /// </summary>
      public SdtCryptographicHash create( string gxTp_algorithm )
      {
         SdtCryptographicHash obj;
         obj = new SdtCryptographicHash(context);
         Jalnora.Security.API.Cryptography.CryptographicHash intValue ;
         intValue = Jalnora.Security.API.Cryptography.CryptographicHash.Create(gxTp_algorithm);
         obj.ExternalInstance = intValue;
         return obj ;
      }

      /// <summary>
      /// If no instance was set through create or ExternalInstance, the default constructor is used
      /// first, and the hash is then delegated to that instance.
      /// </summary>
      public String computehash( string gxTp_data )
      {
         if ( CryptographicHash_externalReference == null )
         {
            CryptographicHash_externalReference = new Jalnora.Security.API.Cryptography.CryptographicHash("");
         }
         System.String gxTv_SdtCryptographicHash_Value ;
         gxTv_SdtCryptographicHash_Value = "";
         gxTv_SdtCryptographicHash_Value = CryptographicHash_externalReference.ComputeHash( gxTp_data) ;
         return gxTv_SdtCryptographicHash_Value ;
      }

      public Object ExternalInstance
      {
         get {
            if ( CryptographicHash_externalReference == null )
            {
               CryptographicHash_externalReference = new Jalnora.Security.API.Cryptography.CryptographicHash("");
            }
            return CryptographicHash_externalReference ;
         }

         set {
            // The cast throws InvalidCastException if the value is not a CryptographicHash. Null
            // is accepted, and then later calls rebuild the default instance.
            CryptographicHash_externalReference = (Jalnora.Security.API.Cryptography.CryptographicHash)(value);
         }

      }

      public  void initialize( )
      {
      }

   }

}
