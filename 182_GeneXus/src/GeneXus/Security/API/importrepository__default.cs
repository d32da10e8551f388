/*
 * Builds the array of 109 cursor objects that this data store helper hands out, pairing each slot
 * with the cursor definition at the same position in the shared static def array. The class is
 * partial and derives from DataStoreHelperBase while implementing IDataStoreHelper, and getCursors
 * is the member through which the cursors are produced. getCursors first calls cursorDefinitions
 * and then reads def by index, so def has to hold at least 109 entries once that call returns.
 * Each slot is wrapped as either a ForEachCursor or an UpdateCursor, and that choice is written
 * out per index rather than read from the definition.
 */
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public partial class importrepository__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of definitions is shared by every instance of the helper. It starts out
      /// null, and in this method it is only read, at indexes 0 through 108, so it must already be
      /// filled by the time getCursors indexes into it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Returns a new array of new cursor objects on every call, while the definitions they wrap
      /// come from the shared def array. Cursor i always wraps def[i], for i from 0 to 108, so no
      /// slot in the result is left null.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before any def[i] access. If def were still null at that point, the first
         // indexing below would throw NullReferenceException. If it held fewer than 109 entries,
         // the first missing index would throw IndexOutOfRangeException and no array would be
         // returned.
         cursorDefinitions();
         // The length 109 is the highest index used below plus one. Adding a definition means
         // raising this length and adding a matching assignment; otherwise writing cursors[109]
         // would throw IndexOutOfRangeException.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[109];
         // Slots 0 and 1 are both ForEachCursor. Each slot takes its wrapper kind from this
         // hand-written list, so moving a definition to another index also means moving its
         // wrapper kind with it.
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         // Slots 2 to 4 form the first run of UpdateCursor wrappers. The two kinds alternate in
         // irregular runs, so the pattern cannot be derived from the index, and each line has to
         // be checked on its own when editing.
         cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
         cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
         cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
         cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
         cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
         cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
         cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
         cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
         cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
         cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
         cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
         cursors[16] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[16]);
         cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
         cursors[18] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[18]);
         cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
         cursors[20] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[20]);
         cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
         cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
         cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
         cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
         cursors[25] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[25]);
         cursors[26] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[26]);
         cursors[27] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[27]);
         cursors[28] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[28]);
         cursors[29] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[29]);
         cursors[30] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[30]);
         cursors[31] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[31]);
         cursors[32] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[32]);
         cursors[33] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[33]);
         cursors[34] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[34]);
         cursors[35] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[35]);
         cursors[36] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[36]);
         cursors[37] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[37]);
         cursors[38] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[38]);
         cursors[39] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[39]);
         cursors[40] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[40]);
         cursors[41] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[41]);
         cursors[42] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[42]);
         cursors[43] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[43]);
         cursors[44] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[44]);
         cursors[45] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[45]);
         cursors[46] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[46]);
         cursors[47] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[47]);
         cursors[48] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[48]);
         cursors[49] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[49]);
         cursors[50] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[50]);
         cursors[51] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[51]);
         cursors[52] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[52]);
         cursors[53] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[53]);
         cursors[54] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[54]);
         cursors[55] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[55]);
         cursors[56] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[56]);
         cursors[57] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[57]);
         cursors[58] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[58]);
         cursors[59] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[59]);
         cursors[60] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[60]);
         cursors[61] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[61]);
         cursors[62] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[62]);
         cursors[63] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[63]);
         cursors[64] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[64]);
         cursors[65] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[65]);
         cursors[66] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[66]);
         cursors[67] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[67]);
         cursors[68] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[68]);
         cursors[69] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[69]);
         cursors[70] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[70]);
         cursors[71] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[71]);
         cursors[72] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[72]);
         cursors[73] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[73]);
         cursors[74] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[74]);
         cursors[75] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[75]);
         cursors[76] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[76]);
         cursors[77] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[77]);
         cursors[78] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[78]);
         cursors[79] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[79]);
         cursors[80] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[80]);
         cursors[81] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[81]);
         cursors[82] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[82]);
         cursors[83] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[83]);
         cursors[84] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[84]);
         cursors[85] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[85]);
         cursors[86] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[86]);
         cursors[87] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[87]);
         cursors[88] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[88]);
         cursors[89] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[89]);
         cursors[90] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[90]);
         cursors[91] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[91]);
         cursors[92] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[92]);
         cursors[93] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[93]);
         cursors[94] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[94]);
         cursors[95] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[95]);
         cursors[96] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[96]);
         cursors[97] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[97]);
         cursors[98] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[98]);
         cursors[99] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[99]);
         cursors[100] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[100]);
         cursors[101] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[101]);
         cursors[102] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[102]);
         cursors[103] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[103]);
         cursors[104] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[104]);
         cursors[105] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[105]);
         cursors[106] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[106]);
         cursors[107] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[107]);
         // The last slot, 108, is a ForEachCursor and fills the final element, so together with
         // slots 0 to 107 the array has no null entries.
         cursors[108] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[108]);
         // The caller receives the array in index order. A cursor's position is the only link
         // between it and its definition in def, so reordering lines here changes which definition
         // sits behind each index.
         return cursors ;
      }
   }

}
