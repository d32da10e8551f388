/*
 * Defines thirty SQL Server statements on the gam schema for the data store named GAM. They look
 * up applications, users and roles, and they update, insert or delete user, user attribute,
 * attribute multi-value and role membership rows. cursorDefinitions builds the statement texts and
 * their parameter descriptors once into the static def array. getCursors then wraps each
 * definition in a ForEachCursor for queries or an UpdateCursor for data changes, keeping the same
 * index order. For a cursor index, setParameters binds the caller's values by position into that
 * statement's placeholders, and getResults copies each fetched query row into the caller's
 * one-element typed buffers. The index is the only link between these methods, so cursor i means
 * statement P00AF(i+2) in all of them, and any change to a statement's columns or placeholders
 * must be repeated in both switches.
 */
namespace Jalnora.Security.API {
    /// <summary>
    /// Implements the framework's data store helper contract and declares no instance fields, so
    /// every instance serves the same shared static definitions.
    /// </summary>
    public class gamexternalauthenticationinput__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Shared by all instances and filled lazily by cursorDefinitions. It stays null until the
        /// first getCursors call. Entry i is statement P00AF(i+2); for example, def[12] is P00AF14.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        /// <summary>
        /// Returns a new array of thirty cursor objects on every call, each wrapping the shared
        /// definition at the same index. Only the cursor wrappers are new; the definitions and
        /// their parameter arrays are reused.
        /// </summary>
        public GeneXus.Data.NTier.ICursor[] getCursors() {
            // Must come first, because def is null until this call fills it and indexing def[0]
            // below would throw otherwise.
            cursorDefinitions();
            // The size 30 matches the def array, and indexes 0 to 29 line up with the switch cases
            // in setParameters and getResults.
            GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[30];
            // SELECT statements get a ForEachCursor and data-changing statements get an
            // UpdateCursor. The wrapper type at each index must match the kind of statement stored
            // in def at that index.
            cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
            cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
            cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
            cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
            cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
            cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
            cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
            cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
            cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
            cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
            cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
            cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
            cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
            // Indexes 13 and 14 are the two UPDATE statements on gam.[User], so they use
            // UpdateCursor and have no case in getResults.
            cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
            cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
            // Index 15 is the locking SELECT on gam.[UserAtt] (P00AF17), which belongs to one
            // attribute group together with the delete, update and insert cursors 16 to 19.
            cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
            // Indexes 16 to 19 delete multi-values, update an attribute, insert an attribute and
            // insert a multi-value for the first attribute group.
            cursors[16] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[16]);
            cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
            cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
            cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
            // Indexes 20 to 22 are reads: the device check on a user, roles by external id, and
            // the locked list of a user's role memberships in one repository.
            cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
            cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
            cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
            // Index 23 deletes one membership row, and index 24 sets the user's main role in the
            // repository to 0.
            cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
            cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
            // Indexes 25 to 29 repeat the attribute group of 15 to 19 with identical SQL under
            // their own indexes.
            cursors[25] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[25]);
            cursors[26] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[26]);
            cursors[27] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[27]);
            cursors[28] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[28]);
            cursors[29] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[29]);
            return cursors;
        }
        private static object[] userUpdateParameters() {
            // A new array is built on each call, so P00AF15 and P00AF16 each get their own
            // descriptor array.
            return new object[] {
                new object[] {"@UserIsBlk", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserEMail", System.Data.SqlDbType.NVarChar, 100, 0},
                new object[] {"@UserExtId", System.Data.SqlDbType.NVarChar, 100, 60},
                new object[] {"@UserFirstName", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserLastName", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserBirthday", System.Data.SqlDbType.DateTime, 8, 0},
                new object[] {"@UserGender", System.Data.SqlDbType.NChar, 1, 0},
                new object[] {"@UserURLImage", System.Data.SqlDbType.NVarChar, 2048, 250},
                new object[] {"@UserURLProf", System.Data.SqlDbType.NVarChar, 2048, 250},
                new object[] {"@UserPostCode", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@CountryId", System.Data.SqlDbType.NChar, 9, 0},
                new object[] {"@UserLng", System.Data.SqlDbType.NChar, 3, 0},
                new object[] {"@UserTimeZone", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserPhone", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserAddress", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserAddress2", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserCity", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserState", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserDataReqComplete", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserDataReqCompleteKey", System.Data.SqlDbType.NChar, 254, 0},
                new object[] {"@UserIsDlt", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserIsAct", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserIsDevice", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserNotChgPwd", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserChgPwdNexLog", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserPwdNevExp", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserDateLastChgPwd", System.Data.SqlDbType.DateTime, 10, 5},
                new object[] {"@UserUpdUser", System.Data.SqlDbType.NVarChar, 250, 60},
                new object[] {"@UserUpdDate", System.Data.SqlDbType.DateTime, 8, 5},
                new object[] {"@UserName", System.Data.SqlDbType.NVarChar, 100, 60},
                new object[] {"@UserAutTypeName", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0}
            };
        }
        /// <summary>
        /// Builds the three placeholders shared by the ten user lookups P00AF4 to P00AF13. The
        /// first is the fixed namespace placeholder, the second is the caller-named authentication
        /// type placeholder, and the third is the caller-named value placeholder with its own
        /// length and fourth number. This order matches the WHERE clause (namespace, authentication
        /// type, then the matched column), which is also how setParameters cases 2 to 11 bind
        /// positions 1 to 3.
        /// </summary>
        private static object[] userLookupParameters(string authenticationTypeParameter, string valueParameter, int valueLength, int valueDecimals) {
            return new object[] {
                new object[] {"@AV22Cach_2Namespace", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {authenticationTypeParameter, System.Data.SqlDbType.NChar, 60, 0},
                new object[] {valueParameter, System.Data.SqlDbType.NVarChar, valueLength, valueDecimals}
            };
        }
        private static object[] attributeUpdateParameters() {
            return new object[] {
                new object[] {"@UserAttIsMV", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserAttVal", System.Data.SqlDbType.NVarChar, 400, 0},
                new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@UserAttId", System.Data.SqlDbType.NChar, 60, 0}
            };
        }
        /// <summary>
        /// Placeholders for the INSERT into gam.[UserAtt], in column-list order. The fifth column,
        /// UserAttToken, is written as a literal in the SQL and so has no entry here. Bound by
        /// setParameters cases 18 and 28.
        /// </summary>
        private static object[] attributeInsertParameters() {
            return new object[] {
                new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@UserAttId", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserAttIsMV", System.Data.SqlDbType.Bit, 4, 0},
                new object[] {"@UserAttVal", System.Data.SqlDbType.NVarChar, 400, 0}
            };
        }
        private static object[] multiValueInsertParameters() {
            return new object[] {
                new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@UserAttId", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserAttMVId", System.Data.SqlDbType.NChar, 60, 0},
                new object[] {"@UserAttMVVal", System.Data.SqlDbType.NVarChar, 400, 0}
            };
        }
        /// <summary>
        /// Key pair for the DELETE that removes every multi-value row of one user attribute. Bound
        /// as two strings by cases 16 and 26.
        /// </summary>
        private static object[] attributeKeyParameters() {
            return new object[] {
                new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@UserAttId", System.Data.SqlDbType.NChar, 60, 0}
            };
        }
        /// <summary>
        /// Placeholders for the locking attribute read. The names are variable names rather than
        /// column names, but binding goes by position: user GUID first, attribute id second.
        /// </summary>
        private static object[] attributeLookupParameters() {
            return new object[] {
                new object[] {"@AV69User__Guid", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@AV165UserAttribute__Id", System.Data.SqlDbType.NChar, 60, 0}
            };
        }
        /// <summary>
        /// User GUID and repository id for the locked membership read P00AF24 and the main-role
        /// reset P00AF26. setParameters cases 22 and 24 bind them as a string and an int.
        /// </summary>
        private static object[] userRepositoryParameters() {
            return new object[] {
                new object[] {"@AV69User__Guid", System.Data.SqlDbType.NChar, 40, 0},
                new object[] {"@AV22CacheRepository__Id", System.Data.SqlDbType.Int, 9, 0}
            };
        }
        /// <summary>
        /// Builds def on the first call only; later calls find def non-null and return at once.
        /// Each prmP00AFn array describes the placeholders of statement P00AFn and is passed to
        /// that statement's CursorDef below.
        /// </summary>
        private void cursorDefinitions() {
            if (def == null) {
                // P00AF2, cursor 0, reads one application row by repository id and application id
                // WITH (NOLOCK). The application id is declared Decimal(12) and bound from a long.
                object[] prmP00AF2 = new object[] {
                    new object[] {"@AV22CacheRepository__Id", System.Data.SqlDbType.Int, 9, 0},
                    new object[] {"@AV226Log_1Applicationid", System.Data.SqlDbType.Decimal, 12, 0}
                };
                // P00AF3, cursor 1, reads a user's name, namespace and authentication type by
                // GUID.
                object[] prmP00AF3 = new object[] {
                    new object[] {"@AV69User__Guid", System.Data.SqlDbType.NChar, 40, 0}
                };
                // P00AF4 and P00AF5 find one user by external id and differ only in which
                // authentication type variable fills the second placeholder. Each lookup of this
                // family excludes deleted users, device users and rows whose UserName is empty,
                // and takes TOP 1.
                object[] prmP00AF4 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Externalid", 100, 60);
                object[] prmP00AF5 = userLookupParameters("@AV19AuthenticationType__Name", "@AV69User__Externalid", 100, 60);
                // P00AF6 and P00AF7 are the same pair matched on e-mail instead of external id.
                // Here the value is declared with 0 as its fourth number, unlike the external id
                // and name lookups.
                object[] prmP00AF6 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Email", 100, 0);
                object[] prmP00AF7 = userLookupParameters("@AV19AuthenticationType__Name", "@AV69User__Email", 100, 0);
                // P00AF8 matches on user name. Unlike the external id and e-mail lookups, it has
                // no TOP 1 and is given 100 instead of 1 in its definition, so the query itself
                // does not stop at one row.
                object[] prmP00AF8 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Name", 100, 60);
                // P00AF9 to P00AF13 repeat P00AF4 to P00AF8 with identical SQL and parameters
                // under cursor indexes 7 to 11. getResults reads them with the same column layouts
                // as cases 2 to 6.
                object[] prmP00AF9 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Externalid", 100, 60);
                object[] prmP00AF10 = userLookupParameters("@AV19AuthenticationType__Name", "@AV69User__Externalid", 100, 60);
                object[] prmP00AF11 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Email", 100, 0);
                object[] prmP00AF12 = userLookupParameters("@AV19AuthenticationType__Name", "@AV69User__Email", 100, 0);
                object[] prmP00AF13 = userLookupParameters("@AV136AuthenticationTypeName", "@AV69User__Name", 100, 60);
                // P00AF14, cursor 12, reads the full user row by GUID with TOP 1 and WITH
                // (UPDLOCK). UPDLOCK takes an update lock on the row, which is held to the end of
                // the transaction in which the UPDATE statements run.
                object[] prmP00AF14 = new object[] {
                    new object[] {"@AV177UserGUID", System.Data.SqlDbType.NChar, 40, 0}
                };
                // P00AF15 and P00AF16, cursors 13 and 14, are the same full-row UPDATE keyed by
                // @UserGUID. UserNameSpace, UserBlkLastDate and UserDateLastAuth are read by
                // P00AF14 but are not in the SET list, so these statements leave them unchanged.
                object[] prmP00AF15 = userUpdateParameters();
                object[] prmP00AF16 = userUpdateParameters();
                // P00AF17 to P00AF21, cursors 15 to 19, form one attribute group. P00AF17 locks
                // one attribute row of a user, comparing the id after trimming spaces from both
                // ends of the parameter; an id passed as '  color' is compared as 'color'. The
                // other four statements delete that attribute's multi-values, update it, insert it
                // and insert one multi-value.
                object[] prmP00AF17 = attributeLookupParameters();
                object[] prmP00AF18 = attributeKeyParameters();
                object[] prmP00AF19 = attributeUpdateParameters();
                object[] prmP00AF20 = attributeInsertParameters();
                object[] prmP00AF21 = multiValueInsertParameters();
                // P00AF22, cursor 20, uses TOP 1 and returns a row only when the GUID belongs to a
                // user whose UserIsDevice is 1. No row means either no such user or a user who is
                // not a device.
                object[] prmP00AF22 = new object[] {
                    new object[] {"@AV62Session__User__Guid", System.Data.SqlDbType.NChar, 40, 0}
                };
                // P00AF23, cursor 21, reads the roles of a repository with a given external id.
                // Its definition gives 100 where single-row lookups give 1, and it uses
                // TIME_TO_TIME caching, whereas the user queries use OFF.
                object[] prmP00AF23 = new object[] {
                    new object[] {"@AV22CacheRepository__Id", System.Data.SqlDbType.Int, 9, 0},
                    new object[] {"@AV161RoleExtId", System.Data.SqlDbType.NVarChar, 100, 60}
                };
                // P00AF24, cursor 22, reads the user's role memberships in one repository WITH
                // (UPDLOCK). It returns the full key (UserGUID, RepId, UserMemRoleRoleId) that
                // P00AF25 deletes by.
                object[] prmP00AF24 = userRepositoryParameters();
                // The role id is declared Decimal(12) and bound from a long in setParameters case
                // 23, the same pairing as the application id in P00AF2.
                object[] prmP00AF25 = new object[] {
                    new object[] {"@UserGUID", System.Data.SqlDbType.NChar, 40, 0},
                    new object[] {"@RepId", System.Data.SqlDbType.Int, 9, 0},
                    new object[] {"@UserMemRoleRoleId", System.Data.SqlDbType.Decimal, 12, 0}
                };
                // P00AF26, cursor 24, sets UserRepMainRoleId to 0 for the user in the repository.
                // It reuses the lookup-style placeholder names, but binding still goes by
                // position.
                object[] prmP00AF26 = userRepositoryParameters();
                // P00AF27 to P00AF31, cursors 25 to 29, are a second copy of the attribute group
                // P00AF17 to P00AF21, with identical SQL and separate descriptor arrays.
                object[] prmP00AF27 = attributeLookupParameters();
                object[] prmP00AF28 = attributeKeyParameters();
                object[] prmP00AF29 = attributeUpdateParameters();
                object[] prmP00AF30 = attributeInsertParameters();
                object[] prmP00AF31 = multiValueInsertParameters();
                // Combined mask passed to every SELECT, UPDATE and DELETE definition below.
                GeneXus.Data.GxErrorMask loopLockMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                // Plain mask, given only to the four INSERT statements P00AF20, P00AF21, P00AF30
                // and P00AF31.
                GeneXus.Data.GxErrorMask noMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
                // Query definitions take more arguments than DML ones. The third argument is true
                // exactly for the four WITH (UPDLOCK) reads: P00AF14, P00AF17, P00AF24 and
                // P00AF27. The number after the parameter array is 100 for P00AF8, P00AF13 and
                // P00AF23 and 1 elsewhere. The cache frequency is HARDLY_EVER for the application
                // read, TIME_TO_TIME for the role read and OFF for the rest. All other reads use
                // WITH (NOLOCK).
                def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF2", "SELECT [AppId], [RepId], [AppCliRevoked], [AppCliAccessUniqueByUser] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV22CacheRepository__Id and [AppId] = @AV226Log_1Applicationid ORDER BY [RepId], [AppId] ", false, loopLockMask, false, this, prmP00AF2, 1, GeneXus.Data.GxCacheFrequency.HARDLY_EVER, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF3", "SELECT [UserGUID], [UserName], [UserNameSpace], [UserAutTypeName] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV69User__Guid ORDER BY [UserGUID] ", false, loopLockMask, false, this, prmP00AF3, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF4", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserExtId] = @AV69User__Externalid) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF4, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF5", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV19AuthenticationType__Name and [UserExtId] = @AV69User__Externalid) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF5, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF6", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserEMail] = @AV69User__Email) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF6, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF7", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV19AuthenticationType__Name and [UserEMail] = @AV69User__Email) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF7, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF8", "SELECT [UserIsDevice], [UserIsDlt], [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserName] = @AV69User__Name) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF8, 100, GeneXus.Data.GxCacheFrequency.OFF, false, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF9", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserExtId] = @AV69User__Externalid) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF9, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF10", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV19AuthenticationType__Name and [UserExtId] = @AV69User__Externalid) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF10, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF11", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserEMail] = @AV69User__Email) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF11, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF12", "SELECT TOP 1 [UserName], [UserIsDevice], [UserIsDlt], [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV19AuthenticationType__Name and [UserEMail] = @AV69User__Email) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserEMail], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF12, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF13", "SELECT [UserIsDevice], [UserIsDlt], [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV22Cach_2Namespace and [UserAutTypeName] = @AV136AuthenticationTypeName and [UserName] = @AV69User__Name) AND (Not [UserIsDlt] = 1) AND (Not [UserIsDevice] = 1) AND (Not ([UserName] = '')) ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt] ", false, loopLockMask, false, this, prmP00AF13, 100, GeneXus.Data.GxCacheFrequency.OFF, false, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF14", "SELECT TOP 1 [UserGUID], [UserIsBlk], [UserBlkLastDate], [UserDateLastAuth], [UserEMail], [UserExtId], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserDataReqComplete], [UserDataReqCompleteKey], [UserIsDlt], [UserIsAct], [UserIsDevice], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserUpdUser], [UserUpdDate], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (UPDLOCK) WHERE [UserGUID] = @AV177UserGUID ORDER BY [UserGUID] ", true, loopLockMask, false, this, prmP00AF14, 1, GeneXus.Data.GxCacheFrequency.OFF, true, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF15", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserEMail]=@UserEMail, [UserExtId]=@UserExtId, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPostCode]=@UserPostCode, [CountryId]=@CountryId, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserIsDlt]=@UserIsDlt, [UserIsAct]=@UserIsAct, [UserIsDevice]=@UserIsDevice, [UserNotChgPwd]=@UserNotChgPwd, [UserChgPwdNexLog]=@UserChgPwdNexLog, [UserPwdNevExp]=@UserPwdNevExp, [UserDateLastChgPwd]=@UserDateLastChgPwd, [UserUpdUser]=@UserUpdUser, [UserUpdDate]=@UserUpdDate, [UserName]=@UserName, [UserAutTypeName]=@UserAutTypeName  WHERE [UserGUID] = @UserGUID", loopLockMask, prmP00AF15),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF16", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserEMail]=@UserEMail, [UserExtId]=@UserExtId, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPostCode]=@UserPostCode, [CountryId]=@CountryId, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [UserDataReqComplete]=@UserDataReqComplete, [UserDataReqCompleteKey]=@UserDataReqCompleteKey, [UserIsDlt]=@UserIsDlt, [UserIsAct]=@UserIsAct, [UserIsDevice]=@UserIsDevice, [UserNotChgPwd]=@UserNotChgPwd, [UserChgPwdNexLog]=@UserChgPwdNexLog, [UserPwdNevExp]=@UserPwdNevExp, [UserDateLastChgPwd]=@UserDateLastChgPwd, [UserUpdUser]=@UserUpdUser, [UserUpdDate]=@UserUpdDate, [UserName]=@UserName, [UserAutTypeName]=@UserAutTypeName  WHERE [UserGUID] = @UserGUID", loopLockMask, prmP00AF16),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF17", "SELECT [UserAttId], [UserGUID], [UserAttIsMV], [UserAttVal] FROM gam.[UserAtt] WITH (UPDLOCK) WHERE ([UserGUID] = @AV69User__Guid) AND ([UserAttId] = RTRIM(LTRIM(@AV165UserAttribute__Id))) ORDER BY [UserGUID] ", true, loopLockMask, false, this, prmP00AF17, 1, GeneXus.Data.GxCacheFrequency.OFF, true, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF18", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId", loopLockMask, prmP00AF18),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF19", "UPDATE gam.[UserAtt] SET [UserAttIsMV]=@UserAttIsMV, [UserAttVal]=@UserAttVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", loopLockMask, prmP00AF19),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF20", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal], [UserAttToken]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttVal, '')", noMask, prmP00AF20),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF21", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", noMask, prmP00AF21),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF22", "SELECT TOP 1 [UserIsDevice], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserGUID] = @AV62Session__User__Guid) AND ([UserIsDevice] = 1) ORDER BY [UserGUID] ", false, loopLockMask, false, this, prmP00AF22, 1, GeneXus.Data.GxCacheFrequency.OFF, false, true),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF23", "SELECT [RoleExtId], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV22CacheRepository__Id and [RoleExtId] = @AV161RoleExtId ORDER BY [RepId], [RoleExtId] ", false, loopLockMask, false, this, prmP00AF23, 100, GeneXus.Data.GxCacheFrequency.TIME_TO_TIME, true, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF24", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (UPDLOCK) WHERE [UserGUID] = @AV69User__Guid and [RepId] = @AV22CacheRepository__Id ORDER BY [UserGUID], [RepId] ", true, loopLockMask, false, this, prmP00AF24, 1, GeneXus.Data.GxCacheFrequency.OFF, true, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF25", "DELETE FROM gam.[UserMemRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", loopLockMask, prmP00AF25),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF26", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=0  WHERE [UserGUID] = @AV69User__Guid and [RepId] = @AV22CacheRepository__Id", loopLockMask, prmP00AF26),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF27", "SELECT [UserAttId], [UserGUID], [UserAttIsMV], [UserAttVal] FROM gam.[UserAtt] WITH (UPDLOCK) WHERE ([UserGUID] = @AV69User__Guid) AND ([UserAttId] = RTRIM(LTRIM(@AV165UserAttribute__Id))) ORDER BY [UserGUID] ", true, loopLockMask, false, this, prmP00AF27, 1, GeneXus.Data.GxCacheFrequency.OFF, true, false),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF28", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId", loopLockMask, prmP00AF28),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF29", "UPDATE gam.[UserAtt] SET [UserAttIsMV]=@UserAttIsMV, [UserAttVal]=@UserAttVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", loopLockMask, prmP00AF29),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF30", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal], [UserAttToken]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttVal, '')", noMask, prmP00AF30),
                    new GeneXus.Data.NTier.ADO.CursorDef("P00AF31", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", noMask, prmP00AF31)
                };
            }
        }
        /// <summary>
        /// Copies the current row of a query cursor into the caller's buffers. Each buf[k] is a
        /// one-element typed array, and each assignment writes element 0, so the caller must supply
        /// arrays of exactly these types. Columns are read by 1-based position in the SELECT list,
        /// so reordering a SELECT's columns requires changing the matching case. Nullable columns
        /// get an extra bool buffer, set by wasNull for the same column. Indexes of UPDATE, DELETE
        /// and INSERT statements have no case and write nothing.
        /// </summary>
        public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, object[] buf) {
            switch (cursor) {
            // P00AF2 reads AppId as a long and RepId as an int. AppCliRevoked is read as a
            // date-time into buf[2], with its null flag in buf[3], and the unique-access flag goes
            // to buf[4].
            case 0:
                ((long[])buf[0])[0] = rslt.getLong(1);
                ((int[])buf[1])[0] = rslt.getInt(2);
                ((System.DateTime[])buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[])buf[3])[0] = rslt.wasNull(3);
                ((bool[])buf[4])[0] = rslt.getBool(4);
                break;
            // P00AF3 reads the GUID as a 40-character fixed string, the user name as variable
            // text, and the namespace and authentication type as 60-character strings.
            case 1:
                ((string[])buf[0])[0] = rslt.getString(1, 40);
                ((string[])buf[1])[0] = rslt.getVarchar(2);
                ((string[])buf[2])[0] = rslt.getString(3, 60);
                ((string[])buf[3])[0] = rslt.getString(4, 60);
                break;
            // P00AF4, the lookup by external id, uses eight buffers. UserExtId may be null and
            // gets a flag in buf[4], which moves the authentication type, namespace and GUID to
            // buf[5] through buf[7].
            case 2:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                ((string[])buf[5])[0] = rslt.getString(5, 60);
                ((string[])buf[6])[0] = rslt.getString(6, 60);
                ((string[])buf[7])[0] = rslt.getString(7, 40);
                break;
            // P00AF5 has the same layout as case 2, because its SQL differs only in the
            // authentication type placeholder.
            case 3:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                ((string[])buf[5])[0] = rslt.getString(5, 60);
                ((string[])buf[6])[0] = rslt.getString(6, 60);
                ((string[])buf[7])[0] = rslt.getString(7, 40);
                break;
            // P00AF6, the lookup by e-mail, reads no null flag for UserEMail. It therefore uses
            // seven buffers, and the GUID lands in buf[6] rather than buf[7].
            case 4:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 60);
                ((string[])buf[6])[0] = rslt.getString(7, 40);
                break;
            // P00AF7 has the same seven-buffer layout as case 4.
            case 5:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 60);
                ((string[])buf[6])[0] = rslt.getString(7, 40);
                break;
            // P00AF8, the lookup by name, lists UserIsDevice and UserIsDlt before UserName in its
            // SELECT. So buf[0] and buf[1] are bools and the name is buf[2].
            case 6:
                ((bool[])buf[0])[0] = rslt.getBool(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((string[])buf[2])[0] = rslt.getVarchar(3);
                ((string[])buf[3])[0] = rslt.getString(4, 60);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 40);
                break;
            // P00AF9 repeats case 2's external-id layout, with the null flag in buf[4].
            case 7:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                ((string[])buf[5])[0] = rslt.getString(5, 60);
                ((string[])buf[6])[0] = rslt.getString(6, 60);
                ((string[])buf[7])[0] = rslt.getString(7, 40);
                break;
            // P00AF10 repeats case 3.
            case 8:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                ((string[])buf[5])[0] = rslt.getString(5, 60);
                ((string[])buf[6])[0] = rslt.getString(6, 60);
                ((string[])buf[7])[0] = rslt.getString(7, 40);
                break;
            // P00AF11 repeats the seven-buffer e-mail layout of case 4.
            case 9:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 60);
                ((string[])buf[6])[0] = rslt.getString(7, 40);
                break;
            // P00AF12 repeats case 5.
            case 10:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 60);
                ((string[])buf[6])[0] = rslt.getString(7, 40);
                break;
            // P00AF13 repeats case 6, where the flags come before the name.
            case 11:
                ((bool[])buf[0])[0] = rslt.getBool(1);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((string[])buf[2])[0] = rslt.getVarchar(3);
                ((string[])buf[3])[0] = rslt.getString(4, 60);
                ((string[])buf[4])[0] = rslt.getString(5, 60);
                ((string[])buf[5])[0] = rslt.getString(6, 40);
                break;
            // P00AF14, the full locked user row, fills 56 buffers from 35 columns, because 21
            // nullable columns each add a wasNull flag right after their value. For example,
            // column 17, UserPhone, goes to buf[28] with its flag in buf[29]. UserBirthday in
            // column 9 is read with getGXDate, while the other date columns use getGXDateTime.
            // UserEMail, UserGender, the bool columns and the last three name columns get no flag.
            case 12:
                ((string[])buf[0])[0] = rslt.getString(1, 40);
                ((bool[])buf[1])[0] = rslt.getBool(2);
                ((System.DateTime[])buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[])buf[3])[0] = rslt.wasNull(3);
                ((System.DateTime[])buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[])buf[5])[0] = rslt.wasNull(4);
                ((string[])buf[6])[0] = rslt.getVarchar(5);
                ((string[])buf[7])[0] = rslt.getVarchar(6);
                ((bool[])buf[8])[0] = rslt.wasNull(6);
                ((string[])buf[9])[0] = rslt.getString(7, 60);
                ((bool[])buf[10])[0] = rslt.wasNull(7);
                ((string[])buf[11])[0] = rslt.getString(8, 60);
                ((bool[])buf[12])[0] = rslt.wasNull(8);
                ((System.DateTime[])buf[13])[0] = rslt.getGXDate(9);
                ((bool[])buf[14])[0] = rslt.wasNull(9);
                ((string[])buf[15])[0] = rslt.getString(10, 1);
                ((string[])buf[16])[0] = rslt.getVarchar(11);
                ((bool[])buf[17])[0] = rslt.wasNull(11);
                ((string[])buf[18])[0] = rslt.getVarchar(12);
                ((bool[])buf[19])[0] = rslt.wasNull(12);
                ((string[])buf[20])[0] = rslt.getString(13, 60);
                ((bool[])buf[21])[0] = rslt.wasNull(13);
                ((string[])buf[22])[0] = rslt.getString(14, 9);
                ((bool[])buf[23])[0] = rslt.wasNull(14);
                ((string[])buf[24])[0] = rslt.getString(15, 3);
                ((bool[])buf[25])[0] = rslt.wasNull(15);
                ((string[])buf[26])[0] = rslt.getString(16, 60);
                ((bool[])buf[27])[0] = rslt.wasNull(16);
                ((string[])buf[28])[0] = rslt.getString(17, 254);
                ((bool[])buf[29])[0] = rslt.wasNull(17);
                ((string[])buf[30])[0] = rslt.getString(18, 254);
                ((bool[])buf[31])[0] = rslt.wasNull(18);
                ((string[])buf[32])[0] = rslt.getString(19, 254);
                ((bool[])buf[33])[0] = rslt.wasNull(19);
                ((string[])buf[34])[0] = rslt.getString(20, 254);
                ((bool[])buf[35])[0] = rslt.wasNull(20);
                ((string[])buf[36])[0] = rslt.getString(21, 254);
                ((bool[])buf[37])[0] = rslt.wasNull(21);
                ((bool[])buf[38])[0] = rslt.getBool(22);
                ((string[])buf[39])[0] = rslt.getString(23, 254);
                ((bool[])buf[40])[0] = rslt.wasNull(23);
                ((bool[])buf[41])[0] = rslt.getBool(24);
                ((bool[])buf[42])[0] = rslt.getBool(25);
                ((bool[])buf[43])[0] = rslt.getBool(26);
                ((bool[])buf[44])[0] = rslt.getBool(27);
                ((bool[])buf[45])[0] = rslt.getBool(28);
                ((bool[])buf[46])[0] = rslt.getBool(29);
                ((System.DateTime[])buf[47])[0] = rslt.getGXDateTime(30);
                ((bool[])buf[48])[0] = rslt.wasNull(30);
                ((string[])buf[49])[0] = rslt.getVarchar(31);
                ((bool[])buf[50])[0] = rslt.wasNull(31);
                ((System.DateTime[])buf[51])[0] = rslt.getGXDateTime(32);
                ((bool[])buf[52])[0] = rslt.wasNull(32);
                ((string[])buf[53])[0] = rslt.getVarchar(33);
                ((string[])buf[54])[0] = rslt.getString(34, 60);
                ((string[])buf[55])[0] = rslt.getString(35, 60);
                break;
            // P00AF17, cursor 15, reads the attribute id, the GUID and the multi-value flag, then
            // the value with its null flag in buf[4].
            case 15:
                ((string[])buf[0])[0] = rslt.getString(1, 60);
                ((string[])buf[1])[0] = rslt.getString(2, 40);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                break;
            // P00AF22, cursor 20: buf[0] receives UserIsDevice, which the WHERE clause already
            // fixes at 1, and buf[1] receives the GUID.
            case 20:
                ((bool[])buf[0])[0] = rslt.getBool(1);
                ((string[])buf[1])[0] = rslt.getString(2, 40);
                break;
            // P00AF23, cursor 21, reads the external role id with a null flag, then RepId as an
            // int and RoleId as a long.
            case 21:
                ((string[])buf[0])[0] = rslt.getVarchar(1);
                ((bool[])buf[1])[0] = rslt.wasNull(1);
                ((int[])buf[2])[0] = rslt.getInt(2);
                ((long[])buf[3])[0] = rslt.getLong(3);
                break;
            // P00AF24, cursor 22, reads the GUID, RepId and UserMemRoleRoleId (as a long).
            // Together these form the full key that P00AF25 deletes by.
            case 22:
                ((string[])buf[0])[0] = rslt.getString(1, 40);
                ((int[])buf[1])[0] = rslt.getInt(2);
                ((long[])buf[2])[0] = rslt.getLong(3);
                break;
            // P00AF27, cursor 25, has the same columns and layout as case 15, because the SQL is
            // identical.
            case 25:
                ((string[])buf[0])[0] = rslt.getString(1, 60);
                ((string[])buf[1])[0] = rslt.getString(2, 40);
                ((bool[])buf[2])[0] = rslt.getBool(3);
                ((string[])buf[3])[0] = rslt.getVarchar(4);
                ((bool[])buf[4])[0] = rslt.wasNull(4);
                break;
            }
        }
        /// <summary>
        /// Binds the 32 placeholders of P00AF15 and P00AF16 from a flat parms array of 51 entries.
        /// A nullable field takes two slots: a bool that, when true, sends SQL NULL of the declared
        /// type, followed by the value, which is then not read. A non-nullable field takes one
        /// slot. The casts require exact boxed types, so passing an int where a bool is expected
        /// throws InvalidCastException.
        /// </summary>
        private static void setUserUpdateParameters(GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) {
            stmt.SetParameter(1, (bool)parms[0]);
            stmt.SetParameter(2, (string)parms[1]);
            // Slot 2 is the external-id null flag and slot 3 its value. The e-mail in slot 1 has
            // no flag and is bound straight as a string.
            if ((bool)parms[2]) {
                stmt.setNull(3, System.Data.SqlDbType.NVarChar);
            } else {
                stmt.SetParameter(3, (string)parms[3]);
            }
            if ((bool)parms[4]) {
                stmt.setNull(4, System.Data.SqlDbType.NChar);
            } else {
                stmt.SetParameter(4, (string)parms[5]);
            }
            if ((bool)parms[6]) {
                stmt.setNull(5, System.Data.SqlDbType.NChar);
            } else {
                stmt.SetParameter(5, (string)parms[7]);
            }
            // The birthday is bound with plain SetParameter, while the two date-time columns
            // further down use SetParameterDatetime.
            if ((bool)parms[8]) {
                stmt.setNull(6, System.Data.SqlDbType.DateTime);
            } else {
                stmt.SetParameter(6, (System.DateTime)parms[9]);
            }
            // UserGender has no null flag and is bound directly from slot 10.
            stmt.SetParameter(7, (string)parms[10]);
            if ((bool)parms[11]) {
                stmt.setNull(8, System.Data.SqlDbType.NVarChar);
            } else {
                stmt.SetParameter(8, (string)parms[12]);
            }
            if ((bool)parms[13]) {
                stmt.setNull(9, System.Data.SqlDbType.NVarChar);
            } else {
                stmt.SetParameter(9, (string)parms[14]);
            }
            // Positions 10 to 18 (postcode, country, language, time zone, phone, two address
            // lines, city and state) are all NChar and nullable, so one loop handles them. The
            // flag is at 15 + 2*(position-10), with the value right after it. For example,
            // position 14, the phone, reads its flag from parms[23] and its value from parms[24].
            // Position 18 ends at parms[32], so the next field starts at slot 33.
            for (int position = 10; position <= 18; position++) {
                int flagIndex = 15 + (position - 10) * 2;
                if ((bool)parms[flagIndex]) {
                    stmt.setNull(position, System.Data.SqlDbType.NChar);
                } else {
                    stmt.SetParameter(position, (string)parms[flagIndex + 1]);
                }
            }
            // Slot 33 is UserDataReqComplete, a bool with no null flag.
            stmt.SetParameter(19, (bool)parms[33]);
            if ((bool)parms[34]) {
                stmt.setNull(20, System.Data.SqlDbType.NChar);
            } else {
                stmt.SetParameter(20, (string)parms[35]);
            }
            // Positions 21 to 26 are the six bool columns from UserIsDlt to UserPwdNevExp, taken
            // from slots 36 to 41 in statement order.
            stmt.SetParameter(21, (bool)parms[36]);
            stmt.SetParameter(22, (bool)parms[37]);
            stmt.SetParameter(23, (bool)parms[38]);
            stmt.SetParameter(24, (bool)parms[39]);
            stmt.SetParameter(25, (bool)parms[40]);
            stmt.SetParameter(26, (bool)parms[41]);
            // UserDateLastChgPwd and UserUpdDate are bound with SetParameterDatetime, unlike the
            // birthday at position 6.
            if ((bool)parms[42]) {
                stmt.setNull(27, System.Data.SqlDbType.DateTime);
            } else {
                stmt.SetParameterDatetime(27, (System.DateTime)parms[43]);
            }
            if ((bool)parms[44]) {
                stmt.setNull(28, System.Data.SqlDbType.NVarChar);
            } else {
                stmt.SetParameter(28, (string)parms[45]);
            }
            if ((bool)parms[46]) {
                stmt.setNull(29, System.Data.SqlDbType.DateTime);
            } else {
                stmt.SetParameterDatetime(29, (System.DateTime)parms[47]);
            }
            // The last three slots are never sent as NULL: user name, authentication type, and the
            // GUID that the WHERE clause matches. A different GUID updates a different row or no
            // row at all.
            stmt.SetParameter(30, (string)parms[48]);
            stmt.SetParameter(31, (string)parms[49]);
            stmt.SetParameter(32, (string)parms[50]);
        }
        /// <summary>
        /// Binds values for the cursor at the given index by 1-based placeholder position, with
        /// parms ordered like that statement's descriptor array. Every index from 0 to 29 has a
        /// case. Indexes that share a case have the same placeholder types and order, as with the
        /// ten user lookups 2 to 11.
        /// </summary>
        public void setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) {
            switch (cursor) {
            case 0:
                // Binds the repository id as an int and the application id as a long, for the
                // Decimal(12) placeholder.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                break;
            case 1:
                stmt.SetParameter(1, (string)parms[0]);
                break;
            // All ten user lookups bind three strings: the namespace, the authentication type,
            // then the external id, e-mail or name.
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                break;
            // P00AF14 binds the GUID of the user row to lock.
            case 12:
                stmt.SetParameter(1, (string)parms[0]);
                break;
            // The two full-row user updates share one binder; setUserUpdateParameters defines the
            // slot layout.
            case 13:
            case 14:
                setUserUpdateParameters(stmt, parms);
                break;
            // Two-string key bindings (user GUID, then attribute id) for the two locked attribute
            // reads (15 and 25) and the two multi-value deletes (16 and 26).
            case 15:
            case 16:
            case 25:
            case 26:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                break;
            // Attribute UPDATE: parms[0] is the multi-value flag, parms[1] is the null flag for
            // the value in parms[2], and parms[3] and parms[4] are the GUID and attribute id for
            // the WHERE clause.
            case 17:
            case 27:
                stmt.SetParameter(1, (bool)parms[0]);
                if ((bool)parms[1]) {
                    stmt.setNull(2, System.Data.SqlDbType.NVarChar);
                } else {
                    stmt.SetParameter(2, (string)parms[2]);
                }
                stmt.SetParameter(3, (string)parms[3]);
                stmt.SetParameter(4, (string)parms[4]);
                break;
            // Attribute INSERT: the GUID, attribute id and multi-value flag come first, then the
            // value's null flag and the value in parms[3] and parms[4]. The null flag is at index
            // 3 here but at index 1 in the UPDATE case above.
            case 18:
            case 28:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (bool)parms[2]);
                if ((bool)parms[3]) {
                    stmt.setNull(4, System.Data.SqlDbType.NVarChar);
                } else {
                    stmt.SetParameter(4, (string)parms[4]);
                }
                break;
            // Multi-value INSERT: three key strings, then the null flag and the value.
            case 19:
            case 29:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                if ((bool)parms[3]) {
                    stmt.setNull(4, System.Data.SqlDbType.NVarChar);
                } else {
                    stmt.SetParameter(4, (string)parms[4]);
                }
                break;
            // The device check binds the session user's GUID.
            case 20:
                stmt.SetParameter(1, (string)parms[0]);
                break;
            // The role lookup binds the repository id first as an int, then the external role id,
            // following the WHERE clause order.
            case 21:
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                break;
            // The membership read and the main-role reset bind the GUID first and the repository
            // id second, the reverse of case 21.
            case 22:
            case 24:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                break;
            // The single membership delete binds the GUID, the repository id and the role id as a
            // long, which is the key returned by cursor 22.
            case 23:
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                break;
            }
        }
        /// <summary>
        /// Name of the data store these cursors run against. Every statement here targets tables in
        /// the gam schema.
        /// </summary>
        public string getDataStoreName() {
            return "GAM";
        }
        /// <summary>
        /// Parameterless constructor. The definitions are built on demand by getCursors, not here.
        /// </summary>
        public gamexternalauthenticationinput__default() {
        }
    }
}
