/*
 * Declares the five cursors P009N2 to P009N6 and the parameter list each of them binds, in one
 * method that runs only while def is null. cursorDefinitions builds five separate arrays of 60
 * ParDef entries, all with the same names, types, widths and order. It then wraps each array in a
 * CursorDef and stores the five in def. Because the build is skipped once def is set, the first
 * call fixes the definitions that every later use of def sees. An entry is tied to a value by its
 * position, not its name, and the five lists have to be changed together to stay equal.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class cro_facturainternawwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The method has no parameters and no return value. Its only effect is to assign def. Inside
      /// the guarded branch it first fills the five parameter arrays as locals and then builds the
      /// CursorDef objects that take them. That order matters, because every CursorDef needs its
      /// array to exist when it is constructed. An edit to any list here only reaches a helper
      /// instance whose def has not yet been built when this method is called.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The first call fills def, and every later call skips straight to the end. Nothing in
         // this method sets def back to null, so this method never rebuilds a def once it exists.
         // If def already holds a value when the method runs, none of these arrays or cursors is
         // created. Without the check, each call would replace def with new CursorDef objects and
         // new parameter arrays.
         if ( def == null )
         {
            // prmP009N2 is the parameter list of the first cursor, P009N2, and def below hands it
            // to that cursor alone. Each ParDef takes a name, a GXType, a width and a final value
            // that is 0 in all 60 entries. The types used are NChar at width 100, NVarChar at
            // widths 30 and 8, Char at width 4 and Date at width 8. The same name is listed more
            // than once, so a name does not pick out a slot; only the position in the array does.
            Object[] prmP009N2;
            // A name appears once for each time its value is bound, which is why some names
            // repeat. The cost centre, order number, invoice number, user and time values of a
            // filter group each take two slots, and the start date takes four. Layout: group 1
            // fills slots 1 to 16 (velranex1 at 1 and 2, pareo1 at 9, fecha1 at 10 to 13, fecha_to1 at
            // 14, hora1 at 15 and 16). Group 2 fills 17 to 32 and group 3 fills 33 to 48, with the
            // same inner order. The tffi column filters fill 49 to 60, each text filter followed
            // by its _sel value (velranex at 49, velranex_sel at 50), then fecha and fecha_to at 57 and 58
            // and hora and hora_sel at 59 and 60. That gives 16 × 3 + 12 = 60.
            prmP009N2 = new Object[] {
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@AV86Cro_facturainternawwds_7_fi_pareo1",GXType.Char,4,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV88Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@AV97Cro_facturainternawwds_18_fi_pareo2",GXType.Char,4,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV99Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@AV108Cro_facturainternawwds_29_fi_pareo3",GXType.Char,4,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV110Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV112Cro_facturainternawwds_33_tffi_velranex",GXType.NChar,100,0) ,
            new ParDef("@AV113Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NChar,100,0) ,
            new ParDef("@lV114Cro_facturainternawwds_35_tffi_norden",GXType.NChar,100,0) ,
            new ParDef("@AV115Cro_facturainternawwds_36_tffi_norden_sel",GXType.NChar,100,0) ,
            new ParDef("@lV116Cro_facturainternawwds_37_tffi_nfactura",GXType.NChar,100,0) ,
            new ParDef("@AV117Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NChar,100,0) ,
            new ParDef("@lV118Cro_facturainternawwds_39_tffi_usuario",GXType.NVarChar,30,0) ,
            new ParDef("@AV119Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NVarChar,30,0) ,
            new ParDef("@AV121Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
            new ParDef("@AV122Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
            new ParDef("@lV123Cro_facturainternawwds_44_tffi_hora",GXType.NVarChar,8,0) ,
            new ParDef("@AV124Cro_facturainternawwds_45_tffi_hora_sel",GXType.NVarChar,8,0)
            } ;
            // prmP009N3 is a new array, not a reference to prmP009N2, so the second cursor,
            // P009N3, is given its own list object even though the entries are equal. Changing one
            // array's contents affects only the cursor it is passed to. Keeping the five arrays in
            // step is therefore a manual rule. A slot added to one list but not the others would
            // leave the cursors with different parameter counts and shapes.
            Object[] prmP009N3;
            // The entries match prmP009N2 one for one: the same 60 names, types and widths in the
            // same order. Here is the group offset as a worked example. Group 1 ends at slot 16
            // with the second fi_hora1 entry, so the first fi_velranex2 entry lands at slot 17.
            // fi_pareo2 then lands at 16 + 9 = 25, the same inner position pareo1 holds in group
            // 1, which is slot 9. Group 3 repeats this with an offset of 32, putting fi_pareo3 at
            // slot 41.
            prmP009N3 = new Object[] {
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@AV86Cro_facturainternawwds_7_fi_pareo1",GXType.Char,4,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV88Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@AV97Cro_facturainternawwds_18_fi_pareo2",GXType.Char,4,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV99Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@AV108Cro_facturainternawwds_29_fi_pareo3",GXType.Char,4,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV110Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV112Cro_facturainternawwds_33_tffi_velranex",GXType.NChar,100,0) ,
            new ParDef("@AV113Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NChar,100,0) ,
            new ParDef("@lV114Cro_facturainternawwds_35_tffi_norden",GXType.NChar,100,0) ,
            new ParDef("@AV115Cro_facturainternawwds_36_tffi_norden_sel",GXType.NChar,100,0) ,
            new ParDef("@lV116Cro_facturainternawwds_37_tffi_nfactura",GXType.NChar,100,0) ,
            new ParDef("@AV117Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NChar,100,0) ,
            new ParDef("@lV118Cro_facturainternawwds_39_tffi_usuario",GXType.NVarChar,30,0) ,
            new ParDef("@AV119Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NVarChar,30,0) ,
            new ParDef("@AV121Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
            new ParDef("@AV122Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
            new ParDef("@lV123Cro_facturainternawwds_44_tffi_hora",GXType.NVarChar,8,0) ,
            new ParDef("@AV124Cro_facturainternawwds_45_tffi_hora_sel",GXType.NVarChar,8,0)
            } ;
            // prmP009N4 goes to the third cursor, P009N4. That cursor is at index 2 of def,
            // because the CursorDef entries are listed in the order N2, N3, N4, N5, N6. Inserting
            // another CursorDef ahead of it would move it to index 3 and shift every cursor after
            // it by one place. Like the arrays before it, this one is built fresh inside the
            // null-check branch and is not linked to the other lists.
            Object[] prmP009N4;
            // The entries are the same 60 as in the earlier lists. Here is a width example traced
            // through the layout. The fi_usuario entries are NVarChar 30 and fall at slots 7 and 8
            // in group 1, 23 and 24 in group 2, and 39 and 40 in group 3. tffi_usuario and
            // tffi_usuario_sel are also NVarChar 30, at slots 55 and 56. The other text filters
            // named velranex, norden and nfactura are NChar 100 in every group and in the tail.
            // The hora filters are NVarChar 8. A type or width change for one filter therefore has
            // to be made in every slot carrying it, in all five lists.
            prmP009N4 = new Object[] {
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@AV86Cro_facturainternawwds_7_fi_pareo1",GXType.Char,4,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV88Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@AV97Cro_facturainternawwds_18_fi_pareo2",GXType.Char,4,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV99Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@AV108Cro_facturainternawwds_29_fi_pareo3",GXType.Char,4,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV110Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV112Cro_facturainternawwds_33_tffi_velranex",GXType.NChar,100,0) ,
            new ParDef("@AV113Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NChar,100,0) ,
            new ParDef("@lV114Cro_facturainternawwds_35_tffi_norden",GXType.NChar,100,0) ,
            new ParDef("@AV115Cro_facturainternawwds_36_tffi_norden_sel",GXType.NChar,100,0) ,
            new ParDef("@lV116Cro_facturainternawwds_37_tffi_nfactura",GXType.NChar,100,0) ,
            new ParDef("@AV117Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NChar,100,0) ,
            new ParDef("@lV118Cro_facturainternawwds_39_tffi_usuario",GXType.NVarChar,30,0) ,
            new ParDef("@AV119Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NVarChar,30,0) ,
            new ParDef("@AV121Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
            new ParDef("@AV122Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
            new ParDef("@lV123Cro_facturainternawwds_44_tffi_hora",GXType.NVarChar,8,0) ,
            new ParDef("@AV124Cro_facturainternawwds_45_tffi_hora_sel",GXType.NVarChar,8,0)
            } ;
            // prmP009N5 is the fourth list and goes to P009N5, at index 3 of def. It is a local
            // variable, so once this method returns no other code can reach it by this name. The
            // ParDef entries hold a name, a type and a width but no value. This list therefore
            // fixes the shape of what P009N5 binds, slot by slot, but not the data bound into
            // those slots.
            Object[] prmP009N5;
            // The entries are identical to the other four lists. The tail, slots 49 to 60, differs
            // in shape from the groups. Each text filter is paired with a _sel value instead of
            // being listed twice. The tffi dates take one slot each, tffi_fecha at 57 and
            // tffi_fecha_to at 58, whereas each group's fi_fecha takes four slots and its
            // fi_fecha_to one. The tail has no pareo entry, so the Char 4 type occurs only three
            // times per list, at slots 9, 25 and 41.
            prmP009N5 = new Object[] {
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@AV86Cro_facturainternawwds_7_fi_pareo1",GXType.Char,4,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV88Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@AV97Cro_facturainternawwds_18_fi_pareo2",GXType.Char,4,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV99Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@AV108Cro_facturainternawwds_29_fi_pareo3",GXType.Char,4,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV110Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV112Cro_facturainternawwds_33_tffi_velranex",GXType.NChar,100,0) ,
            new ParDef("@AV113Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NChar,100,0) ,
            new ParDef("@lV114Cro_facturainternawwds_35_tffi_norden",GXType.NChar,100,0) ,
            new ParDef("@AV115Cro_facturainternawwds_36_tffi_norden_sel",GXType.NChar,100,0) ,
            new ParDef("@lV116Cro_facturainternawwds_37_tffi_nfactura",GXType.NChar,100,0) ,
            new ParDef("@AV117Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NChar,100,0) ,
            new ParDef("@lV118Cro_facturainternawwds_39_tffi_usuario",GXType.NVarChar,30,0) ,
            new ParDef("@AV119Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NVarChar,30,0) ,
            new ParDef("@AV121Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
            new ParDef("@AV122Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
            new ParDef("@lV123Cro_facturainternawwds_44_tffi_hora",GXType.NVarChar,8,0) ,
            new ParDef("@AV124Cro_facturainternawwds_45_tffi_hora_sel",GXType.NVarChar,8,0)
            } ;
            // prmP009N6 is the fifth and last list, used only by P009N6, the final entry of def at
            // index 4. Its declaration and fill follow exactly the pattern of the four before it.
            // One run of the guarded branch therefore creates 5 lists of 60 entries, which is 300
            // ParDef objects, plus five CursorDef objects. Adding a sixth cursor would take
            // another list like this one and another CursorDef appended to the array below.
            Object[] prmP009N6;
            // The entries match the other lists. The numbers inside each name do not give the
            // slot. fi_velranex1 carries 3 in its name but fills slots 1 and 2, and tffi_hora_sel
            // carries 45 but fills slot 60. The numbering also jumps from 40, tffi_usuario_sel, to
            // 42, tffi_fecha. Names start with either lV or AV. Every _sel, pareo and Date entry
            // uses AV, while the doubled text entries of the groups and the tffi text filters use
            // lV.
            prmP009N6 = new Object[] {
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV82Cro_facturainternawwds_3_fi_velranex1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV83Cro_facturainternawwds_4_fi_norden1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV84Cro_facturainternawwds_5_fi_nfactura1",GXType.NChar,100,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@lV85Cro_facturainternawwds_6_fi_usuario1",GXType.NVarChar,30,0) ,
            new ParDef("@AV86Cro_facturainternawwds_7_fi_pareo1",GXType.Char,4,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV87Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
            new ParDef("@AV88Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV89Cro_facturainternawwds_10_fi_hora1",GXType.NVarChar,8,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV93Cro_facturainternawwds_14_fi_velranex2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV94Cro_facturainternawwds_15_fi_norden2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV95Cro_facturainternawwds_16_fi_nfactura2",GXType.NChar,100,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@lV96Cro_facturainternawwds_17_fi_usuario2",GXType.NVarChar,30,0) ,
            new ParDef("@AV97Cro_facturainternawwds_18_fi_pareo2",GXType.Char,4,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV98Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
            new ParDef("@AV99Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV100Cro_facturainternawwds_21_fi_hora2",GXType.NVarChar,8,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV104Cro_facturainternawwds_25_fi_velranex3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV105Cro_facturainternawwds_26_fi_norden3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV106Cro_facturainternawwds_27_fi_nfactura3",GXType.NChar,100,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@lV107Cro_facturainternawwds_28_fi_usuario3",GXType.NVarChar,30,0) ,
            new ParDef("@AV108Cro_facturainternawwds_29_fi_pareo3",GXType.Char,4,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV109Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
            new ParDef("@AV110Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV111Cro_facturainternawwds_32_fi_hora3",GXType.NVarChar,8,0) ,
            new ParDef("@lV112Cro_facturainternawwds_33_tffi_velranex",GXType.NChar,100,0) ,
            new ParDef("@AV113Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NChar,100,0) ,
            new ParDef("@lV114Cro_facturainternawwds_35_tffi_norden",GXType.NChar,100,0) ,
            new ParDef("@AV115Cro_facturainternawwds_36_tffi_norden_sel",GXType.NChar,100,0) ,
            new ParDef("@lV116Cro_facturainternawwds_37_tffi_nfactura",GXType.NChar,100,0) ,
            new ParDef("@AV117Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NChar,100,0) ,
            new ParDef("@lV118Cro_facturainternawwds_39_tffi_usuario",GXType.NVarChar,30,0) ,
            new ParDef("@AV119Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NVarChar,30,0) ,
            new ParDef("@AV121Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
            new ParDef("@AV122Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
            new ParDef("@lV123Cro_facturainternawwds_44_tffi_hora",GXType.NVarChar,8,0) ,
            new ParDef("@AV124Cro_facturainternawwds_45_tffi_hora_sel",GXType.NVarChar,8,0)
            } ;
            // This line assigns def in one step, so it goes straight from null to a complete
            // five-element array. Each CursorDef gets a name that matches its list, for example
            // P009N2 with prmP009N2. In place of statement text it gets the literal scmdbuf, and
            // its third and fifth arguments are false. It also gets GX_NOMASK and GX_MASKLOOPLOCK
            // combined by bitwise OR, this helper instance, the value 100 and
            // GxCacheFrequency.OFF, then true and false as the last two arguments. Pairing a name
            // with the wrong list would give that cursor another cursor's parameters. Here every
            // name and list line up.
            def= new CursorDef[] {
                new CursorDef("P009N2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009N2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P009N3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009N3, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P009N4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009N4, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P009N5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009N5, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P009N6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009N6, 100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

   }

}
