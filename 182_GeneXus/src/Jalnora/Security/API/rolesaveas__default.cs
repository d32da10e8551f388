// Written from its caller: rolesaveas.cs beside it (Jalnora.Security.API), which names this helper and runs six cursors:
// a role's child memberships, permissions and permission properties read (repository id, role id) and each row inserted
// under the new role, reading the buffers it lists in that order. No part holds it for this namespace; the statements are
// those of GeneXus.Security.API's rolesaveas__default, its cursors 2 to 7 (the same reads and inserts with the same
// parameters and columns), so this helper hands them on, numbered from 0 under the caller's names.
using System;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API
{
public class rolesaveas__default : DataStoreHelperBase, IDataStoreHelper
{
   private const int FirstCursor = 2;
   private readonly GeneXus.Security.API.rolesaveas__default statements = new GeneXus.Security.API.rolesaveas__default();

   public ICursor[] getCursors( )
   {
      ICursor[] all = statements.getCursors();
      ICursor[] cursors = new ICursor[all.Length - FirstCursor];
      Array.Copy(all, FirstCursor, cursors, 0, cursors.Length);
      return cursors;
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      statements.getResults(cursor + FirstCursor, rslt, buf);
   }

   public override string getDataStoreName( )
   {
      return statements.getDataStoreName();
   }

}

}
