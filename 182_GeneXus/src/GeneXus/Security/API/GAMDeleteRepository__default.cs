/*
 * Defines the SQL that removes one security repository, and the rows tied to it, from the GAM data
 * store, and connects those statements to the data layer. getCursors builds the shared static def
 * table on first use. It then wraps each SELECT in a ForEachCursor and each DELETE in an
 * UpdateCursor at the same array index. The SELECT cursors find the repository by GUID and walk
 * each dependent table under row locks, returning the key columns that the DELETE statements
 * listed right after them take as parameters. getResults copies one fetched row into the caller's
 * one-element buffers, keyed by that same index, and reads nothing for DELETE cursors. The last
 * cursors look up other repositories and users that share the repository's namespace, then delete
 * those users with their attributes, password history and properties.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// The cursor index is the contract between every member here: position n in getCursors, def[n],
   /// case n in getResults and the cursor argument of setParameters all mean the same statement.
   /// The CursorDef name carries n plus 2. For example, index 14 is P00CE16, the UserAppPrm SELECT.
   /// Inserting or removing one definition shifts every later index, so getCursors, def and
   /// getResults must be edited together or rows will be read into the wrong buffers.
   /// </summary>
   public class gamdeleterepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances. It stays null until cursorDefinitions first runs, then holds 95
      /// definitions, P00CE2 through P00CE96, and is not rebuilt afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each call returns a new array of cursor wrappers, 95 long, but every wrapper points at a
      /// definition from the one shared def table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before def is indexed: on the very first call def is still null, and def[0]
         // below would throw a NullReferenceException.
         cursorDefinitions();
         // The wrapper kind follows the statement: each of the 23 SELECT definitions gets a
         // ForEachCursor and each of the 72 DELETE definitions gets an UpdateCursor. The positions
         // holding a ForEachCursor (0, 2, 6, 14, 17 and so on up to 89) are exactly the getResults
         // cases that read columns, so a new SELECT needs both a ForEachCursor here and a matching
         // case there.
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new UpdateCursor(def[32])
         ,new ForEachCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new UpdateCursor(def[35])
         ,new UpdateCursor(def[36])
         ,new UpdateCursor(def[37])
         ,new UpdateCursor(def[38])
         ,new ForEachCursor(def[39])
         ,new UpdateCursor(def[40])
         ,new UpdateCursor(def[41])
         ,new ForEachCursor(def[42])
         ,new UpdateCursor(def[43])
         ,new UpdateCursor(def[44])
         ,new UpdateCursor(def[45])
         ,new UpdateCursor(def[46])
         ,new ForEachCursor(def[47])
         ,new UpdateCursor(def[48])
         ,new UpdateCursor(def[49])
         ,new UpdateCursor(def[50])
         ,new UpdateCursor(def[51])
         ,new ForEachCursor(def[52])
         ,new UpdateCursor(def[53])
         ,new UpdateCursor(def[54])
         ,new UpdateCursor(def[55])
         ,new ForEachCursor(def[56])
         ,new UpdateCursor(def[57])
         ,new UpdateCursor(def[58])
         ,new ForEachCursor(def[59])
         ,new UpdateCursor(def[60])
         ,new UpdateCursor(def[61])
         ,new UpdateCursor(def[62])
         ,new ForEachCursor(def[63])
         ,new UpdateCursor(def[64])
         ,new UpdateCursor(def[65])
         ,new UpdateCursor(def[66])
         ,new ForEachCursor(def[67])
         ,new UpdateCursor(def[68])
         ,new UpdateCursor(def[69])
         ,new UpdateCursor(def[70])
         ,new UpdateCursor(def[71])
         ,new ForEachCursor(def[72])
         ,new UpdateCursor(def[73])
         ,new UpdateCursor(def[74])
         ,new ForEachCursor(def[75])
         ,new UpdateCursor(def[76])
         ,new UpdateCursor(def[77])
         ,new UpdateCursor(def[78])
         ,new ForEachCursor(def[79])
         ,new UpdateCursor(def[80])
         ,new UpdateCursor(def[81])
         ,new ForEachCursor(def[82])
         ,new UpdateCursor(def[83])
         ,new UpdateCursor(def[84])
         ,new UpdateCursor(def[85])
         ,new UpdateCursor(def[86])
         ,new ForEachCursor(def[87])
         ,new ForEachCursor(def[88])
         ,new ForEachCursor(def[89])
         ,new UpdateCursor(def[90])
         ,new UpdateCursor(def[91])
         ,new UpdateCursor(def[92])
         ,new UpdateCursor(def[93])
         ,new UpdateCursor(def[94])
       };
    }

    /// <summary>
    /// No per-cursor binding is done in this class; the call goes unchanged to DataStoreHelperBase.
    /// The parameter lists it has to match are the ParDef arrays handed to each CursorDef in
    /// cursorDefinitions.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter setter ,  Object[] buf )
    {
           base.setParameters(cursor, setter, buf);
    }

    /// <summary>
    /// Every statement in def names tables of the store returned here.
    /// </summary>
    public override String getDataStoreName( )
    {
       return "GAM";
    }

    /// <summary>
    /// Builds every ParDef array and then the def table. The prmP00CEn array belongs to the
    /// CursorDef named P00CEn, so array names and cursor names move together.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Makes construction happen once; every later call returns without touching def. The check
       // and the assignment at the end are not inside a lock.
       if ( def == null )
       {
            // P00CE2 is the only repository query filtered by GUID. Its length of 40 matches the
            // getString(1, 40) that case 0 uses to read RepGUID back.
            Object[] prmP00CE2 = new Object[] {new ParDef("AV10RepositoryGUID",(GXType)7,40,0){ChkEmpty=true}};
            // Statements scoped to the whole repository take just AV11RepId. This covers the bulk
            // DELETEs, such as P00CE3 on Auditory, and the per-table SELECTs, such as P00CE4, that
            // feed row-by-row deletes.
            Object[] prmP00CE3 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE4 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // P00CE5 to P00CE7 take the four key columns that P00CE4 returns, but in the order
            // their placeholders appear in the WHERE clause: RepId, AppId, AppMnuId, AppMnuOptId.
            // P00CE4 returns them as AppMnuOptId, AppMnuId, AppId, RepId, so the values must be
            // reordered between the two.
            Object[] prmP00CE5 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0), new ParDef("AppMnuOptId",(GXType)0,12,0)};
            Object[] prmP00CE6 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0), new ParDef("AppMnuOptId",(GXType)0,12,0)};
            Object[] prmP00CE7 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0), new ParDef("AppMnuOptId",(GXType)0,12,0)};
            Object[] prmP00CE8 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // P00CE9 to P00CE11 clear one AppMenu row and its Lng and Prop rows, using the three
            // keys that P00CE8 returns.
            Object[] prmP00CE9 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0)};
            Object[] prmP00CE10 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0)};
            Object[] prmP00CE11 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppMnuId",(GXType)0,12,0)};
            Object[] prmP00CE12 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE13 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE14 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE15 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE16 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // UserAppPrm rows are identified by five columns. UserAppPrmToken has length 254 here,
            // the same width case 14 uses when reading it from P00CE16.
            Object[] prmP00CE17 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("UserAppPrmToken",(GXType)7,254,0){ChkEmpty=true}};
            Object[] prmP00CE18 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("UserAppPrmToken",(GXType)7,254,0){ChkEmpty=true}};
            Object[] prmP00CE19 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // UserGUID comes first here because it is first in the WHERE clauses of P00CE20 and
            // P00CE21, while P00CE19 returns it as its last column.
            Object[] prmP00CE20 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RepId",(GXType)2,9,0), new ParDef("UserMemRoleRoleId",(GXType)0,12,0)};
            Object[] prmP00CE21 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RepId",(GXType)2,9,0), new ParDef("UserMemRoleRoleId",(GXType)0,12,0)};
            Object[] prmP00CE22 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE23 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE24 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE25 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE26 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE27 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // Parameters for the AppPermission group, keyed by the AppPrmGUID, AppId and RepId
            // that P00CE27 returns. Three DELETEs share the same shape.
            Object[] prmP00CE28 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE29 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE30 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE31 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // The same three-key shape for token types. AppPrmTokenTypeGUID is read in case 29 as
            // a 40-character string, matching the length declared here.
            Object[] prmP00CE32 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmTokenTypeGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE33 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmTokenTypeGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE34 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmTokenTypeGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE35 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // AppEnvironment has only a Lng child, so two DELETEs, P00CE36 and P00CE37, use this
            // key set.
            Object[] prmP00CE36 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppEnvId",(GXType)0,12,0)};
            Object[] prmP00CE37 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppEnvId",(GXType)0,12,0)};
            Object[] prmP00CE38 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE39 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE40 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE41 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // RoleAppPrm rows need all five key columns. P00CE41 returns them token first and
            // RepId last, the reverse of this parameter order.
            Object[] prmP00CE42 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RoleId",(GXType)0,12,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RoleAppPrmToken",(GXType)7,254,0){ChkEmpty=true}};
            Object[] prmP00CE43 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RoleId",(GXType)0,12,0), new ParDef("AppId",(GXType)0,12,0), new ParDef("AppPrmGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RoleAppPrmToken",(GXType)7,254,0){ChkEmpty=true}};
            Object[] prmP00CE44 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // P00CE45 to P00CE48 remove an application's Lng, Num and Prop rows and then the
            // Application row itself, keyed only by RepId and AppId from P00CE44.
            Object[] prmP00CE45 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0)};
            Object[] prmP00CE46 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0)};
            Object[] prmP00CE47 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0)};
            Object[] prmP00CE48 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AppId",(GXType)0,12,0)};
            Object[] prmP00CE49 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // EveSusId has length 40, the same width case 47 reads it with.
            Object[] prmP00CE50 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("EveSusId",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE51 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("EveSusId",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE52 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE53 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE54 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // Session tokens have length 120, matching case 52. Both P00CE55 and P00CE56 filter on
            // RepId and SesToken.
            Object[] prmP00CE55 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SesToken",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE56 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SesToken",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE57 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE58 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // The session-history equivalent of the session pair above. SesHisToken also has
            // length 120, matching case 56.
            Object[] prmP00CE59 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SesHisToken",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE60 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SesHisToken",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE61 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // SecPolId is declared like RepId, and case 59 reads both with getInt.
            Object[] prmP00CE62 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SecPolId",(GXType)2,9,0)};
            Object[] prmP00CE63 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SecPolId",(GXType)2,9,0)};
            Object[] prmP00CE64 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("SecPolId",(GXType)2,9,0)};
            Object[] prmP00CE65 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // Questions are keyed by QstUserId, which case 63 reads with getInt.
            Object[] prmP00CE66 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("QstUserId",(GXType)2,9,0)};
            Object[] prmP00CE67 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("QstUserId",(GXType)2,9,0)};
            Object[] prmP00CE68 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE69 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // Role keys are declared like AppId, and case 67 reads RoleId with getLong.
            Object[] prmP00CE70 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RoleId",(GXType)0,12,0)};
            Object[] prmP00CE71 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RoleId",(GXType)0,12,0)};
            Object[] prmP00CE72 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RoleId",(GXType)0,12,0)};
            Object[] prmP00CE73 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            Object[] prmP00CE74 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // RepConName has length 120, matching case 72.
            Object[] prmP00CE75 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RepConName",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE76 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("RepConName",(GXType)7,120,0){ChkEmpty=true}};
            Object[] prmP00CE77 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // AutTypeName has length 60, matching case 75. Three DELETEs use it: Lng, Prop, then
            // the type row.
            Object[] prmP00CE78 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AutTypeName",(GXType)7,60,0){ChkEmpty=true}};
            Object[] prmP00CE79 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AutTypeName",(GXType)7,60,0){ChkEmpty=true}};
            Object[] prmP00CE80 = new Object[] {new ParDef("RepId",(GXType)2,9,0), new ParDef("AutTypeName",(GXType)7,60,0){ChkEmpty=true}};
            Object[] prmP00CE81 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // The user-to-repository link is removed by UserGUID and RepId. This deletes the
            // membership rows only; the User rows are handled by P00CE90 onwards.
            Object[] prmP00CE82 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RepId",(GXType)2,9,0)};
            Object[] prmP00CE83 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("RepId",(GXType)2,9,0)};
            Object[] prmP00CE84 = new Object[] {new ParDef("AV11RepId",(GXType)2,9,0)};
            // P00CE85 to P00CE88 take a plain RepId rather than AV11RepId. They remove the Lng,
            // Num and Prop rows and finally the Repository row that P00CE84 locked.
            Object[] prmP00CE85 = new Object[] {new ParDef("RepId",(GXType)2,9,0)};
            Object[] prmP00CE86 = new Object[] {new ParDef("RepId",(GXType)2,9,0)};
            Object[] prmP00CE87 = new Object[] {new ParDef("RepId",(GXType)2,9,0)};
            Object[] prmP00CE88 = new Object[] {new ParDef("RepId",(GXType)2,9,0)};
            // P00CE89 takes the namespace and the repository's own id. The RepId <> condition
            // excludes the repository being removed, so only other repositories with that
            // namespace are found.
            Object[] prmP00CE89 = new Object[] {new ParDef("AV15RepNameSpace",(GXType)10,60,0){ChkEmpty=true}, new ParDef("AV11RepId",(GXType)2,9,0)};
            // P00CE90 compares UserNameSpace against the same namespace value that P00CE89 uses.
            Object[] prmP00CE90 = new Object[] {new ParDef("AV15RepNameSpace",(GXType)10,60,0){ChkEmpty=true}};
            // From here on, the user deletes are keyed only by UserGUID and are not limited to a
            // RepId.
            Object[] prmP00CE91 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE92 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("UserAttId",(GXType)7,60,0){ChkEmpty=true}};
            Object[] prmP00CE93 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}, new ParDef("UserAttId",(GXType)7,60,0){ChkEmpty=true}};
            Object[] prmP00CE94 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE95 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}};
            Object[] prmP00CE96 = new Object[] {new ParDef("UserGUID",(GXType)7,40,0){ChkEmpty=true}};
            // Each dependent group follows the same order: a SELECT ... FOR UPDATE ... NOWAIT on
            // the parent table locks its rows for this repository, then the DELETEs for its Lng,
            // Prop and similar child tables, then the DELETE of the parent row itself. Child rows
            // always come before their parent within a group, and groups for sub-objects (menu
            // options, menus, permissions, environments) come before P00CE48 removes the
            // Application row. The Repository row is the last repository table deleted, at
            // P00CE88. With NOWAIT, a row already locked by another transaction makes the database
            // report an error instead of waiting. The Session and User tables are written as
            // escaped double-quoted names, so the SQL sees delimited identifiers; USER is an SQL
            // reserved word.
            def = new CursorDef[] {
                new CursorDef("P00CE2", "SELECT RepGUID, RepId, RepNameSpace FROM Repository WHERE RepGUID = :AV10RepositoryGUID ORDER BY RepGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE2 , 1,GxCacheFrequency.HARDLY_EVER, false,true )
               ,new CursorDef("P00CE3", "DELETE FROM Auditory  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE3 )
               ,new CursorDef("P00CE4", "SELECT AppMnuOptId, AppMnuId, AppId, RepId FROM AppMenuOption WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppMnuOptId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE4 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE5", "DELETE FROM AppMenuOptionLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE5 )
               ,new CursorDef("P00CE6", "DELETE FROM AppMenuOptionProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE6 )
               ,new CursorDef("P00CE7", "DELETE FROM AppMenuOption  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE7 )
               ,new CursorDef("P00CE8", "SELECT AppMnuId, AppId, RepId FROM AppMenu WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppMnuId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE8 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE9", "DELETE FROM AppMenuLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE9 )
               ,new CursorDef("P00CE10", "DELETE FROM AppMenuProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE10 )
               ,new CursorDef("P00CE11", "DELETE FROM AppMenu  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE11 )
               ,new CursorDef("P00CE12", "DELETE FROM AppAuthReq  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE12 )
               ,new CursorDef("P00CE13", "DELETE FROM AppPrmMemPrm  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE13 )
               ,new CursorDef("P00CE14", "DELETE FROM AppRoleRest  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE14 )
               ,new CursorDef("P00CE15", "DELETE FROM AppRole  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE15 )
               ,new CursorDef("P00CE16", "SELECT UserAppPrmToken, AppPrmGUID, AppId, UserGUID, RepId FROM UserAppPrm WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF UserAppPrmToken NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE16 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE17", "DELETE FROM UserAppPrmProp  WHERE RepId = :RepId and UserGUID = :UserGUID and AppId = :AppId and AppPrmGUID = :AppPrmGUID and UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE17 )
               ,new CursorDef("P00CE18", "DELETE FROM UserAppPrm  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE18 )
               ,new CursorDef("P00CE19", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF UserMemRoleRoleId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE19 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE20", "DELETE FROM UserMemRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE20 )
               ,new CursorDef("P00CE21", "DELETE FROM UserMemRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE21 )
               ,new CursorDef("P00CE22", "DELETE FROM AppTypeAction  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE22 )
               ,new CursorDef("P00CE23", "DELETE FROM AppTypePrmMemPrm  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE23 )
               ,new CursorDef("P00CE24", "DELETE FROM AppTypePermission  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE24 )
               ,new CursorDef("P00CE25", "DELETE FROM AppTypeResource  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE25 )
               ,new CursorDef("P00CE26", "DELETE FROM AppType  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE26 )
               ,new CursorDef("P00CE27", "SELECT AppPrmGUID, AppId, RepId FROM AppPermission WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppPrmGUID NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE27 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE28", "DELETE FROM AppPermissionLng  WHERE RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE28 )
               ,new CursorDef("P00CE29", "DELETE FROM AppPermissionProp  WHERE RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE29 )
               ,new CursorDef("P00CE30", "DELETE FROM AppPermission  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE30 )
               ,new CursorDef("P00CE31", "SELECT AppPrmTokenTypeGUID, AppId, RepId FROM AppPrmTokenType WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppPrmTokenTypeGUID NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE31 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE32", "DELETE FROM AppPrmTokenTypeLng  WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE32 )
               ,new CursorDef("P00CE33", "DELETE FROM AppPrmTokenTypeEle  WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE33 )
               ,new CursorDef("P00CE34", "DELETE FROM AppPrmTokenType  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE34 )
               ,new CursorDef("P00CE35", "SELECT AppEnvId, AppId, RepId FROM AppEnvironment WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppEnvId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE35 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE36", "DELETE FROM AppEnvironmentLng  WHERE RepId = :RepId and AppId = :AppId and AppEnvId = :AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE36 )
               ,new CursorDef("P00CE37", "DELETE FROM AppEnvironment  WHERE RepId = :RepId AND AppId = :AppId AND AppEnvId = :AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE37 )
               ,new CursorDef("P00CE38", "DELETE FROM UserMemAppRoleProp  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE38 )
               ,new CursorDef("P00CE39", "DELETE FROM UserMemAppRoleRest  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE39 )
               ,new CursorDef("P00CE40", "DELETE FROM UserMemAppRole  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE40 )
               ,new CursorDef("P00CE41", "SELECT RoleAppPrmToken, AppPrmGUID, AppId, RoleId, RepId FROM RoleAppPrm WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF RoleAppPrmToken NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE41 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE42", "DELETE FROM RoleAppPrmProp  WHERE RepId = :RepId and RoleId = :RoleId and AppId = :AppId and AppPrmGUID = :AppPrmGUID and RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE42 )
               ,new CursorDef("P00CE43", "DELETE FROM RoleAppPrm  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE43 )
               ,new CursorDef("P00CE44", "SELECT AppId, RepId FROM Application WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AppId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE44 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00CE45", "DELETE FROM ApplicationLng  WHERE RepId = :RepId and AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE45 )
               ,new CursorDef("P00CE46", "DELETE FROM ApplicationNum  WHERE RepId = :RepId and AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE46 )
               ,new CursorDef("P00CE47", "DELETE FROM ApplicationProp  WHERE RepId = :RepId and AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE47 )
               ,new CursorDef("P00CE48", "DELETE FROM Application  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE48 )
               ,new CursorDef("P00CE49", "SELECT EveSusId, RepId FROM EventSuscription WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF EveSusId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE49 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE50", "DELETE FROM EventSuscriptionProp  WHERE RepId = :RepId and EveSusId = :EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE50 )
               ,new CursorDef("P00CE51", "DELETE FROM EventSuscription  WHERE RepId = :RepId AND EveSusId = :EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE51 )
               ,new CursorDef("P00CE52", "DELETE FROM OauthGrantUserApp  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE52 )
               ,new CursorDef("P00CE53", "DELETE FROM SessionLog  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE53 )
               ,new CursorDef("P00CE54", "SELECT SesToken, RepId FROM \"Session\" WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF SesToken NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE54 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE55", "DELETE FROM SessionLogAtt  WHERE RepId = :RepId and SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE55 )
               ,new CursorDef("P00CE56", "DELETE FROM \"Session\"  WHERE RepId = :RepId AND SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE56 )
               ,new CursorDef("P00CE57", "DELETE FROM SessionHistoryLog  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE57 )
               ,new CursorDef("P00CE58", "SELECT SesHisToken, RepId FROM SessionHistory WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF SesHisToken NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE58 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE59", "DELETE FROM SessionHistoryLogAtt  WHERE RepId = :RepId and SesHisToken = :SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE59 )
               ,new CursorDef("P00CE60", "DELETE FROM SessionHistory  WHERE RepId = :RepId AND SesHisToken = :SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE60 )
               ,new CursorDef("P00CE61", "SELECT SecPolId, RepId FROM SecurityPolicy WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF SecPolId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE61 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00CE62", "DELETE FROM SecurityPolicyLng  WHERE RepId = :RepId and SecPolId = :SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE62 )
               ,new CursorDef("P00CE63", "DELETE FROM SecurityPolicyProp  WHERE RepId = :RepId and SecPolId = :SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE63 )
               ,new CursorDef("P00CE64", "DELETE FROM SecurityPolicy  WHERE RepId = :RepId AND SecPolId = :SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE64 )
               ,new CursorDef("P00CE65", "SELECT QstUserId, RepId FROM RepQuestionUser WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF QstUserId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE65 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE66", "DELETE FROM RepQuestionUserLng  WHERE RepId = :RepId and QstUserId = :QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE66 )
               ,new CursorDef("P00CE67", "DELETE FROM RepQuestionUser  WHERE RepId = :RepId AND QstUserId = :QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE67 )
               ,new CursorDef("P00CE68", "DELETE FROM RoleMemRole  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE68 )
               ,new CursorDef("P00CE69", "SELECT RoleId, RepId FROM Role WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF RoleId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE69 , 1,GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new CursorDef("P00CE70", "DELETE FROM RoleLng  WHERE RepId = :RepId and RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE70 )
               ,new CursorDef("P00CE71", "DELETE FROM RoleProp  WHERE RepId = :RepId and RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE71 )
               ,new CursorDef("P00CE72", "DELETE FROM Role  WHERE RepId = :RepId AND RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE72 )
               ,new CursorDef("P00CE73", "DELETE FROM RepositoryCountry  WHERE RepId = :AV11RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE73 )
               ,new CursorDef("P00CE74", "SELECT RepConName, RepId FROM RepositoryConnection WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF RepConName NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE74 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE75", "DELETE FROM RepositoryConnAdd  WHERE RepId = :RepId and RepConName = :RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE75 )
               ,new CursorDef("P00CE76", "DELETE FROM RepositoryConnection  WHERE RepId = :RepId AND RepConName = :RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE76 )
               ,new CursorDef("P00CE77", "SELECT AutTypeName, RepId FROM AuthenticationType WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF AutTypeName NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE77 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00CE78", "DELETE FROM AuthenticationTypeLng  WHERE RepId = :RepId and AutTypeName = :AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE78 )
               ,new CursorDef("P00CE79", "DELETE FROM AuthenticationTypeProp  WHERE RepId = :RepId and AutTypeName = :AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE79 )
               ,new CursorDef("P00CE80", "DELETE FROM AuthenticationType  WHERE RepId = :RepId AND AutTypeName = :AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE80 )
               ,new CursorDef("P00CE81", "SELECT RepId, UserGUID FROM UserRepository WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF UserGUID NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE81 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE82", "DELETE FROM UserRepositoryProp  WHERE UserGUID = :UserGUID and RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE82 )
               ,new CursorDef("P00CE83", "DELETE FROM UserRepository  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE83 )
               ,new CursorDef("P00CE84", "SELECT RepId FROM Repository WHERE RepId = :AV11RepId ORDER BY RepId  FOR UPDATE OF RepGUID NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE84 , 1,GxCacheFrequency.HARDLY_EVER ,true,true )
               ,new CursorDef("P00CE85", "DELETE FROM RepositoryLng  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE85 )
               ,new CursorDef("P00CE86", "DELETE FROM RepositoryNum  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE86 )
               ,new CursorDef("P00CE87", "DELETE FROM RepositoryProp  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE87 )
               ,new CursorDef("P00CE88", "DELETE FROM Repository  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE88 )
               ,new CursorDef("P00CE89", "SELECT RepId, RepNameSpace FROM Repository WHERE (RTRIM(LTRIM(LOWER(RepNameSpace))) = :AV15RepNameSpace) AND (RepId <> :AV11RepId) ORDER BY RepId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE89 , 100,GxCacheFrequency.HARDLY_EVER ,false,false )
               ,new CursorDef("P00CE90", "SELECT UserGUID, UserNameSpace FROM \"User\" WHERE RTRIM(LTRIM(LOWER(UserNameSpace))) = :AV15RepNameSpace ORDER BY UserGUID  FOR UPDATE OF UserNameSpace NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE90 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE91", "SELECT UserGUID, UserAttId FROM UserAtt WHERE UserGUID = :UserGUID ORDER BY UserGUID  FOR UPDATE OF UserAttId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE91 , 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CE92", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID and UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE92 )
               ,new CursorDef("P00CE93", "DELETE FROM UserAtt  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE93 )
               ,new CursorDef("P00CE94", "DELETE FROM UserHisPwd  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE94 )
               ,new CursorDef("P00CE95", "DELETE FROM UserProp  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE95 )
               ,new CursorDef("P00CE96", "DELETE FROM \"User\"  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CE96 )
            };
       }
    }

    /// <summary>
    /// Moves the current row of a SELECT cursor into buf, where each buf[i] is a one-element array
    /// of the type the column is read as. Column i+1 goes to buf[i], following the SELECT's column
    /// order. A buffer of another element type fails the cast with an InvalidCastException. String
    /// lengths passed to getString match the ParDef lengths of the same columns.
    /// </summary>
    public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
    {
          // Cursor numbers outside 0 to 94 match no case, so the method returns without touching
          // buf.
          switch ( cursor )
          {
                // P00CE2 returns RepGUID (40 chars), the numeric RepId that the later
                // repository-scoped statements filter on, and RepNameSpace (60 chars), the same
                // length as the AV15RepNameSpace parameter of P00CE89.
                case 0 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((String[]) buf[2])[0] = rslt.getString(3, 60);
                   return;
                // DELETE cursors return no rows, so these cases read nothing and only end the
                // switch.
                case 1 :
                   return;
                // P00CE4 returns the menu option keys in the order AppMnuOptId, AppMnuId, AppId,
                // RepId. The first three are read with getLong and RepId with getInt, so buf[3]
                // must be an int array.
                case 2 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   return;
                case 3 :
                   return;
                case 4 :
                   return;
                case 5 :
                   return;
                // P00CE8 returns AppMnuId, AppId, RepId; that is the same layout as case 2 without
                // the option column.
                case 6 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                case 7 :
                   return;
                case 8 :
                   return;
                case 9 :
                   return;
                case 10 :
                   return;
                case 11 :
                   return;
                case 12 :
                   return;
                case 13 :
                   return;
                // P00CE16 returns five columns: the 254-character token, the 40-character
                // AppPrmGUID, AppId as a long, the 40-character UserGUID and RepId as an int.
                case 14 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 254);
                   ((String[]) buf[1])[0] = rslt.getString(2, 40);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((String[]) buf[3])[0] = rslt.getString(4, 40);
                   ((int[]) buf[4])[0] = rslt.getInt(5);
                   return;
                case 15 :
                   return;
                case 16 :
                   return;
                // P00CE19 returns UserMemRoleRoleId as a long, RepId as an int and UserGUID as a
                // 40-character string.
                case 17 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((String[]) buf[2])[0] = rslt.getString(3, 40);
                   return;
                case 18 :
                   return;
                case 19 :
                   return;
                case 20 :
                   return;
                case 21 :
                   return;
                case 22 :
                   return;
                case 23 :
                   return;
                case 24 :
                   return;
                // P00CE27 returns AppPrmGUID (40 chars), AppId and RepId.
                case 25 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                case 26 :
                   return;
                case 27 :
                   return;
                case 28 :
                   return;
                // P00CE31 returns AppPrmTokenTypeGUID (40 chars), AppId and RepId, the same buffer
                // layout as case 25.
                case 29 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                case 30 :
                   return;
                case 31 :
                   return;
                case 32 :
                   return;
                // P00CE35 returns AppEnvId and AppId as longs and RepId as an int.
                case 33 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                case 34 :
                   return;
                case 35 :
                   return;
                case 36 :
                   return;
                case 37 :
                   return;
                case 38 :
                   return;
                // P00CE41 returns RoleAppPrmToken (254 chars), AppPrmGUID (40 chars), AppId and
                // RoleId as longs, and RepId as an int.
                case 39 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 254);
                   ((String[]) buf[1])[0] = rslt.getString(2, 40);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((int[]) buf[4])[0] = rslt.getInt(5);
                   return;
                case 40 :
                   return;
                case 41 :
                   return;
                // P00CE44 returns only AppId and RepId, the two keys that P00CE45 to P00CE48 take.
                case 42 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 43 :
                   return;
                case 44 :
                   return;
                case 45 :
                   return;
                case 46 :
                   return;
                // P00CE49 returns EveSusId as a 40-character string, then RepId.
                case 47 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 48 :
                   return;
                case 49 :
                   return;
                case 50 :
                   return;
                case 51 :
                   return;
                // P00CE54 returns the 120-character SesToken and RepId.
                case 52 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 120);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 53 :
                   return;
                case 54 :
                   return;
                case 55 :
                   return;
                // P00CE58 returns SesHisToken, also 120 characters, and RepId.
                case 56 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 120);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 57 :
                   return;
                case 58 :
                   return;
                // P00CE61 returns SecPolId and RepId, and both are read as ints.
                case 59 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 60 :
                   return;
                case 61 :
                   return;
                case 62 :
                   return;
                // P00CE65 returns QstUserId and RepId, both read as ints.
                case 63 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 64 :
                   return;
                case 65 :
                   return;
                case 66 :
                   return;
                // P00CE69 returns RoleId as a long and RepId as an int.
                case 67 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 68 :
                   return;
                case 69 :
                   return;
                case 70 :
                   return;
                case 71 :
                   return;
                // P00CE74 returns RepConName (120 chars) and RepId.
                case 72 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 120);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 73 :
                   return;
                case 74 :
                   return;
                // P00CE77 returns AutTypeName (60 chars) and RepId.
                case 75 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 60);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 76 :
                   return;
                case 77 :
                   return;
                case 78 :
                   return;
                // In P00CE81, RepId comes first and UserGUID second, so the int buffer sits at
                // buf[0], unlike case 17, where UserGUID is read last.
                case 79 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((String[]) buf[1])[0] = rslt.getString(2, 40);
                   return;
                case 80 :
                   return;
                case 81 :
                   return;
                // P00CE84 selects only RepId, so a single int buffer is filled even though the
                // statement locks the Repository row.
                case 82 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   return;
                case 83 :
                   return;
                case 84 :
                   return;
                case 85 :
                   return;
                case 86 :
                   return;
                // P00CE89 returns RepId and RepNameSpace for every other repository whose trimmed,
                // lower-cased namespace equals the parameter. The parameter has to be in that form
                // already: a stored " MyNS " becomes "myns" and does not match "MyNS".
                case 87 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((String[]) buf[1])[0] = rslt.getString(2, 60);
                   return;
                // P00CE90 returns UserGUID (40 chars) and UserNameSpace (60 chars) for each user
                // in the namespace.
                case 88 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((String[]) buf[1])[0] = rslt.getString(2, 60);
                   return;
                // P00CE91 returns UserGUID and UserAttId for each attribute of one user. UserAttId
                // is read with length 60, matching its ParDef in P00CE92 and P00CE93.
                case 89 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((String[]) buf[1])[0] = rslt.getString(2, 60);
                   return;
                // P00CE92 to P00CE96 delete a user's multi-value attributes, attributes, password
                // history, properties and finally the User row. They return no rows, so nothing is
                // read.
                case 90 :
                   return;
                case 91 :
                   return;
                case 92 :
                   return;
                case 93 :
                   return;
                case 94 :
                   return;
          }
    }

 }

}
