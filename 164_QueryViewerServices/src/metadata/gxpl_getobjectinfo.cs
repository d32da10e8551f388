/*
 * Looks up a query-viewer object's metadata by name, or failing that by type and id, first in the
 * application cache and then in an XML catalog read from the private folder. executePrivate builds
 * a cache key and returns the cached JSON when there is one. Otherwise it scans the catalog's
 * Object elements, and S111 copies the attributes of the matching element into the result. A hit
 * from the XML is written back to the cache, and the Found flag tells callers whether the result
 * holds data.
 */
namespace QueryViewer.Services.metadata
{
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Html;
   using GeneXus.DataAccess;
   using System;
   using QueryViewer.Services;
   public class gxpl_getobjectinfo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context with data stores loaded, so cleanup closes
      /// its connections.
      /// </summary>
      public gxpl_getobjectinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and cleanup leaves those connections
      /// open.
      /// </summary>
      public gxpl_getobjectinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Always starts from a new empty ObjectInfo with Found false, so a miss returns an empty
      /// object.
      /// </summary>
      public void execute( string aP0_parm_AppNamespace ,
                           string aP1_ParentPanel ,
                           string aP2_PrivateFolder ,
                           string aP3_ObjectName ,
                           string aP4_Alt_ObjectType ,
                           int aP5_Alt_ObjectId ,
                           out Sdtgxpl_ObjectInfo aP6_ObjectInfo ,
                           out bool aP7_Found )
      {
         this.AV22parm_AppNamespace = aP0_parm_AppNamespace;
         this.AV29ParentPanel = aP1_ParentPanel;
         this.AV23PrivateFolder = aP2_PrivateFolder;
         this.AV12ObjectName = aP3_ObjectName;
         this.AV21Alt_ObjectType = aP4_Alt_ObjectType;
         this.AV20Alt_ObjectId = aP5_Alt_ObjectId;
         this.AV11ObjectInfo = new Sdtgxpl_ObjectInfo(context) ;
         this.AV9Found = false ;
         initialize();
         executePrivate();
         aP6_ObjectInfo=this.AV11ObjectInfo;
         aP7_Found=this.AV9Found;
      }

      /// <summary>
      /// Function form: it returns the Found flag and still passes the object back through the out
      /// argument.
      /// </summary>
      public bool executeUdp( string aP0_parm_AppNamespace ,
                              string aP1_ParentPanel ,
                              string aP2_PrivateFolder ,
                              string aP3_ObjectName ,
                              string aP4_Alt_ObjectType ,
                              int aP5_Alt_ObjectId ,
                              out Sdtgxpl_ObjectInfo aP6_ObjectInfo )
      {
         execute(aP0_parm_AppNamespace, aP1_ParentPanel, aP2_PrivateFolder, aP3_ObjectName, aP4_Alt_ObjectType, aP5_Alt_ObjectId, out aP6_ObjectInfo, out aP7_Found);
         return AV9Found ;
      }

      /// <summary>
      /// Runs on a new standalone instance through Submit, with the caller's submit configuration.
      /// </summary>
      public void executeSubmit( string aP0_parm_AppNamespace ,
                                 string aP1_ParentPanel ,
                                 string aP2_PrivateFolder ,
                                 string aP3_ObjectName ,
                                 string aP4_Alt_ObjectType ,
                                 int aP5_Alt_ObjectId ,
                                 out Sdtgxpl_ObjectInfo aP6_ObjectInfo ,
                                 out bool aP7_Found )
      {
         gxpl_getobjectinfo objgxpl_getobjectinfo;
         objgxpl_getobjectinfo = new gxpl_getobjectinfo();
         objgxpl_getobjectinfo.AV22parm_AppNamespace = aP0_parm_AppNamespace;
         objgxpl_getobjectinfo.AV29ParentPanel = aP1_ParentPanel;
         objgxpl_getobjectinfo.AV23PrivateFolder = aP2_PrivateFolder;
         objgxpl_getobjectinfo.AV12ObjectName = aP3_ObjectName;
         objgxpl_getobjectinfo.AV21Alt_ObjectType = aP4_Alt_ObjectType;
         objgxpl_getobjectinfo.AV20Alt_ObjectId = aP5_Alt_ObjectId;
         objgxpl_getobjectinfo.AV11ObjectInfo = new Sdtgxpl_ObjectInfo(context) ;
         objgxpl_getobjectinfo.AV9Found = false ;
         objgxpl_getobjectinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getobjectinfo.initialize();
         Submit( executePrivateCatch,objgxpl_getobjectinfo);
         aP6_ObjectInfo=this.AV11ObjectInfo;
         aP7_Found=this.AV9Found;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getobjectinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is built from the object name, the alternate id and the alternate type.
         GXt_Sdtgxpl_CacheKey1 = AV27CacheKey;
         new gxpl_getobjectinfocachekey(context ).execute(  AV12ObjectName,  AV20Alt_ObjectId,  AV21Alt_ObjectType, out  GXt_Sdtgxpl_CacheKey1) ;
         AV27CacheKey = GXt_Sdtgxpl_CacheKey1;
         GXt_boolean2 = AV9Found;
         new gxpl_readfromapplicationcache(context ).execute(  AV27CacheKey, out  AV28CacheValue, out  GXt_boolean2) ;
         AV9Found = GXt_boolean2;
         if ( AV9Found )
         {
            // A cached value is read as JSON, the same form that a successful XML lookup below
            // writes.
            AV11ObjectInfo.FromJSonString(AV28CacheValue, null);
         }
         else
         {
            GXt_char3 = AV17AppNamespace;
            new gxpl_fixnamespace(context ).execute(  AV22parm_AppNamespace,  AV29ParentPanel, out  GXt_char3) ;
            AV17AppNamespace = GXt_char3;
            // Example: namespace MyApp gives PrivateFolder + "MyApp.QueryViewerObjects.xml", while
            // an empty namespace drops the prefix and the dot. The XSD is always taken from the
            // private folder, without any namespace.
            AV14XMLName = AV23PrivateFolder+(StringUtil.StrCmp(AV17AppNamespace, "")==0 ? "" : AV17AppNamespace+".")+"QueryViewerObjects.xml";
            AV24File.Source = AV23PrivateFolder+"QueryViewerObjects.xsd";
            AV26XSDAbsoluteName = AV24File.GetAbsoluteName();
            // The validation type and the XSD, under prefix qv, are set on the reader before Open.
            AV15XMLReader.ValidationType = 3;
            AV15XMLReader.AddSchema(AV26XSDAbsoluteName, "qv");
            AV15XMLReader.Open(AV14XMLName);
            if ( AV15XMLReader.ErrCode == 0 )
            {
               AV8Fin = false;
               AV18FoundByName = false;
               AV19FoundByTypeId = false;
               // A name match ends the scan at once. A type-and-id match is filled in only the
               // first time it occurs, and scanning continues, so a later name match overwrites
               // it.
               while ( ! AV8Fin && ! AV18FoundByName )
               {
                  // A ReadType result of 0 is treated as the end of the catalog.
                  AV10nReturn = AV15XMLReader.ReadType(1, "Object");
                  if ( AV10nReturn == 0 )
                  {
                     AV8Fin = true;
                  }
                  else
                  {
                     // The name comparison ignores case; so does the type comparison below, whose
                     // id attribute is parsed with "." as the decimal separator.
                     AV18FoundByName = ( StringUtil.StrCmp(StringUtil.Upper( AV12ObjectName), StringUtil.Upper( AV15XMLReader.GetAttributeByName("name"))) == 0 );
                     if ( AV18FoundByName )
                     {
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        AV8Fin = true;
                     }
                     else if ( ! AV19FoundByTypeId )
                     {
                        AV19FoundByTypeId = ( StringUtil.StrCmp(StringUtil.Upper( AV21Alt_ObjectType), StringUtil.Upper( AV15XMLReader.GetAttributeByName("type"))) == 0 ) && ( AV20Alt_ObjectId == NumberUtil.Val( AV15XMLReader.GetAttributeByName("id"), ".") );
                        if ( AV19FoundByTypeId )
                        {
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                     }
                  }
               }
               // Either kind of match counts as found. If only a type-and-id match occurred,
               // ObjectInfo holds that element's data.
               AV9Found = AV18FoundByName || AV19FoundByTypeId;
            }
            else
            {
               // When the catalog fails to open, Found stays false and nothing is cached.
               AV9Found = false;
            }
            AV15XMLReader.Close();
            // Only hits are cached, so a lookup for a missing object reads the XML again on every
            // call.
            if ( AV9Found )
            {
               new gxpl_writetoapplicationcache(context ).execute(  AV27CacheKey,  AV11ObjectInfo.ToJSonString(false, true)) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Copies the current Object element's attributes, then reads ahead to the next DefaultOutput
      /// element to get the output type. This moves the reader, so a scan that continues afterward
      /// resumes past that element.
      /// </summary>
      protected void S111( )
      {
         /* 'FOUNDED' Routine */
         returnInSub = false;
         AV11ObjectInfo.gxTpr_Name = AV15XMLReader.GetAttributeByName("name");
         // Any type other than Query is recorded as DataProvider.
         AV11ObjectInfo.gxTpr_Type = (StringUtil.StrCmp(AV15XMLReader.GetAttributeByName("type"), "Query")==0 ? "Query" : "DataProvider");
         AV11ObjectInfo.gxTpr_Integratedsecuritylevel = AV15XMLReader.GetAttributeByName("IntegratedSecurityLevel");
         AV11ObjectInfo.gxTpr_Permissionprefix = AV15XMLReader.GetAttributeByName("PermissionPrefix");
         AV10nReturn = AV15XMLReader.ReadType(1, "DefaultOutput");
         AV13OutputType = AV15XMLReader.GetAttributeByName("type");
         if ( StringUtil.StrCmp(AV13OutputType, "OutputTypeCard") == 0 )
         {
            AV11ObjectInfo.gxTpr_Outputtype = "Card";
         }
         else if ( StringUtil.StrCmp(AV13OutputType, "OutputTypeMap") == 0 )
         {
            AV11ObjectInfo.gxTpr_Outputtype = "Map";
         }
         else if ( StringUtil.StrCmp(AV13OutputType, "OutputTypeTable") == 0 )
         {
            AV11ObjectInfo.gxTpr_Outputtype = "Table";
         }
         else if ( StringUtil.StrCmp(AV13OutputType, "OutputTypePivotTable") == 0 )
         {
            AV11ObjectInfo.gxTpr_Outputtype = "PivotTable";
         }
         else
         {
            // Any other output type, including an empty one, becomes Chart with the prefix
            // removed. Example: OutputTypeChartColumn gives chart type Column.
            AV11ObjectInfo.gxTpr_Outputtype = "Chart";
            AV11ObjectInfo.gxTpr_Charttype = StringUtil.StringReplace( AV13OutputType, "OutputTypeChart", "");
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh working objects; the file and the XML reader are both given the context's
      /// physical path.
      /// </summary>
      public override void initialize( )
      {
         AV11ObjectInfo = new Sdtgxpl_ObjectInfo(context);
         AV27CacheKey = new Sdtgxpl_CacheKey(context);
         GXt_Sdtgxpl_CacheKey1 = new Sdtgxpl_CacheKey(context);
         AV28CacheValue = "";
         AV17AppNamespace = "";
         GXt_char3 = "";
         AV14XMLName = "";
         AV24File = new GxFile(context.GetPhysicalPath());
         AV26XSDAbsoluteName = "";
         AV15XMLReader = new GXXMLReader( context.GetPhysicalPath() );
         AV13OutputType = "";
      }

      private int AV20Alt_ObjectId ;
      private int AV10nReturn ;
      private string AV22parm_AppNamespace ;
      private string AV29ParentPanel ;
      private string AV23PrivateFolder ;
      private string AV12ObjectName ;
      private string AV21Alt_ObjectType ;
      private string AV28CacheValue ;
      private string AV17AppNamespace ;
      private string GXt_char3 ;
      private string AV14XMLName ;
      private string AV26XSDAbsoluteName ;
      private string AV13OutputType ;
      private bool AV9Found ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// Set when ReadType reports the end, or after a name match, to stop the scan loop.
      /// </summary>
      private bool AV8Fin ;
      private bool AV18FoundByName ;
      /// <summary>
      /// Once true, it stops any further type-and-id checks, so only the first such match is
      /// copied.
      /// </summary>
      private bool AV19FoundByTypeId ;
      private bool returnInSub ;
      private Sdtgxpl_ObjectInfo aP6_ObjectInfo ;
      private bool aP7_Found ;
      private GXXMLReader AV15XMLReader ;
      private GxFile AV24File ;
      private Sdtgxpl_CacheKey AV27CacheKey ;
      private Sdtgxpl_CacheKey GXt_Sdtgxpl_CacheKey1 ;
      private Sdtgxpl_ObjectInfo AV11ObjectInfo ;
   }

}
