/*
 * Resets the page's transaction state before any request is handled. The initialize method clears
 * every attribute, context object and control holder, and allocates a one-element result buffer
 * for each column that each database cursor reads. It then passes those buffers, grouped per
 * cursor, to a DataStoreProvider for the default store. Four more providers are built over the
 * helper classes at the bottom; each helper defines no cursors and only reports a data store name.
 * The country key gets its default value last, after the general reset, so the reset cannot clear
 * it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
    public partial class int_inventario : GXDataArea, IRequiresSessionState
    {
        #region initialize
        /// <summary>
        /// Steps run in a fixed order: plain values first, then cursor buffers, then the providers
        /// that receive those buffers, then the country default. The providers can only be handed
        /// arrays that already exist, so all buffer allocation must stay above the provider
        /// construction.
        /// </summary>
        public override void initialize( )
        {
            // Every string field here starts as the empty string, not null, and keeps that value
            // until a request or a cursor read assigns it.
            sPrefix = "";
            wcpOGx_mode = "";
            wcpOAV7tbCountry = "";
            wcpOAV8VELRANEXGrupoID = "";
            wcpOAV10INV_Record = "";
            wcpOAV11INV_Repuesto = "";
            // The Z-prefixed attributes and the A-prefixed ones further down are reset to the same
            // empty values. Z1tbCountry and A1tbCountry are both overwritten with "CL" at the end
            // of the method.
            Z1tbCountry = "";
            Z2VELRANEXGrupoID = "";
            Z1005INV_Record = "";
            Z1006INV_Repuesto = "";
            // Dates use DateTime.MinValue as their empty value. The same value is used in the Z
            // and A copies and in every date buffer of every cursor.
            Z1007INV_FechaEnvio = DateTime.MinValue;
            Z1008INV_Empresa = "";
            Z1009INV_Comuna = "";
            Z1010INV_RepuestoNombre = "";
            Z1012INV_Grupo = "";
            Z1013INV_Marca = "";
            Z1015INV_FechaUltimaCompra = DateTime.MinValue;
            Z1016INV_FechaUltimaVenta = DateTime.MinValue;
            scmdbuf = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            A1tbCountry = "";
            A2VELRANEXGrupoID = "";
            GXKey = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // Form, user control and context holders are new objects, so each call to initialize
            // replaces whatever objects these fields held before.
            Form = new GXWebForm();
            GX_FocusControl = "";
            ClassString = "";
            StyleString = "";
            ucDvpanel_tableattributes = new GXUserControl();
            TempTags = "";
            A1005INV_Record = "";
            A1006INV_Repuesto = "";
            A1007INV_FechaEnvio = DateTime.MinValue;
            A1008INV_Empresa = "";
            A1009INV_Comuna = "";
            A1010INV_RepuestoNombre = "";
            A1012INV_Grupo = "";
            A1013INV_Marca = "";
            A1015INV_FechaUltimaCompra = DateTime.MinValue;
            A1016INV_FechaUltimaVenta = DateTime.MinValue;
            bttBtntrn_enter_Jsonclick = "";
            bttBtntrn_cancel_Jsonclick = "";
            bttBtntrn_delete_Jsonclick = "";
            Dvpanel_tableattributes_Objectcall = "";
            Dvpanel_tableattributes_Class = "";
            Dvpanel_tableattributes_Height = "";
            forbiddenHiddens = new PrireNor();
            hsh = "";
            sMode96 = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            AV12WWPContext = new SdtWWPContext(context);
            AV15TrnContext = new SdtWWPTransactionContext(context);
            // The web session is taken from the current context rather than built here, unlike the
            // two context objects created just above it.
            AV16WebSession = context.GetSession();
            // Each cursor column gets its own one-element array. The T0018x prefix groups the
            // arrays that belong to one cursor, and these same references are passed to pr_default
            // further down.
            T00185_A1005INV_Record = new String[] {""} ;
            T00185_A1006INV_Repuesto = new String[] {""} ;
            T00185_A1007INV_FechaEnvio = new DateTime[] {DateTime.MinValue} ;
            // Each non-key column buffer has a matching n-prefixed bool array that starts as
            // false. The columns tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INV_Record and
            // INV_Repuesto have no such companion array in any group.
            T00185_n1007INV_FechaEnvio = new bool[] {false} ;
            T00185_A1008INV_Empresa = new String[] {""} ;
            T00185_n1008INV_Empresa = new bool[] {false} ;
            T00185_A1009INV_Comuna = new String[] {""} ;
            T00185_n1009INV_Comuna = new bool[] {false} ;
            T00185_A1010INV_RepuestoNombre = new String[] {""} ;
            T00185_n1010INV_RepuestoNombre = new bool[] {false} ;
            // Numeric buffers are created with new int[1] or new decimal[1], so their single
            // element starts at zero, not at a sentinel value.
            T00185_A1011INV_Cantidad = new int[1] ;
            T00185_n1011INV_Cantidad = new bool[] {false} ;
            T00185_A1012INV_Grupo = new String[] {""} ;
            T00185_n1012INV_Grupo = new bool[] {false} ;
            T00185_A1013INV_Marca = new String[] {""} ;
            T00185_n1013INV_Marca = new bool[] {false} ;
            T00185_A1014INV_CostoUnitario = new decimal[1] ;
            T00185_n1014INV_CostoUnitario = new bool[] {false} ;
            T00185_A1015INV_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
            T00185_n1015INV_FechaUltimaCompra = new bool[] {false} ;
            T00185_A1016INV_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
            T00185_n1016INV_FechaUltimaVenta = new bool[] {false} ;
            T00185_A1tbCountry = new String[] {""} ;
            T00185_A2VELRANEXGrupoID = new String[] {""} ;
            T00185_A3VELRANEXCodigo = new int[1] ;
            // T00184, T00186 and T001814 each hold only tbCountry, so each of those groups gives
            // the provider a single-column buffer.
            T00184_A1tbCountry = new String[] {""} ;
            T00186_A1tbCountry = new String[] {""} ;
            T00187_A1tbCountry = new String[] {""} ;
            T00187_A2VELRANEXGrupoID = new String[] {""} ;
            T00187_A3VELRANEXCodigo = new int[1] ;
            T00187_A1005INV_Record = new String[] {""} ;
            T00187_A1006INV_Repuesto = new String[] {""} ;
            // T00183 has the same 25-array layout as T00185, and T00182 repeats it again: 15 value
            // columns, 10 bool companions, counted from the list passed to pr_default. T00187,
            // T00188, T00189 and T001813 carry only the five key columns.
            T00183_A1005INV_Record = new String[] {""} ;
            T00183_A1006INV_Repuesto = new String[] {""} ;
            T00183_A1007INV_FechaEnvio = new DateTime[] {DateTime.MinValue} ;
            T00183_n1007INV_FechaEnvio = new bool[] {false} ;
            T00183_A1008INV_Empresa = new String[] {""} ;
            T00183_n1008INV_Empresa = new bool[] {false} ;
            T00183_A1009INV_Comuna = new String[] {""} ;
            T00183_n1009INV_Comuna = new bool[] {false} ;
            T00183_A1010INV_RepuestoNombre = new String[] {""} ;
            T00183_n1010INV_RepuestoNombre = new bool[] {false} ;
            T00183_A1011INV_Cantidad = new int[1] ;
            T00183_n1011INV_Cantidad = new bool[] {false} ;
            T00183_A1012INV_Grupo = new String[] {""} ;
            T00183_n1012INV_Grupo = new bool[] {false} ;
            T00183_A1013INV_Marca = new String[] {""} ;
            T00183_n1013INV_Marca = new bool[] {false} ;
            T00183_A1014INV_CostoUnitario = new decimal[1] ;
            T00183_n1014INV_CostoUnitario = new bool[] {false} ;
            T00183_A1015INV_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
            T00183_n1015INV_FechaUltimaCompra = new bool[] {false} ;
            T00183_A1016INV_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
            T00183_n1016INV_FechaUltimaVenta = new bool[] {false} ;
            T00183_A1tbCountry = new String[] {""} ;
            T00183_A2VELRANEXGrupoID = new String[] {""} ;
            T00183_A3VELRANEXCodigo = new int[1] ;
            T00188_A1tbCountry = new String[] {""} ;
            T00188_A2VELRANEXGrupoID = new String[] {""} ;
            T00188_A3VELRANEXCodigo = new int[1] ;
            T00188_A1005INV_Record = new String[] {""} ;
            T00188_A1006INV_Repuesto = new String[] {""} ;
            T00189_A1tbCountry = new String[] {""} ;
            T00189_A2VELRANEXGrupoID = new String[] {""} ;
            T00189_A3VELRANEXCodigo = new int[1] ;
            T00189_A1005INV_Record = new String[] {""} ;
            T00189_A1006INV_Repuesto = new String[] {""} ;
            T00182_A1005INV_Record = new String[] {""} ;
            T00182_A1006INV_Repuesto = new String[] {""} ;
            T00182_A1007INV_FechaEnvio = new DateTime[] {DateTime.MinValue} ;
            T00182_n1007INV_FechaEnvio = new bool[] {false} ;
            T00182_A1008INV_Empresa = new String[] {""} ;
            T00182_n1008INV_Empresa = new bool[] {false} ;
            T00182_A1009INV_Comuna = new String[] {""} ;
            T00182_n1009INV_Comuna = new bool[] {false} ;
            T00182_A1010INV_RepuestoNombre = new String[] {""} ;
            T00182_n1010INV_RepuestoNombre = new bool[] {false} ;
            T00182_A1011INV_Cantidad = new int[1] ;
            T00182_n1011INV_Cantidad = new bool[] {false} ;
            T00182_A1012INV_Grupo = new String[] {""} ;
            T00182_n1012INV_Grupo = new bool[] {false} ;
            T00182_A1013INV_Marca = new String[] {""} ;
            T00182_n1013INV_Marca = new bool[] {false} ;
            T00182_A1014INV_CostoUnitario = new decimal[1] ;
            T00182_n1014INV_CostoUnitario = new bool[] {false} ;
            T00182_A1015INV_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
            T00182_n1015INV_FechaUltimaCompra = new bool[] {false} ;
            T00182_A1016INV_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
            T00182_n1016INV_FechaUltimaVenta = new bool[] {false} ;
            T00182_A1tbCountry = new String[] {""} ;
            T00182_A2VELRANEXGrupoID = new String[] {""} ;
            T00182_A3VELRANEXCodigo = new int[1] ;
            T001813_A1tbCountry = new String[] {""} ;
            T001813_A2VELRANEXGrupoID = new String[] {""} ;
            T001813_A3VELRANEXCodigo = new int[1] ;
            T001813_A1005INV_Record = new String[] {""} ;
            T001813_A1006INV_Repuesto = new String[] {""} ;
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            T001814_A1tbCountry = new String[] {""} ;
            // The four extra providers are given an empty outer array because their helpers define
            // no cursors, so there are no buffer groups to match.
            pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.int_inventario__sytavia(),
               new Object[][] {
               }
            );
            pr_azure = new DataStoreProvider(context, new GeneXus.Programs.int_inventario__azure(),
               new Object[][] {
               }
            );
            pr_acta = new DataStoreProvider(context, new GeneXus.Programs.int_inventario__acta(),
               new Object[][] {
               }
            );
            pr_gam = new DataStoreProvider(context, new GeneXus.Programs.int_inventario__gam(),
               new Object[][] {
               }
            );
            // The default provider receives thirteen buffer groups by position. They follow the
            // numeric suffix from T00182 through T00189, then three empty groups, then T001813 and
            // T001814. Inserting, removing or reordering a group shifts every later position. The
            // order here must match the order in which the default helper defines its cursors.
            pr_default = new DataStoreProvider(context, new GeneXus.Programs.int_inventario__default(),
               new Object[][] {
                   new Object[] {
                  T00182_A1005INV_Record, T00182_A1006INV_Repuesto, T00182_A1007INV_FechaEnvio, T00182_n1007INV_FechaEnvio, T00182_A1008INV_Empresa, T00182_n1008INV_Empresa, T00182_A1009INV_Comuna, T00182_n1009INV_Comuna, T00182_A1010INV_RepuestoNombre, T00182_n1010INV_RepuestoNombre,
                  T00182_A1011INV_Cantidad, T00182_n1011INV_Cantidad, T00182_A1012INV_Grupo, T00182_n1012INV_Grupo, T00182_A1013INV_Marca, T00182_n1013INV_Marca, T00182_A1014INV_CostoUnitario, T00182_n1014INV_CostoUnitario, T00182_A1015INV_FechaUltimaCompra, T00182_n1015INV_FechaUltimaCompra,
                  T00182_A1016INV_FechaUltimaVenta, T00182_n1016INV_FechaUltimaVenta, T00182_A1tbCountry, T00182_A2VELRANEXGrupoID, T00182_A3VELRANEXCodigo
                  }
                  , new Object[] {
                  T00183_A1005INV_Record, T00183_A1006INV_Repuesto, T00183_A1007INV_FechaEnvio, T00183_n1007INV_FechaEnvio, T00183_A1008INV_Empresa, T00183_n1008INV_Empresa, T00183_A1009INV_Comuna, T00183_n1009INV_Comuna, T00183_A1010INV_RepuestoNombre, T00183_n1010INV_RepuestoNombre,
                  T00183_A1011INV_Cantidad, T00183_n1011INV_Cantidad, T00183_A1012INV_Grupo, T00183_n1012INV_Grupo, T00183_A1013INV_Marca, T00183_n1013INV_Marca, T00183_A1014INV_CostoUnitario, T00183_n1014INV_CostoUnitario, T00183_A1015INV_FechaUltimaCompra, T00183_n1015INV_FechaUltimaCompra,
                  T00183_A1016INV_FechaUltimaVenta, T00183_n1016INV_FechaUltimaVenta, T00183_A1tbCountry, T00183_A2VELRANEXGrupoID, T00183_A3VELRANEXCodigo
                  }
                  , new Object[] {
                  T00184_A1tbCountry
                  }
                  , new Object[] {
                  T00185_A1005INV_Record, T00185_A1006INV_Repuesto, T00185_A1007INV_FechaEnvio, T00185_n1007INV_FechaEnvio, T00185_A1008INV_Empresa, T00185_n1008INV_Empresa, T00185_A1009INV_Comuna, T00185_n1009INV_Comuna, T00185_A1010INV_RepuestoNombre, T00185_n1010INV_RepuestoNombre,
                  T00185_A1011INV_Cantidad, T00185_n1011INV_Cantidad, T00185_A1012INV_Grupo, T00185_n1012INV_Grupo, T00185_A1013INV_Marca, T00185_n1013INV_Marca, T00185_A1014INV_CostoUnitario, T00185_n1014INV_CostoUnitario, T00185_A1015INV_FechaUltimaCompra, T00185_n1015INV_FechaUltimaCompra,
                  T00185_A1016INV_FechaUltimaVenta, T00185_n1016INV_FechaUltimaVenta, T00185_A1tbCountry, T00185_A2VELRANEXGrupoID, T00185_A3VELRANEXCodigo
                  }
                  , new Object[] {
                  T00186_A1tbCountry
                  }
                  , new Object[] {
                  T00187_A1tbCountry, T00187_A2VELRANEXGrupoID, T00187_A3VELRANEXCodigo, T00187_A1005INV_Record, T00187_A1006INV_Repuesto
                  }
                  , new Object[] {
                  T00188_A1tbCountry, T00188_A2VELRANEXGrupoID, T00188_A3VELRANEXCodigo, T00188_A1005INV_Record, T00188_A1006INV_Repuesto
                  }
                  , new Object[] {
                  T00189_A1tbCountry, T00189_A2VELRANEXGrupoID, T00189_A3VELRANEXCodigo, T00189_A1005INV_Record, T00189_A1006INV_Repuesto
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001813_A1tbCountry, T001813_A2VELRANEXGrupoID, T001813_A3VELRANEXCodigo, T001813_A1005INV_Record, T001813_A1006INV_Repuesto
                  }
                  , new Object[] {
                  T001814_A1tbCountry
                  }
               }
            );
            // This runs after the provider setup and overrides the empty strings given to both
            // country copies earlier, so the key starts as "CL". If these two lines moved above
            // the reset, the value would be lost.
            Z1tbCountry = "CL";
            A1tbCountry = "CL";
        }

        #endregion
    }

    #region DataStore classes

    /// <summary>
    /// A helper for pr_sytavia that defines no cursors; it supplies only a name to the provider.
    /// </summary>
    public class int_inventario__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
      /// <summary>
      /// Being static, this field is shared by every instance of this helper class and is assigned
      /// at most once, by the first call that finds it null.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Makes sure def is set, then returns a new zero-length Cursor array on every call. The
      /// result does not depend on def, so callers always get an empty cursor list.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      /// <summary>
      /// The null check makes setup lazy and one-time: the first call stores an empty CursorDef
      /// array, and later calls find it set and return at once.
      /// </summary>
      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// No cursor index can refer to a defined cursor here. The body reads nothing from rslt and
      /// leaves buf unchanged for any cursor value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the fixed name "SYTAVIA", the only behaviour that sets this helper apart from its
      /// three siblings.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "SYTAVIA";
      }

    }

    /// <summary>
    /// The same structure as the SYTAVIA helper, used by pr_azure; only the name returned differs.
    /// </summary>
    public class int_inventario__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
      private static CursorDef[] def;

      /// <summary>
      /// As with the other helpers, this returns a new empty cursor array on each call, after the
      /// one-time setup of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// Empty, because the helper defines no cursors whose columns could be copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "AZURE" as this helper's data store name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "AZURE";
      }

    }

    /// <summary>
    /// The same empty-cursor structure, used by pr_acta, with its own static def that is not shared
    /// with the other helpers.
    /// </summary>
    public class int_inventario__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "ACTA" as this helper's data store name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "ACTA";
      }

    }

    /// <summary>
    /// The same empty-cursor structure, used by pr_gam; its def is separate from the other three
    /// helpers'.
    /// </summary>
    public class int_inventario__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "GAM" as this helper's data store name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

    }

    #endregion
}
