/*
 * Decides which restrictions apply to one attribute for a metadata id and design model, or reports
 * why none are returned. executePrivate first asks checkkbobjectpermission_cache for View
 * permission on the attribute, which yields a property dictionary, an error list and a permission
 * flag. With no errors and permission granted, permpropertiestorestrictions turns the dictionary
 * into restrictions, and mergerestriction merges each one into the result. Without permission,
 * makegxqueryerrors1 builds the error instead. Any error from the permission check leaves the
 * restriction collection empty.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
 public class getrestrictionsforattribute : GXProcedure
 {
    /// <summary>
    /// This is the 1-based position used to walk AV19RestrictionsAux.
    /// </summary>
    int AV24GXV1;
    String AV13MetaId;
    String AV8AttName;
    bool AV16HasPermission;
    IGxCollection aP3_GXqueryErrors;
    IGxCollection aP4_Restrictions;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection AV21GXqueryErrors ;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection GXt_objcol_SdtGXqueryError1 ;
    [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
    private IGxCollection AV20PropDictionary ;
    [ObjectCollection(ItemType=typeof( SdtRestriction ))]
    private IGxCollection AV9Restrictions ;
    [ObjectCollection(ItemType=typeof( SdtRestriction ))]
    private IGxCollection AV19RestrictionsAux ;
    [ObjectCollection(ItemType=typeof( SdtRestriction ))]
    private IGxCollection GXt_objcol_SdtRestriction2 ;
    private SdtGxKBModel AV12DesignModel ;
    private SdtRestriction AV18Restriction ;

    public getrestrictionsforattribute( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("GXquery");
    }

    public getrestrictionsforattribute( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_MetaId ,
                         SdtGxKBModel aP1_DesignModel ,
                         string aP2_AttName ,
                         out IGxCollection aP3_GXqueryErrors ,
                         out IGxCollection aP4_Restrictions )
    {
       this.AV13MetaId = aP0_MetaId;
       this.AV12DesignModel = aP1_DesignModel;
       this.AV8AttName = aP2_AttName;
       this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       // The restriction collection starts empty on every call, and only mergerestriction adds to
       // it.
       this.AV9Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
       initialize();
       executePrivate();
       aP3_GXqueryErrors=this.AV21GXqueryErrors;
       aP4_Restrictions=this.AV9Restrictions;
    }

    public IGxCollection executeUdp( string aP0_MetaId ,
                                     SdtGxKBModel aP1_DesignModel ,
                                     string aP2_AttName ,
                                     out IGxCollection aP3_GXqueryErrors )
    {
       // executeUdp returns the restrictions and hands the errors back through its own out
       // parameter. The restriction out value is stored in a field.
       execute(aP0_MetaId, aP1_DesignModel, aP2_AttName, out aP3_GXqueryErrors, out aP4_Restrictions);
       return AV9Restrictions ;
    }

    public void executeSubmit( string aP0_MetaId ,
                               SdtGxKBModel aP1_DesignModel ,
                               string aP2_AttName ,
                               out IGxCollection aP3_GXqueryErrors ,
                               out IGxCollection aP4_Restrictions )
    {
       getrestrictionsforattribute objgetrestrictionsforattribute;
       objgetrestrictionsforattribute = new getrestrictionsforattribute();
       objgetrestrictionsforattribute.AV13MetaId = aP0_MetaId;
       objgetrestrictionsforattribute.AV12DesignModel = aP1_DesignModel;
       objgetrestrictionsforattribute.AV8AttName = aP2_AttName;
       objgetrestrictionsforattribute.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       objgetrestrictionsforattribute.AV9Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
       objgetrestrictionsforattribute.context.SetSubmitInitialConfig(context);
       objgetrestrictionsforattribute.initialize();
       // The worker runs on a pool thread. The out values given here are this instance's
       // collections, not the ones the worker fills.
       ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetrestrictionsforattribute);
       aP3_GXqueryErrors=this.AV21GXqueryErrors;
       aP4_Restrictions=this.AV9Restrictions;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((getrestrictionsforattribute)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GXquery40U2HF", e);
          throw ;
       }
    }

    private void executePrivate( )
    {
       // The out error list replaces the collection created in execute, so the Count check below
       // reflects only this permission check.
       new checkkbobjectpermission_cache(context ).execute(  AV13MetaId,  AV12DesignModel,  "adbb33c9-0906-4971-833c-998de27e0676",  AV8AttName,  "View",  true, out  AV20PropDictionary, out  AV21GXqueryErrors, out  AV16HasPermission) ;
       // If the check reported errors, the procedure ends with no restrictions and no further
       // error added.
       if ( AV21GXqueryErrors.Count == 0 )
       {
          if ( AV16HasPermission )
          {
             // These temporaries only carry the out value. Whatever permpropertiestorestrictions
             // assigns becomes AV19RestrictionsAux.
             GXt_objcol_SdtGXqueryError1 = AV19RestrictionsAux;
             GXt_objcol_SdtRestriction2 = GXt_objcol_SdtGXqueryError1;
             new permpropertiestorestrictions(context ).execute(  AV20PropDictionary, out  GXt_objcol_SdtRestriction2) ;
             GXt_objcol_SdtGXqueryError1 = GXt_objcol_SdtRestriction2;
             AV19RestrictionsAux = GXt_objcol_SdtGXqueryError1;
             AV24GXV1 = 1;
             // Walks items 1 to Count. For example, with three restrictions AV24GXV1 takes the
             // values 1, 2 and 3, and the loop stops at 4.
             while ( AV24GXV1 <= AV19RestrictionsAux.Count )
             {
                AV18Restriction = ((SdtRestriction)AV19RestrictionsAux.Item(AV24GXV1));
                // Each restriction is merged by reference into AV9Restrictions, so the rule for
                // combining restrictions lives in mergerestriction.
                new mergerestriction(context ).execute(  AV18Restriction, ref  AV9Restrictions) ;
                AV24GXV1 = (int)(AV24GXV1+1);
             }
          }
          else
          {
             GXt_objcol_SdtGXqueryError1 = AV21GXqueryErrors;
             // When permission is denied, the error is built from the fixed code 9006 and the
             // attribute name, and it replaces the error list.
             new makegxqueryerrors1(context ).execute(  9006,  AV8AttName, out  GXt_objcol_SdtGXqueryError1) ;
             AV21GXqueryErrors = GXt_objcol_SdtGXqueryError1;
          }
       }
       cleanup();
    }

    public void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections();
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       // The dictionary and the auxiliary collection start empty on every run, before the
       // permission check replaces or fills them.
       AV20PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
       AV19RestrictionsAux = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
       GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       GXt_objcol_SdtRestriction2 = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
       AV18Restriction = new SdtRestriction(context);
       context.Gx_err = 0;
    }

 }
}
