/*
 * Loads the description of a data provider from its interface XML: name, namespace, input
 * parameters, output fields and output type. The result is kept in the application cache, under a
 * key that combines the provider name with the two sort flags that gxpl_getsortoptions derives
 * from the output type. A cache hit is read back from JSON. A miss reads the XML file under the
 * private folder and passes each Parameter element to gxpl_readoutputsdt or gxpl_readparameter,
 * then writes the built info to the cache. Found reports whether the cache or the file supplied
 * the info.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System;
using QueryViewer.Services.metadata;
namespace QueryViewer.Services.metadata {
   public class gxpl_getdataproviderinfo : GXProcedure
   {
      public gxpl_getdataproviderinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      public gxpl_getdataproviderinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PrivateFolder ,
                           string aP1_DataproviderName ,
                           string aP2_OutputType ,
                           out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ,
                           out bool aP4_Found )
      {
         this.AV26PrivateFolder = aP0_PrivateFolder;
         this.AV12DataproviderName = aP1_DataproviderName;
         this.AV27OutputType = aP2_OutputType;
         this.AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         this.AV10Found = false ;
         initialize();
         executePrivate();
         aP3_DataproviderInfo=this.AV11DataproviderInfo;
         aP4_Found=this.AV10Found;
      }

      /// <summary>
      /// Function form: returns Found and passes the info through the out argument.
      /// </summary>
      public bool executeUdp( string aP0_PrivateFolder ,
                              string aP1_DataproviderName ,
                              string aP2_OutputType ,
                              out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo )
      {
         execute(aP0_PrivateFolder, aP1_DataproviderName, aP2_OutputType, out aP3_DataproviderInfo, out aP4_Found);
         return AV10Found ;
      }

      public void executeSubmit( string aP0_PrivateFolder ,
                                 string aP1_DataproviderName ,
                                 string aP2_OutputType ,
                                 out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ,
                                 out bool aP4_Found )
      {
         gxpl_getdataproviderinfo objgxpl_getdataproviderinfo;
         objgxpl_getdataproviderinfo = new gxpl_getdataproviderinfo();
         objgxpl_getdataproviderinfo.AV26PrivateFolder = aP0_PrivateFolder;
         objgxpl_getdataproviderinfo.AV12DataproviderName = aP1_DataproviderName;
         objgxpl_getdataproviderinfo.AV27OutputType = aP2_OutputType;
         objgxpl_getdataproviderinfo.AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         objgxpl_getdataproviderinfo.AV10Found = false ;
         objgxpl_getdataproviderinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getdataproviderinfo.initialize();
         Submit( executePrivateCatch,objgxpl_getdataproviderinfo);
         aP3_DataproviderInfo=this.AV11DataproviderInfo;
         aP4_Found=this.AV10Found;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdataproviderinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
        // The two ignore flags feed both the cache key and gxpl_readoutputsdt, so an entry is
        // always read back under the same flags it was built with.
        new QueryViewer.Services.metadata.gxpl_getsortoptions(context ).execute(  AV27OutputType, out  AV31IgnoreType, out  AV30IgnoreAxis) ;
        GXt_Sdtgxpl_CacheKey1 = AV28CacheKey;
        new QueryViewer.Services.gxpl_getdataproviderinfocachekey(context ).execute(  AV12DataproviderName,  AV31IgnoreType,  AV30IgnoreAxis, out  GXt_Sdtgxpl_CacheKey1) ;
        AV28CacheKey = GXt_Sdtgxpl_CacheKey1;
        GXt_boolean2 = AV10Found;
        new QueryViewer.Services.gxpl_readfromapplicationcache(context ).execute(  AV28CacheKey, out  AV29CacheValue, out  GXt_boolean2) ;
        AV10Found = GXt_boolean2;
        // On a hit, the cached JSON fills the new info object and the XML file is not opened.
        if ( AV10Found )
        {
           AV11DataproviderInfo.FromJSonString(AV29CacheValue, null);
        }
        else
        {
           // No separator is added between the folder and "Interfaces", so PrivateFolder must end
           // with its own separator. For example, "Private/" and "Orders" give
           // "Private/Interfaces/Orders.xml" when Separator is "/".
           AV20XMLName = AV26PrivateFolder+"Interfaces"+AV15File.Separator+AV12DataproviderName+".xml";
           AV15File.Source = AV20XMLName;
           if ( AV15File.Exists() )
           {
              AV10Found = true;
              AV11DataproviderInfo.gxTpr_Name = AV12DataproviderName;
              AV21XMLReader.Open(AV20XMLName);
              AV23DPNamespace = "";
              // Only the first CallableObject element is read. Its namespace attribute is copied
              // when present, and the namespace stays empty otherwise, including when no such
              // element is found.
              AV18nReturn = AV21XMLReader.ReadType(1, "CallableObject");
              if ( AV18nReturn != 0 )
              {
                 AV24ExistNamespace = AV21XMLReader.ExistsAttribute("namespace");
                 if ( AV24ExistNamespace == 1 )
                 {
                    AV23DPNamespace = AV21XMLReader.GetAttributeByName("namespace");
                 }
              }
              AV11DataproviderInfo.gxTpr_Namespace = AV23DPNamespace;
              AV16Fin = false;
              while ( ! AV16Fin )
              {
                 // Each pass reads the next Parameter element, and ReadType returning 0 means none
                 // is left, which ends the loop. The collection attribute is read before that
                 // check but is used only for the out parameter.
                 AV18nReturn = AV21XMLReader.ReadType(1, "Parameter");
                 AV17IsCollection = (bool)(StringUtil.StrCmp(AV21XMLReader.GetAttributeByName("collection"), "true")==0);
                 if ( AV18nReturn == 0 )
                 {
                    AV16Fin = true;
                 }
                 else
                 {
                    // The parameter with accessor "out" supplies the output fields, the SDT item
                    // and the collection flag, and a later "out" parameter would overwrite them.
                    // Every other accessor is read as an input parameter.
                    if ( StringUtil.StrCmp(AV21XMLReader.GetAttributeByName("accessor"), "out") == 0 )
                    {
                       new QueryViewer.Services.metadata.gxpl_readoutputsdt(context ).execute(  AV21XMLReader,  AV31IgnoreType,  AV30IgnoreAxis, out  AV14Fields, out  AV22SDTItem) ;
                       AV11DataproviderInfo.gxTpr_Fields = AV14Fields;
                       AV11DataproviderInfo.gxTpr_Outputsdt = AV22SDTItem;
                       AV11DataproviderInfo.gxTpr_Iscollection = AV17IsCollection;
                    }
                    else
                    {
                       new QueryViewer.Services.metadata.gxpl_readparameter(context ).execute(  AV21XMLReader, out  AV19Parameter, out  AV13ErrDsc) ;
                       // A read error stops the walk, drops the parameters collected so far and
                       // keeps the message in ErrDsc. Found stays true, so this info is cached
                       // with its error.
                       if ( StringUtil.StrCmp(AV13ErrDsc, "") != 0 )
                       {
                          AV11DataproviderInfo.gxTpr_Errdsc = AV13ErrDsc;
                          AV11DataproviderInfo.gxTpr_Parameters.Clear();
                          AV16Fin = true;
                       }
                       else
                       {
                          AV11DataproviderInfo.gxTpr_Parameters.Add(AV19Parameter, 0);
                       }
                    }
                 }
              }
              AV21XMLReader.Close();
           }
           else
           {
              // A missing file leaves Found false and nothing is cached, so the next call checks
              // the disk again.
              AV10Found = false;
           }
           if ( AV10Found )
           {
              // The cache entry holds the JSON form that the hit branch above reads back.
              new QueryViewer.Services.gxpl_writetoapplicationcache(context ).execute(  AV28CacheKey,  AV11DataproviderInfo.ToJSonString(false, true)) ;
           }
        }
        cleanup();
      }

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

      public override void initialize( )
      {
         AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV28CacheKey = new Sdtgxpl_CacheKey(context);
         GXt_Sdtgxpl_CacheKey1 = new Sdtgxpl_CacheKey(context);
         AV29CacheValue = "";
         AV20XMLName = "";
         // The file and the XML reader are both rooted at the context's physical path.
         AV15File = new GxFile(context.GetPhysicalPath());
         AV21XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV23DPNamespace = "";
         AV14Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         AV22SDTItem = new Sdtgxpl_SDTItem(context);
         AV19Parameter = new Sdtgxpl_Parameter(context);
         AV13ErrDsc = "";
      }

      private short AV24ExistNamespace ;
      private int AV18nReturn ;
      private string AV26PrivateFolder ;
      private string AV12DataproviderName ;
      private string AV27OutputType ;
      private string AV29CacheValue ;
      private string AV20XMLName ;
      private string AV23DPNamespace ;
      private string AV13ErrDsc ;
      private bool AV10Found ;
      private bool AV31IgnoreType ;
      private bool AV30IgnoreAxis ;
      private bool GXt_boolean2 ;
      private bool AV16Fin ;
      private bool AV17IsCollection ;
      private Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ;
      private bool aP4_Found ;
      private GeneXus.XML.GXXMLReader AV21XMLReader ;
      private GXBaseCollection<Sdtgxpl_Field> AV14Fields ;
      private GxFile AV15File ;
      private Sdtgxpl_CacheKey AV28CacheKey ;
      private Sdtgxpl_CacheKey GXt_Sdtgxpl_CacheKey1 ;
      private Sdtgxpl_DataproviderInfo AV11DataproviderInfo ;
      private Sdtgxpl_SDTItem AV22SDTItem ;
      private Sdtgxpl_Parameter AV19Parameter ;
   }

}
