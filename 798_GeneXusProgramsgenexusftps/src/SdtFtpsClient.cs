/*
 * Wraps an external FTPS client object so generated program code can connect, download, upload,
 * read the working directory, disconnect and query error state. Every member first creates the
 * wrapped client if the field is null, so a new instance can be used without setup. All calls on
 * one instance go to the same wrapped object until ExternalInstance is assigned, which is why
 * connect is called on the instance that later transfers files. Results pass through unchanged
 * after a cast. The error queries reach the object through a different interface than the transfer
 * calls.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;

namespace GeneXus.Programs.genexusftps {
   [Serializable]
   public class SdtFtpsClient : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Leaves context unset; only the other constructor stores it.
      /// </summary>
      public SdtFtpsClient( )
      {
      }

      /// <summary>
      /// Stores the context before initialize runs, so later members can rely on it.
      /// </summary>
      public SdtFtpsClient( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and never filled, so JsonMap returns null for every name.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public bool DownloadFile( string gxTp_remoteFilePath ,
                                string gxTp_localDir )
      {
         // Lazy creation, repeated in every member, lets any member be the first one called.
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         bool gxTp_result ;
         // Get takes the remote file path and the local directory, in that order, and its result
         // is cast to bool.
         gxTp_result = (bool)( ((GeneXusFtps.GeneXusCommons.IFtpsClientObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).Get(gxTp_remoteFilePath, gxTp_localDir) );
         return gxTp_result ;
      }

      public bool UploadFile( string gxTp_localPath ,
                              string gxTp_remoteDir )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         bool gxTp_result ;
         // Put takes the local path first and the remote directory second, the reverse of
         // DownloadFile.
         gxTp_result = (bool)( ((GeneXusFtps.GeneXusCommons.IFtpsClientObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).Put(gxTp_localPath, gxTp_remoteDir) );
         return gxTp_result ;
      }

      public bool connect( GeneXus.Programs.genexusftps.SdtFtpsOptions gxTp_options )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         bool gxTp_result ;
         GeneXusFtps.GeneXusFtps.FtpsOptions gxTp_externalOpts;
         // The options wrapper creates its own inner object on demand, so options with nothing set
         // still pass a non-null object; a null gxTp_options throws NullReferenceException here.
         gxTp_externalOpts =((GeneXusFtps.GeneXusFtps.FtpsOptions)gxTp_options.ExternalInstance) ;
         gxTp_result = (bool)( ((GeneXusFtps.GeneXusCommons.IFtpsClientObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).Connect(gxTp_externalOpts) );
         return gxTp_result ;
      }

      public string getworkingdirectory( )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         string gxTp_result ;
         // The string comes straight from the wrapped client, with no trimming or null check.
         gxTp_result = (string)( ((GeneXusFtps.GeneXusCommons.IFtpsClientObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).GetWorkingDirectory() );
         return gxTp_result ;
      }

      public void disconnect( )
      {
         // Disconnect returns nothing, so failure can only be seen through haserror afterwards.
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         ((GeneXusFtps.GeneXusCommons.IFtpsClientObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).Disconnect( );
      }

      public bool haserror( )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         bool gxTp_result ;
         // Error state is read by casting to SecurityAPIObject, so the wrapped client must also be
         // of that type or the cast throws InvalidCastException.
         gxTp_result = (bool)( ((SecurityAPICommons.Commons.SecurityAPIObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).HasError() );
         return gxTp_result ;
      }

      public string geterrorcode( )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         string gxTp_result ;
         // Same cast as haserror; the code is passed on unchanged.
         gxTp_result = (string)( ((SecurityAPICommons.Commons.SecurityAPIObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).GetErrorCode() );
         return gxTp_result ;
      }

      public string geterrordescription( )
      {
         if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
         {
            GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
         }
         string gxTp_result ;
         // Gives the text paired with the code from geterrorcode.
         gxTp_result = (string)( ((SecurityAPICommons.Commons.SecurityAPIObject)(((GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference)))).GetErrorDescription() );
         return gxTp_result ;
      }

      public object ExternalInstance
      {
         get {
             // Reading creates the client if needed, so the getter never returns null.
             if ( ( GeneXusFtps.GeneXusFtps.FtpsClient)(GeneXusFTPS_FtpsClient_externalReference) == null )
             {
                GeneXusFTPS_FtpsClient_externalReference = new GeneXusFtps.GeneXusFtps.FtpsClient();
             }
             return GeneXusFTPS_FtpsClient_externalReference ;
         }

         set {
             // A value of another type throws InvalidCastException; null clears the field, and the
             // next call creates a fresh client.
             GeneXusFTPS_FtpsClient_externalReference = (GeneXusFtps.GeneXusFtps.FtpsClient)value;
         }

      }

      public  void initialize( )
      {
      }

      /// <summary>
      /// Holds the only state of the instance; every member reads and creates it.
      /// </summary>
      protected GeneXusFtps.GeneXusFtps.FtpsClient GeneXusFTPS_FtpsClient_externalReference=null ;
   }

}
