/*
 * Wraps an external MockManager object so that GeneXus code can call skip and setmock on it; each
 * forwards its arguments unchanged. Whichever of skip, setmock or the ExternalInstance getter runs
 * first creates the wrapped instance, and that same instance is reused afterwards.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.Serialization.Formatters;
using System.ServiceModel;
namespace GeneXus.Programs.beltero {
   [Serializable]
   public class SdtMockManager : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Stays null until first use. Null can also be put back through the ExternalInstance setter,
      /// in which case the next call creates a fresh instance.
      /// </summary>
      protected Evvidex.BelteRo.ObjectMock.MockManager BelteRo_MockManager_externalReference=null ;
      public SdtMockManager( )
      {
         return  ;
      }

      public SdtMockManager( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty and never filled here, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public void skip( string gxTp_objectName )
      {
         if ( BelteRo_MockManager_externalReference == null )
         {
            BelteRo_MockManager_externalReference = new Evvidex.BelteRo.ObjectMock.MockManager();
         }
         BelteRo_MockManager_externalReference.Skip(gxTp_objectName);
         return  ;
      }

      public void setmock( string gxTp_objectName ,
                           string gxTp_mockObject )
      {
         if ( BelteRo_MockManager_externalReference == null )
         {
            BelteRo_MockManager_externalReference = new Evvidex.BelteRo.ObjectMock.MockManager();
         }
         BelteRo_MockManager_externalReference.SetMock(gxTp_objectName, gxTp_mockObject);
         return  ;
      }

      public Object ExternalInstance
      {
         get {
            if ( BelteRo_MockManager_externalReference == null )
            {
               BelteRo_MockManager_externalReference = new Evvidex.BelteRo.ObjectMock.MockManager();
            }
            return BelteRo_MockManager_externalReference ;
         }

         // The cast throws InvalidCastException if value is not a MockManager; a null value is
         // accepted.
         set {
            BelteRo_MockManager_externalReference = (Evvidex.BelteRo.ObjectMock.MockManager)(value);
         }

      }

      #endregion

      public void initialize( )
      {
         return  ;
      }

   }
}
