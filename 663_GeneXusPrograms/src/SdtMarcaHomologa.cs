// Written for this build from its callers (663 atareainventario, which maps each brand name it loads
// through it): the business component of the MarcaHomologa transaction, the table of brand names
// (MarcaReal, its key) and the brand each is mapped to (MarcaHomo), whose columns the tree's
// MarcaHomologa cursors (880 marcahomologawwgetfilterdata) name. No part holds the generated
// component or its transaction; this holds only what its caller uses: Load by key, Insert of a new
// brand, and whether the last of them succeeded, on the context's Default data store.
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtMarcaHomologa : GxSilentTrnSdt
   {
      public SdtMarcaHomologa( )
      {
      }

      public SdtMarcaHomologa( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Reads the brand with this key. Success() tells whether it is there; when it is not, the
      /// key is kept and the mapped brand is empty, ready for an Insert.
      /// </summary>
      public void Load( string AV1MarcaReal )
      {
         gxTv_SdtMarcaHomologa_Marcareal = AV1MarcaReal;
         gxTv_SdtMarcaHomologa_Marcahomo = "";
         using ( DbCommand cmd = Command( "SELECT \"MarcaHomo\" FROM \"MarcaHomologa\" WHERE \"MarcaReal\" = @MarcaReal") )
         {
            Parameter( cmd, "@MarcaReal", AV1MarcaReal);
            Object value = cmd.ExecuteScalar();
            success = value != null;
            if ( success && ! ( value is DBNull ) )
            {
               gxTv_SdtMarcaHomologa_Marcahomo = StringUtil.RTrim( Convert.ToString( value));
            }
         }
      }

      /// <summary>
      /// Adds the brand; Success() is false when a brand with the same key is already there.
      /// </summary>
      public void Insert( )
      {
         using ( DbCommand cmd = Command( "INSERT INTO \"MarcaHomologa\" (\"MarcaReal\", \"MarcaHomo\") VALUES (@MarcaReal, @MarcaHomo) ON CONFLICT DO NOTHING") )
         {
            Parameter( cmd, "@MarcaReal", gxTv_SdtMarcaHomologa_Marcareal);
            Parameter( cmd, "@MarcaHomo", gxTv_SdtMarcaHomologa_Marcahomo);
            success = cmd.ExecuteNonQuery() == 1;
         }
      }

      public bool Success( )
      {
         return success ;
      }

      public string gxTpr_Marcareal
      {
         get {
            return gxTv_SdtMarcaHomologa_Marcareal ;
         }

         set {
            gxTv_SdtMarcaHomologa_Marcareal = value;
         }

      }

      public string gxTpr_Marcahomo
      {
         get {
            return gxTv_SdtMarcaHomologa_Marcahomo ;
         }

         set {
            gxTv_SdtMarcaHomologa_Marcahomo = value;
         }

      }

      private DbCommand Command( string sql )
      {
         IGxDataStore ds = context.GetDataStore("Default");
         DbCommand cmd = ds.Connection.CreateCommand();
         cmd.Transaction = ds.Transaction;
         cmd.CommandText = sql;
         return cmd;
      }

      private static void Parameter( DbCommand cmd ,
                                     string name ,
                                     string value )
      {
         DbParameter p = cmd.CreateParameter();
         p.ParameterName = name;
         // Character keys ignore trailing blanks, as the application's character columns do.
         p.Value = StringUtil.RTrim( value ?? "");
         cmd.Parameters.Add(p);
      }

      private bool success ;
      private string gxTv_SdtMarcaHomologa_Marcareal = "" ;
      private string gxTv_SdtMarcaHomologa_Marcahomo = "" ;
   }

}
