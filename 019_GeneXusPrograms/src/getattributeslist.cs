/*
 * Builds the list of attributes a caller may view for a given metadata id, each reduced to its
 * name and a one-letter data type code. A caller enters through execute, executeUdp or
 * executeSubmit; each stores the inputs in fields, creates the result collection, runs initialize
 * and then executePrivate. executePrivate reads the current context, loads the working and design
 * models, picks the candidate objects, filters them by a View permission check and maps their Type
 * property. Fields carry all state between these steps, so initialize must run before
 * executePrivate.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class getattributeslist : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context and marks itself main, so cleanup will close
      /// that context's connections.
      /// </summary>
      public getattributeslist( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for calls from another procedure: shares the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public getattributeslist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_AttNamesJSON ,
                           out IGxCollection aP2_Attributes )
      {
         this.AV20MetaId = aP0_MetaId;
         this.AV10AttNamesJSON = aP1_AttNamesJSON;
         // The result collection is created here rather than in initialize, so each entry point
         // must create it before executePrivate adds to it.
         this.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Attributes=this.AV17Attributes;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_AttNamesJSON )
      {
         this.AV20MetaId = aP0_MetaId;
         this.AV10AttNamesJSON = aP1_AttNamesJSON;
         this.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Attributes=this.AV17Attributes;
         return AV17Attributes ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_AttNamesJSON ,
                                 out IGxCollection aP2_Attributes )
      {
         getattributeslist objgetattributeslist;
         // Runs on a separate instance so the pooled thread does not share this object's fields;
         // that instance gets its own inputs and result collection and is initialized before being
         // queued.
         objgetattributeslist = new getattributeslist();
         objgetattributeslist.AV20MetaId = aP0_MetaId;
         objgetattributeslist.AV10AttNamesJSON = aP1_AttNamesJSON;
         objgetattributeslist.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         objgetattributeslist.context.SetSubmitInitialConfig(context);
         objgetattributeslist.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetattributeslist);
         aP2_Attributes=this.AV17Attributes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattributeslist)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the failure to the event log before rethrowing it on the pool thread.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// <para>Description: getattributeslist</para>
      /// </summary>
      void executePrivate( )
      {
         new getgxcontext(context ).execute( out  AV12GXContext) ;
         // When no knowledge base is selected the whole lookup is skipped and the result
         // collection stays empty.
         if ( AV12GXContext.gxTpr_Kbselected )
         {
            new getworkingmodel(context ).execute(  AV20MetaId,  AV12GXContext, out  AV21WorkingModel) ;
            new getdesignmodel(context ).execute(  AV20MetaId,  AV12GXContext, out  AV11DesignModel) ;
            // An input of exactly "[]" means all attributes: every object of the attribute type in
            // the working model is taken, with no related-attribute expansion.
            if ( StringUtil.StrCmp(AV10AttNamesJSON, "[]") == 0 )
            {
               GxKBObjectCollection = AV21WorkingModel.getbytype("adbb33c9-0906-4971-833c-998de27e0676");
            }
            else
            {
               // Otherwise each listed name is looked up by type and name in the working model,
               // and the gathered set is then widened by calculaterelatedattributes against the
               // design model.
               AV9AttNames.FromJSonString(AV10AttNamesJSON);
               GxKBObjectCollection.Clear();
               // These collections are 1-based, so indexes run from 1 to Count inclusive.
               AV24GXV1 = 1;
               while ( AV24GXV1 <= AV9AttNames.Count )
               {
                  AV8AttName = AV9AttNames.GetString(AV24GXV1);
                  AV15GXKBObject = AV21WorkingModel.getbytypename("adbb33c9-0906-4971-833c-998de27e0676", AV8AttName);
                  GxKBObjectCollection.Add(AV15GXKBObject, 0);
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
               GxKBObjectCollection = GxQueryStructurePart.calculaterelatedattributes(AV11DesignModel, GxKBObjectCollection);
            }
            AV25GXV2 = 1;
            while ( AV25GXV2 <= GxKBObjectCollection.Count )
            {
               AV15GXKBObject = ((SdtGxKBObject)GxKBObjectCollection.Item(AV25GXV2));
               // Objects the caller may not View are skipped without error, so the result can be
               // shorter than the candidate list.
               if ( new ismetadataadminorhaspermission(context).executeUdp(  AV20MetaId,  AV11DesignModel,  AV15GXKBObject.gxTpr_Type,  AV15GXKBObject.gxTpr_Name,  "View") )
               {
                  AV16Attribute = new SdtAttributes_Attribute(context);
                  AV16Attribute.gxTpr_Name = AV15GXKBObject.gxTpr_Name;
                  // The Type property is compared case-insensitively; for example "Numeric"
                  // becomes "N", "DateTime" becomes "T", and any unlisted type such as "VarChar"
                  // falls through to "C".
                  AV18TypeAtt = AV15GXKBObject.gxTpr_Properties.getpropertyvaluestring("Type");
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV18TypeAtt), "BOOLEAN") == 0 )
                  {
                     AV19DataType = "B";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.Upper( AV18TypeAtt), "NUMERIC") == 0 )
                     {
                        AV19DataType = "N";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(StringUtil.Upper( AV18TypeAtt), "DATE") == 0 )
                        {
                           AV19DataType = "D";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.Upper( AV18TypeAtt), "DATETIME") == 0 )
                           {
                              AV19DataType = "T";
                           }
                           else
                           {
                              AV19DataType = "C";
                           }
                        }
                     }
                  }
                  AV16Attribute.gxTpr_Datatype = AV19DataType;
                  AV17Attributes.Add(AV16Attribute, 0);
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
         }
         // cleanup runs on both branches, including the path where no knowledge base is selected.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure
      /// through exitApplication.
      /// </summary>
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
         // Resets the working fields and the context error code; AV17Attributes is left to the
         // entry points.
         AV12GXContext = new SdtGxContext(context);
         AV21WorkingModel = new SdtGxKBModel(context);
         AV11DesignModel = new SdtGxKBModel(context);
         GxKBObjectCollection = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV9AttNames = new GxSimpleCollection();
         AV8AttName = "";
         AV15GXKBObject = new SdtGxKBObject(context);
         GxQueryStructurePart = new SdtGxQueryStructurePart(context);
         AV16Attribute = new SdtAttributes_Attribute(context);
         AV18TypeAtt = "";
         AV19DataType = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop counters for the name list and the candidate collection.
      /// </summary>
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private string AV20MetaId ;
      private string AV10AttNamesJSON ;
      private string AV8AttName ;
      private string AV18TypeAtt ;
      private string AV19DataType ;
      private SdtGxQueryStructurePart GxQueryStructurePart ;
      private IGxCollection aP2_Attributes ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV9AttNames ;
      [ObjectCollection(ItemType=typeof( SdtAttributes_Attribute ))]
      private IGxCollection AV17Attributes ;
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GxKBObjectCollection ;
      private SdtAttributes_Attribute AV16Attribute ;
      private SdtGxKBModel AV21WorkingModel ;
      private SdtGxKBModel AV11DesignModel ;
      private SdtGxKBObject AV15GXKBObject ;
      private SdtGxContext AV12GXContext ;
   }

}
