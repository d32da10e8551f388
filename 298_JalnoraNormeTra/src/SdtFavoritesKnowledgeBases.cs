/*
 * Holds one row that links a user to a knowledge base alias, and loads, inserts, updates or
 * deletes it through a business component transaction bound in initialize. The two key strings
 * form the primary key, and the _Z fields keep the key as it was loaded so the transaction can
 * tell an update from an insert. Changing either key part through its setter switches Mode to
 * "INS" and clears both _Z values. ToJSON and StateAttributes expose the same state fields, and
 * UpdateDirties merges only the fields another instance marked dirty.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="FavoritesKnowledgeBases")]
   [System.Xml.Serialization.XmlType(TypeName="FavoritesKnowledgeBases" , Namespace="Jalnora.NormeTra" )]
   public class SdtFavoritesKnowledgeBases : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFavoritesKnowledgeBases( )
      {
      }

      /// <summary>
      /// The calling assembly is captured before initialize, because initialize passes it to the
      /// class loader that locates the transaction class; the parameterless constructor skips both
      /// steps and binds no transaction.
      /// </summary>
      public SdtFavoritesKnowledgeBases( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      public  override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Loads the row through the bound transaction; the key values must follow the order given by
      /// GetBCKey, user first and alias second.
      /// </summary>
      public void Load( string AV31GAMUser ,
                        string AV17KBCatalogKBAlias )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV31GAMUser,(string)AV17KBCatalogKBAlias});
         return  ;
      }

      /// <summary>
      /// Key description: two string columns, in the same order that Load passes them.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"GAMUser",typeof(string)}, new Object[]{"KBCatalogKBAlias",typeof(string)}});
      }

      /// <summary>
      /// Describes the entity: a composite primary key, one foreign key on the alias column, and
      /// insert, update and delete all allowed.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata()
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "FavoritesKnowledgeBases");
         metadata.Set("BT", "FavoritesKnowledgeBases");
         metadata.Set("PK", "[ \"GAMUser\",\"KBCatalogKBAlias\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"KBCatalogKBAlias\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Names the properties that carry transaction state, as opposed to data; ToJSON writes the
      /// same four only when includeState is true.
      /// </summary>
      public override GeneXus.Utils.GxStringCollection StateAttributes( )
      {
         GeneXus.Utils.GxStringCollection state = new GeneXus.Utils.GxStringCollection();
         state.Add("gxTpr_Mode");
         state.Add("gxTpr_Initialized");
         state.Add("gxTpr_Gamuser_Z");
         state.Add("gxTpr_Kbcatalogkbalias_Z");
         return state ;
      }

      /// <summary>
      /// Copies all six fields from source, which must be this same type or the cast throws;
      /// sdtIsNull and dirty flags are not copied.
      /// </summary>
      public  override void Copy(GeneXus.Utils.GxUserType source)
      {
         SdtFavoritesKnowledgeBases sdt;
         sdt = (SdtFavoritesKnowledgeBases)(source);
         gxTv_SdtFavoritesKnowledgeBases_Gamuser = sdt.gxTv_SdtFavoritesKnowledgeBases_Gamuser ;
         gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias = sdt.gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias ;
         gxTv_SdtFavoritesKnowledgeBases_Mode = sdt.gxTv_SdtFavoritesKnowledgeBases_Mode ;
         gxTv_SdtFavoritesKnowledgeBases_Initialized = sdt.gxTv_SdtFavoritesKnowledgeBases_Initialized ;
         gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z = sdt.gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z ;
         gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z = sdt.gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z ;
         return  ;
      }

      /// <summary>
      /// Defaults to including the state fields and fields that were never set.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         ToJSON( includeState, true) ;
         return  ;
      }

      /// <summary>
      /// Writes the two key fields always and the four state fields only when includeState is true.
      /// </summary>
      public override void ToJSON(bool includeState,
                                  bool includeNonInitialized)
      {
         AddObjectProperty("GAMUser", gxTv_SdtFavoritesKnowledgeBases_Gamuser, false, includeNonInitialized);
         AddObjectProperty("KBCatalogKBAlias", gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias, false, includeNonInitialized);
         if (includeState)
         {
            AddObjectProperty("Mode", gxTv_SdtFavoritesKnowledgeBases_Mode, false, includeNonInitialized);
            AddObjectProperty("Initialized", gxTv_SdtFavoritesKnowledgeBases_Initialized, false, includeNonInitialized);
            AddObjectProperty("GAMUser_Z", gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z, false, includeNonInitialized);
            AddObjectProperty("KBCatalogKBAlias_Z", gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z, false, includeNonInitialized);
         }
         return  ;
      }

      /// <summary>
      /// Copies a key field from sdt only when sdt reports it dirty, and clears the null flag only
      /// when something was copied.
      /// </summary>
      public void UpdateDirties( SdtFavoritesKnowledgeBases sdt )
      {
         if ( sdt.IsDirty("GAMUser") )
         {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Gamuser = (string)(sdt.gxTv_SdtFavoritesKnowledgeBases_Gamuser);
         }
         if ( sdt.IsDirty("KBCatalogKBAlias") )
         {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias = (string)(sdt.gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias);
         }
         return  ;
      }

      [SoapElement(ElementName="GAMUser" )]
      [XmlElement(ElementName="GAMUser"   )]
      public  string gxTpr_Gamuser
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Gamuser ;
         }

         set {
            sdtIsNull = 0;
            // Any change of the user value starts a new insert: Mode becomes "INS" and both
            // old-key copies are blanked. For example, a row loaded with user "a" set to "b" can
            // no longer update "a"; setting "a" again leaves Mode unchanged.
            if ( StringUtil.StrCmp(gxTv_SdtFavoritesKnowledgeBases_Gamuser, value) != 0 )
            {
               gxTv_SdtFavoritesKnowledgeBases_Mode = "INS";
               gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z_SetNull( );
               gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z_SetNull( );
            }
            gxTv_SdtFavoritesKnowledgeBases_Gamuser = (string)(value);
            SetDirty("Gamuser");
         }

      }

      [SoapElement(ElementName="KBCatalogKBAlias" )]
      [XmlElement(ElementName="KBCatalogKBAlias"   )]
      public  string gxTpr_Kbcatalogkbalias
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias ;
         }

         set {
            sdtIsNull = 0;
            if ( StringUtil.StrCmp(gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias, value) != 0 )
            {
               // Same rule as for the user: a changed alias turns the record into an insert and
               // forgets the loaded key.
               gxTv_SdtFavoritesKnowledgeBases_Mode = "INS";
               gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z_SetNull( );
               gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z_SetNull( );
            }
            gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias = (string)(value);
            SetDirty("Kbcatalogkbalias");
         }

      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public  string gxTpr_Mode
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Mode ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Mode = (string)(value);
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// Here "null" means the empty string; the matching _IsNull method always returns false, so
      /// it never reports null.
      /// </summary>
      public void gxTv_SdtFavoritesKnowledgeBases_Mode_SetNull( )
      {
         gxTv_SdtFavoritesKnowledgeBases_Mode = (string)("");
         SetDirty("Mode");
         return  ;
      }

      public bool gxTv_SdtFavoritesKnowledgeBases_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Initialized ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Initialized = (short)(value);
            SetDirty("Initialized");
         }

      }

      /// <summary>
      /// Resets to 0, which is also the default value of the field.
      /// </summary>
      public void gxTv_SdtFavoritesKnowledgeBases_Initialized_SetNull( )
      {
         gxTv_SdtFavoritesKnowledgeBases_Initialized = (short)(0);
         SetDirty("Initialized");
         return  ;
      }

      public bool gxTv_SdtFavoritesKnowledgeBases_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The user value as it was when the row was loaded; the key setters blank it whenever the
      /// key changes.
      /// </summary>
      [SoapElement(ElementName="GAMUser_Z" )]
      [XmlElement(ElementName="GAMUser_Z"   )]
      public  string gxTpr_Gamuser_Z
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z = (string)(value);
            SetDirty("Gamuser_Z");
         }

      }

      public void gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z_SetNull( )
      {
         gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z = (string)("");
         SetDirty("Gamuser_Z");
         return  ;
      }

      public bool gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The alias as it was when the row was loaded, blanked by either key setter on a change.
      /// </summary>
      [SoapElement(ElementName="KBCatalogKBAlias_Z" )]
      [XmlElement(ElementName="KBCatalogKBAlias_Z"   )]
      public  string gxTpr_Kbcatalogkbalias_Z
      {
         get {
            return gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z = (string)(value);
            SetDirty("Kbcatalogkbalias_Z");
         }

      }

      public void gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z_SetNull( )
      {
         gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z = (string)("");
         SetDirty("Kbcatalogkbalias_Z");
         return  ;
      }

      public bool gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets every field to empty and the null flag to 1, then creates the transaction through
      /// the class loader, binds it to this instance and puts it in insert mode, so a fresh
      /// instance saves as a new row.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFavoritesKnowledgeBases_Gamuser = "";
         sdtIsNull = 1 ;
         gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias = "";
         gxTv_SdtFavoritesKnowledgeBases_Mode = "";
         gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z = "";
         gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z = "";
         IGxSilentTrn obj ;
         // Needs context and constructorCallingAssembly to be set already; FindInstance receives
         // the context as the constructor argument.
         obj = ((IGxSilentTrn)(GeneXus.Metadata.ClassLoader.FindInstance( "favoritesknowledgebases", "Jalnora.NormeTra.favoritesknowledgebases_bc", new Object[] {context}, constructorCallingAssembly)));
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Returns 1 from initialize until a setter or UpdateDirties stores a value, then 0.
      /// </summary>
      public short isNull( )
      {
         return sdtIsNull ;
      }

      private short gxTv_SdtFavoritesKnowledgeBases_Initialized ;
      private short sdtIsNull ;
      private string gxTv_SdtFavoritesKnowledgeBases_Gamuser ;
      private string gxTv_SdtFavoritesKnowledgeBases_Mode ;
      private string gxTv_SdtFavoritesKnowledgeBases_Gamuser_Z ;
      private string gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias ;
      private string gxTv_SdtFavoritesKnowledgeBases_Kbcatalogkbalias_Z ;
      #region Static members

      private static System.Collections.Hashtable mapper;
      #endregion
   }
}
