/*
 * Builds and reads two SQL Server statements over the GARNERENMO table, both filtered by exact
 * equality on seven key columns. Cursor 0 returns one page of rows, sorted by one of three
 * orderings picked by an ordering code and a descending flag, and cursor 1 returns the matching
 * row count. getDynamicStatement picks the builder by cursor index and unpacks the caller's
 * constraint array into it. The parameter lists declared in cursorDefinitions give the types and
 * sizes for the named placeholders, and getResults copies each fetched row into the caller's
 * buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// The cursor index (0 or 1) ties together the statement builder, the parameter declarations and
   /// the result reader, so a change to one cursor must be made in all three places.
   /// </summary>
   public class garnerenmowc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by every instance; cursorDefinitions builds it on first use. Index
      /// 0 is the paged row query and index 1 is the count.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a two-element array: the SQL text and a zeroed short array. After the seven key
      /// columns, ordering code 1 sorts by INT_MO_Codigo, code 2 by INT_MO_Unidad and code 3 by
      /// INT_MO_Valor, and the descending flag reverses every column. Any other code, such as 0,
      /// falls through to the ascending INT_MO_Codigo order, the same as code 1 ascending.
      /// </summary>
      protected  object[] conditional_H003F2( IGxContext context ,
                                              short AV19OrderedBy ,
                                              bool AV20OrderedDsc ,
                                              string AV8tbCountry ,
                                              string AV9VELRANEXGrupoID ,
                                              int AV10VELRANEXCodigo ,
                                              int AV28INT_Agente ,
                                              string AV11INT_TipoDocto ,
                                              string AV12INT_Numero ,
                                              string AV13INT_Rut ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              int A3VELRANEXCodigo ,
                                              int A968INT_Agente ,
                                              string A544INT_TipoDocto ,
                                              string A416INT_Numero ,
                                              string A545INT_Rut )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         string sDynamicFilter1 ;
         // Its length, 10, equals the number of parameters declared for H003F2 in
         // cursorDefinitions.
         short[] GXPagingFrom2 = new short[10] ;
         Object[] GXv_Object2 = new Object[2] ;
         // The SQL text carries only placeholders, and no argument value is written into it. A row
         // is kept only when all seven columns match.
         AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID and [VELRANEXCodigo] = @AV10VELRANEXCodigo and [INT_Agente] = @AV28INT_Agente and [INT_TipoDocto] = @AV11INT_TipoDocto and [INT_Numero] = @AV12INT_Numero and [INT_Rut] = @AV13INT_Rut)");
         // Example: ordering code 2 with the flag set to true reaches the fourth branch, and the
         // ORDER BY ends with INT_MO_Unidad DESC.
         if ( ( AV19OrderedBy == 1 ) && ! AV20OrderedDsc )
         {
            sDynamicFilter1 = " ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo]";
         }
         else
         {
            if ( ( AV19OrderedBy == 1 ) && ( AV20OrderedDsc ) )
            {
               sDynamicFilter1 = " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VELRANEXCodigo] DESC, [INT_Agente] DESC, [INT_TipoDocto] DESC, [INT_Numero] DESC, [INT_Rut] DESC, [INT_MO_Codigo] DESC";
            }
            else
            {
               if ( ( AV19OrderedBy == 2 ) && ! AV20OrderedDsc )
               {
                  sDynamicFilter1 = " ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Unidad]";
               }
               else
               {
                  if ( ( AV19OrderedBy == 2 ) && ( AV20OrderedDsc ) )
                  {
                     sDynamicFilter1 = " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VELRANEXCodigo] DESC, [INT_Agente] DESC, [INT_TipoDocto] DESC, [INT_Numero] DESC, [INT_Rut] DESC, [INT_MO_Unidad] DESC";
                  }
                  else
                  {
                     if ( ( AV19OrderedBy == 3 ) && ! AV20OrderedDsc )
                     {
                        sDynamicFilter1 = " ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Valor]";
                     }
                     else
                     {
                        if ( ( AV19OrderedBy == 3 ) && ( AV20OrderedDsc ) )
                        {
                           sDynamicFilter1 = " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VELRANEXCodigo] DESC, [INT_Agente] DESC, [INT_TipoDocto] DESC, [INT_Numero] DESC, [INT_Rut] DESC, [INT_MO_Valor] DESC";
                        }
                        else
                        {
                           sDynamicFilter1 = " ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo]";
                        }
                     }
                  }
               }
            }
         }
         // SQL Server needs an ORDER BY before OFFSET, and every branch above supplies one. OFFSET
         // skips @GXPagingFrom2 rows, and @GXPagingTo2 is used as the number of rows to fetch.
         // When @GXPagingTo2 is zero or negative, the CASE puts 1e9 in its place, cast to an
         // integer. Example: from 20 and to 10 returns rows 21 through 30 of the ordered result.
         scmdbuf = "SELECT " + " [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Valor], [INT_MO_Unidad], [INT_MO_Codigo] FROM [GARNERENMO]" + sWhereString + sDynamicFilter1 + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXPagingFrom2;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the count statement for the same seven-column filter and returns the same
      /// two-element shape as the row query. The ordering branches copy the row query's, but each
      /// one leaves the suffix empty, so the count has no ORDER BY and no paging.
      /// </summary>
      protected  object[] conditional_H003F3( IGxContext context ,
                                              short AV19OrderedBy ,
                                              bool AV20OrderedDsc ,
                                              string AV8tbCountry ,
                                              string AV9VELRANEXGrupoID ,
                                              int AV10VELRANEXCodigo ,
                                              int AV28INT_Agente ,
                                              string AV11INT_TipoDocto ,
                                              string AV12INT_Numero ,
                                              string AV13INT_Rut ,
                                              string A1tbCountry ,
                                              string A2VELRANEXGrupoID ,
                                              int A3VELRANEXCodigo ,
                                              int A968INT_Agente ,
                                              string A544INT_TipoDocto ,
                                              string A416INT_Numero ,
                                              string A545INT_Rut )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         string sDynamicFilter1 ;
         // Its length, 7, equals the number of parameters declared for H003F3.
         short[] GXPagingFrom2 = new short[7] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM [GARNERENMO]";
         AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID and [VELRANEXCodigo] = @AV10VELRANEXCodigo and [INT_Agente] = @AV28INT_Agente and [INT_TipoDocto] = @AV11INT_TipoDocto and [INT_Numero] = @AV12INT_Numero and [INT_Rut] = @AV13INT_Rut)");
         // The filter is the same as the row query's, so the count covers exactly the rows that
         // paging steps through.
         scmdbuf = scmdbuf + sWhereString;
         if ( ( AV19OrderedBy == 1 ) && ! AV20OrderedDsc )
         {
            sDynamicFilter1 = "";
         }
         else
         {
            if ( ( AV19OrderedBy == 1 ) && ( AV20OrderedDsc ) )
            {
               sDynamicFilter1 = "";
            }
            else
            {
               if ( ( AV19OrderedBy == 2 ) && ! AV20OrderedDsc )
               {
                  sDynamicFilter1 = "";
               }
               else
               {
                  if ( ( AV19OrderedBy == 2 ) && ( AV20OrderedDsc ) )
                  {
                     sDynamicFilter1 = "";
                  }
                  else
                  {
                     if ( ( AV19OrderedBy == 3 ) && ! AV20OrderedDsc )
                     {
                        sDynamicFilter1 = "";
                     }
                     else
                     {
                        if ( ( AV19OrderedBy == 3 ) && ( AV20OrderedDsc ) )
                        {
                           sDynamicFilter1 = "";
                        }
                        else
                        {
                           sDynamicFilter1 = "";
                        }
                     }
                  }
               }
            }
         }
         scmdbuf = scmdbuf + sDynamicFilter1;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXPagingFrom2;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The constraint array must hold sixteen entries in the order of the builder's parameters,
      /// boxed with the exact types cast here (short, bool, string, int). Unboxing to a different
      /// type, such as a boxed int cast to short, throws InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H003F2(context, (short)dynConstraints[0] , (bool)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] );
               case 1 :
                     return conditional_H003F3(context, (short)dynConstraints[0] , (bool)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] );
         }
         // Any cursor index other than 0 or 1 gets the base class's result.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each call returns new cursor wrappers around the shared definitions, in the same index
      /// order that the other methods switch on.
      /// </summary>
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run first so that def is filled before it is indexed.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       }
       ;
      }

      private  void cursorDefinitions( )
      {
         // The array is built only once, and later calls reuse the same static definitions.
         if ( def == null )
         {
            // The parameter names and sizes match the placeholders in the built SQL. @GXPagingTo2
            // is listed twice, matching its two occurrences in the paging CASE expression. The
            // count cursor declares only the seven filter parameters, since its SQL has no paging.
            // The NChar sizes 3, 20, 12 and 10 match the string lengths read back in getResults.
            def =  new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H003F2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
                new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
                new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
                new ParDef("@AV10VELRANEXCodigo",GXType.Int32,6,0) ,
                new ParDef("@AV28INT_Agente",GXType.Int32,6,0) ,
                new ParDef("@AV11INT_TipoDocto",GXType.NChar,3,0) ,
                new ParDef("@AV12INT_Numero",GXType.NChar,12,0) ,
                new ParDef("@AV13INT_Rut",GXType.NChar,10,0) ,
                new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
                new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
                new ParDef("@GXPagingTo2",GXType.Int32,9,0)
                }
                ,11, GxCacheFrequency.OFF ,true,false )
                ,new GeneXus.Data.NTier.ADO.CursorDef("H003F3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
                new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
                new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
                new ParDef("@AV10VELRANEXCodigo",GXType.Int32,6,0) ,
                new ParDef("@AV28INT_Agente",GXType.Int32,6,0) ,
                new ParDef("@AV11INT_TipoDocto",GXType.NChar,3,0) ,
                new ParDef("@AV12INT_Numero",GXType.NChar,12,0) ,
                new ParDef("@AV13INT_Rut",GXType.NChar,10,0)
                }
                ,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the one-element arrays in buf from the current row. Columns are read by their
      /// 1-based position in the SELECT list, so reordering that list in conditional_H003F2 needs
      /// matching changes here.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 8 and 9, INT_MO_Valor and INT_MO_Unidad, are read as decimals, and each
               // read is followed by its null flag in the next slot. This shifts the buffer
               // indices so that column 10 lands in buf[11], which gives twelve slots for ten
               // columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((string[]) buf[5])[0] = rslt.getString(6, 12);
                  ((string[]) buf[6])[0] = rslt.getString(7, 10);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getString(10, 20);
                  break;
               // The count query returns a single column, which is read as a long into buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] parms )
      {
         // Passes every cursor to the base implementation unchanged.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
