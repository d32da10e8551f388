using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wrapper around the query viewer's Sdtgxpl_ConnectionInfo (part 767): the data store, user, password
   /// and connection data that executeselect runs its SQL sentence with. Created empty on first use.
   /// </summary>
   [Serializable]
   public class SdtSdtgxpl_ConnectionInfo : GxUserType, IGxExternalObject
   {
      protected QueryViewer.Services.Sdtgxpl_ConnectionInfo Sdtgxpl_ConnectionInfo_externalReference = null ;

      public SdtSdtgxpl_ConnectionInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtgxpl_ConnectionInfo( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public string gxTpr_Gxtpr_datastore
      {
         get {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            return Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Datastore ;
         }

         set {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Datastore = value;
         }

      }

      public string gxTpr_Gxtpr_username
      {
         get {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            return Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Username ;
         }

         set {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Username = value;
         }

      }

      public string gxTpr_Gxtpr_userpassword
      {
         get {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            return Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Userpassword ;
         }

         set {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Userpassword = value;
         }

      }

      public string gxTpr_Gxtpr_connectiondata
      {
         get {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            return Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Connectiondata ;
         }

         set {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            Sdtgxpl_ConnectionInfo_externalReference.gxTpr_Connectiondata = value;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( Sdtgxpl_ConnectionInfo_externalReference == null )
            {
               Sdtgxpl_ConnectionInfo_externalReference = new QueryViewer.Services.Sdtgxpl_ConnectionInfo(context);
            }
            return Sdtgxpl_ConnectionInfo_externalReference ;
         }
         set {
            Sdtgxpl_ConnectionInfo_externalReference = (QueryViewer.Services.Sdtgxpl_ConnectionInfo)(value);
         }
      }

      public void initialize( )
      {
      }
   }
}
