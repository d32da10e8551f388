using System;
using GeneXus.Application;
using GeneXus.Security.API;
using Xunit;

namespace Parts.Tests
{
    // 182: the access manager API's procedures, run as the generated programs call them (a
    // procedure on its caller's context).
    public class AccessManagerApiTests
    {
        // cleanaccesstoken strips the "Bearer " of an Authorization header; nothing left after it is error 114.
        [Fact]
        public void CleanAccessToken_StripsBearerAndRejectsAnEmptyToken()
        {
            string token = "Bearer abc123";
            var errors = new cleanaccesstoken(new GxContext()).executeUdp(ref token);
            Assert.Equal("abc123", token);
            Assert.Equal(0, errors.Count);

            token = "Bearer ";
            errors = new cleanaccesstoken(new GxContext()).executeUdp(ref token);
            Assert.Equal(1, errors.Count);
            Assert.Equal(114, errors.Item(1).gxTpr_Code);
        }

        // 507's getenvironmentloglevel: a GX_GAM_LOG_LEVEL set in the environment turns tracing on
        // (level 1) over the stored setting; unset or blank leaves it off.
        [Fact]
        public void EnvironmentLogLevel_IsOnOnlyWhenTheVariableHoldsAValue()
        {
            try
            {
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", "3");
                Assert.Equal(1, new getenvironmentloglevel(new GxContext()).executeUdp());
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", "   ");
                Assert.Equal(0, new getenvironmentloglevel(new GxContext()).executeUdp());
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", null);
                Assert.Equal(0, new getenvironmentloglevel(new GxContext()).executeUdp());
            }
            finally
            {
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", null);
            }
        }

        // 771's agamgetversion, run from its Main on the empty database gam that server/start makes: the
        // cursor's database error goes to the program's own error handler, which prints it and ends the
        // run (Gx_eop 2), so the program exits normally instead of failing with the error.
        [Fact]
        public void GetVersion_OnADatabaseWithoutTheTables_EndsThroughItsErrorHandler()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "programs", "agamgetversion")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = System.IO.Path.Combine(root, "programs", "agamgetversion", "bin", "Debug", "net48");
            string output;
            Assert.Equal(0, ProgramRun.Run("agamgetversion.exe", dir, false, out output));
            Assert.Contains("error:", output);
            Assert.Contains("SYSPAR", output);
            Assert.DoesNotContain("version:", output);
        }

        // 499's reorganization over 705's reorg, run from its Main on the database gam that server/start makes: its
        // blocks make the access manager's tables, among them those agaminitdb reads and writes and the quoted "User".
        [Fact]
        public void Reorganization_MakesTheTablesTheProgramsRead()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "programs", "reorganization")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            string output;
            Assert.Equal(0, ProgramRun.Run("reorganization.exe", System.IO.Path.Combine(root, "programs", "reorganization", "bin", "Debug", "net48"), false, out output));
            using (var db = OpenGam())
            {
                foreach (string table in new[] { "syspar", "repository", "User", "Session" })
                {
                    var count = new Npgsql.NpgsqlCommand("SELECT count(*) FROM information_schema.tables WHERE table_name = @table", db);
                    count.Parameters.AddWithValue("table", table);
                    Assert.Equal(1L, count.ExecuteScalar());
                }
            }
        }

        // 182's gamhash, over 433's SdtCryptographicHash: encryption "sh5" gives the SHA-512 of the text (Base64, one
        // line); "rs2" and any other code give no hash.
        [Fact]
        public void Hash_Sh5IsSha512AndOtherCodesGiveNothing()
        {
            string expected;
            using (var sha = System.Security.Cryptography.SHA512.Create())
                expected = Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes("pässword")));
            Assert.Equal(expected, new gamhash(new GxContext()).executeUdp("sh5", "pässword"));
            Assert.Equal("", new gamhash(new GxContext()).executeUdp("rs2", "pässword"));
            Assert.Equal("", new gamhash(new GxContext()).executeUdp("SH5", "pässword"));
        }
        // gamusergivenidgetroles over the reorganization's tables: a user's own role alone, or with its children the
        // roles it inherits through role memberships at every level, each once (role 3 is reached through 1 and 2).
        [Fact]
        public void UserRoles_InheritThroughRoleMemberships()
        {
            WithGamRows("DELETE FROM UserMemRole WHERE RepId = 9901; DELETE FROM RoleMemRole WHERE RepId = 9901; DELETE FROM Role WHERE RepId = 9901", sql =>
            {
                sql("INSERT INTO Role (RepId, RoleId, RoleGUID, RoleName) VALUES (9901, 1, 'g1', 'one'), (9901, 2, 'g2', 'two'), (9901, 3, 'g3', 'three')");
                sql("INSERT INTO RoleMemRole (RepId, RoleMemRoleParent, RoleMemRoleChild) VALUES (9901, 1, 2), (9901, 2, 3), (9901, 1, 3)");
                sql("INSERT INTO UserMemRole (UserGUID, RepId, UserMemRoleRoleId) VALUES ('u9901', 9901, 1)");
                var context = new GxContext();
                var repository = new Jalnora.Security.API.SdtCacheRepository(context);
                repository.gxTpr_Id = 9901;
                GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> roles;
                GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors;
                new gamusergivenidgetroles(context).execute(repository, "u9901", false, out roles, out errors);
                Assert.Equal(new long[] { 1 }, Ids(roles));
                new gamusergivenidgetroles(context).execute(repository, "u9901", true, out roles, out errors);
                Assert.Equal(0, errors.Count);
                Assert.Equal(new long[] { 1, 2, 3 }, Ids(roles));
            });
        }

        // gamapplicationgivenidgetroles over the reorganization's tables: an application's own role alone (another
        // application's role left out), or with the roles it inherits through role memberships, each once.
        [Fact]
        public void ApplicationRoles_InheritThroughRoleMemberships()
        {
            WithGamRows("DELETE FROM AppRole WHERE RepId = 9908; DELETE FROM RoleMemRole WHERE RepId = 9908; DELETE FROM Role WHERE RepId = 9908", sql =>
            {
                sql("INSERT INTO Role (RepId, RoleId, RoleGUID, RoleName) VALUES (9908, 1, 'g1', 'one'), (9908, 2, 'g2', 'two'), (9908, 3, 'g3', 'three'), (9908, 4, 'g4', 'four')");
                sql("INSERT INTO RoleMemRole (RepId, RoleMemRoleParent, RoleMemRoleChild) VALUES (9908, 1, 2), (9908, 2, 3), (9908, 1, 3)");
                sql("INSERT INTO AppRole (RepId, AppRoleAppId, AppRoleRoleId) VALUES (9908, 5, 1), (9908, 6, 4)");
                var context = new GxContext();
                var repository = new Jalnora.Security.API.SdtCacheRepository(context);
                repository.gxTpr_Id = 9908;
                GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> roles;
                GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors;
                new Jalnora.Security.API.gamapplicationgivenidgetroles(context).execute(repository, 5, false, out roles, out errors);
                Assert.Equal(new long[] { 1 }, Ids(roles));
                Assert.Equal("one", roles.Item(1).gxTpr_Name.Trim());
                new Jalnora.Security.API.gamapplicationgivenidgetroles(context).execute(repository, 5, true, out roles, out errors);
                Assert.Equal(0, errors.Count);
                Assert.Equal(new long[] { 1, 2, 3 }, Ids(roles));
            });
        }

        // gamgetdefaultapppermissionvalue over the reorganization's tables: a permission defined "A" allows and "R" denies,
        // the application's own definition over its base application's, and a permission no application defines is denied.
        [Fact]
        public void DefaultPermissionValue_OwnDefinitionOverBase()
        {
            WithGamRows("DELETE FROM AppPermission WHERE RepId = 9909", sql =>
            {
                sql("INSERT INTO AppPermission (RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDefType, AppPrmIsGXAuto) VALUES " +
                    "(9909, 8, 'p1', 'view', 'A', 0), (9909, 8, 'p2', 'edit', 'A', 0), (9909, 7, 'p3', 'edit', 'R', 0)");
                var context = new GxContext();
                var repository = new Jalnora.Security.API.SdtCacheRepository(context);
                repository.gxTpr_Id = 9909;
                var application = new Jalnora.Security.API.SdtApplicationSDT(context);
                application.gxTpr_Id = 7;
                application.gxTpr_Applicationbase = 8;
                Func<string, bool> allowed = name =>
                {
                    bool ok = true;
                    new Jalnora.Security.API.gamgetdefaultapppermissionvalue(context).execute(repository, application, name, ref ok);
                    return ok;
                };
                Assert.True(allowed("view"));
                Assert.False(allowed("edit"));
                Assert.False(allowed("delete"));
            });
        }

        // appmenuoptionbc, as applicationmenuoptionapi runs it, over the reorganization's tables: an option inserted with
        // a translation and a property is displayed back with them; a second insert of its key and any use after its
        // delete are refused with the transactions' messages.
        [Fact]
        public void MenuOption_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtAppMenuOption, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new appmenuoptionbc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtAppMenuOption> key = () => new Jalnora.Security.API.SdtAppMenuOption(context) { gxTpr_Repid = 9902, gxTpr_Appid = 1, gxTpr_Appmnuid = 2, gxTpr_Appmnuoptid = 3 };
                run("Delete", key());
                var option = key();
                option.gxTpr_Appmnuoptguid = "g3";
                option.gxTpr_Appmnuoptname = "Users";
                option.gxTpr_Appmnuopttype = "S";
                option.gxTpr_Lng.Add(new Jalnora.Security.API.SdtAppMenuOption_Language(context) { gxTpr_Appmnuoptlngid = "Spanish", gxTpr_Appmnuoptnamelng = "Usuarios" }, 0);
                option.gxTpr_Prop.Add(new Jalnora.Security.API.SdtAppMenuOption_Property(context) { gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon", gxTpr_Appmnuoptproptoken = "*", gxTpr_Appmnuoptpropvalue = "users.png" }, 0);
                Assert.Empty(run("Insert", option));
                Assert.Equal("DuplicatePrimaryKey", run("Insert", option).Item(1).gxTpr_Id);
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("Users", shown.gxTpr_Appmnuoptname.Trim());
                Assert.Equal("Usuarios", shown.gxTpr_Lng.Item(1).gxTpr_Appmnuoptnamelng.Trim());
                Assert.Equal("users.png", shown.gxTpr_Prop.Item(1).gxTpr_Appmnuoptpropvalue);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // appmenubc, as applicationmenuapi runs it, over SdtAppMenu's transaction appmenu_bc and the reorganization's
        // table: a menu inserted is displayed back; a second insert of its key and a display after its delete are refused.
        [Fact]
        public void Menu_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtAppMenu, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new appmenubc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtAppMenu> key = () => new Jalnora.Security.API.SdtAppMenu(context) { gxTpr_Repid = 9902, gxTpr_Appid = 1, gxTpr_Appmnuid = 4 };
                run("Delete", key());
                var menu = key();
                menu.gxTpr_Appmnuguid = "m4";
                menu.gxTpr_Appmnutoken = "m4";
                menu.gxTpr_Appmnuname = "Main";
                Assert.Empty(run("Insert", menu));
                Assert.Equal("DuplicatePrimaryKey", run("Insert", key()).Item(1).gxTpr_Id);
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("Main", shown.gxTpr_Appmnuname.Trim());
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // rolebc, as roleapi runs it, over SdtRole's transaction role_bc and the reorganization's tables: a role inserted with
        // a translation and a property is displayed back with them; a second insert of its key and a display after its delete
        // are refused.
        [Fact]
        public void Role_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtRole, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new rolebc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtRole> key = () => new Jalnora.Security.API.SdtRole(context) { gxTpr_Repid = 9904, gxTpr_Roleid = 7 };
                run("Delete", key());
                var role = key();
                role.gxTpr_Roleguid = "r7";
                role.gxTpr_Rolename = "Auditors";
                role.gxTpr_Lng.Add(new Jalnora.Security.API.SdtRole_Language(context) { gxTpr_Rolelngid = "spa", gxTpr_Rolenamelng = "Auditores" }, 0);
                role.gxTpr_Prop.Add(new Jalnora.Security.API.SdtRole_Property(context) { gxTpr_Rolepropid = "Level", gxTpr_Roleproptoken = "*", gxTpr_Rolepropvalue = "2" }, 0);
                Assert.Empty(run("Insert", role));
                Assert.Equal("DuplicatePrimaryKey", run("Insert", key()).Item(1).gxTpr_Id);
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("Auditors", shown.gxTpr_Rolename.Trim());
                Assert.Equal("Auditores", ((Jalnora.Security.API.SdtRole_Language)shown.gxTpr_Lng.Item(1)).gxTpr_Rolenamelng.Trim());
                Assert.Equal("2", ((Jalnora.Security.API.SdtRole_Property)shown.gxTpr_Prop.Item(1)).gxTpr_Rolepropvalue);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // repositorybc, as repositoryapi runs it, over SdtRepository's transaction repository_bc: a repository inserted with a
        // property is displayed back with it, a second insert is refused, and after its delete it is no longer found.
        [Fact]
        public void Repository_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtRepository, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new Jalnora.Security.API.repositorybc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtRepository> key = () => new Jalnora.Security.API.SdtRepository(context) { gxTpr_Repid = 9914 };
                run("Delete", key());
                var repository = key();
                repository.gxTpr_Repname = "Sales";
                repository.gxTpr_Repuseremailunique = true;
                repository.gxTpr_Repuserattloglockuser = 5;
                repository.gxTpr_Prop.Add(new Jalnora.Security.API.SdtRepository_Property(context) { gxTpr_Reppropid = "CacheTimeout", gxTpr_Repproptoken = "*", gxTpr_Reppropval = "60" }, 0);
                Assert.Empty(run("Insert", repository));
                Assert.Equal("DuplicatePrimaryKey", run("Insert", key()).Item(1).gxTpr_Id);
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("Sales", shown.gxTpr_Repname.Trim());
                Assert.True(shown.gxTpr_Repuseremailunique);
                Assert.Equal(5, shown.gxTpr_Repuserattloglockuser);
                Assert.Equal("60", ((Jalnora.Security.API.SdtRepository_Property)shown.gxTpr_Prop.Item(1)).gxTpr_Reppropval);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // roleappprmbc, as gamroleaddpermissionsandtheirchildren runs it, over SdtRoleAppPrm's transaction roleappprm_bc: a
        // role's permission inserted with a property is displayed back with it; after its delete it is no longer found.
        [Fact]
        public void RolePermission_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtRoleAppPrm, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new roleappprmbc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtRoleAppPrm> key = () => new Jalnora.Security.API.SdtRoleAppPrm(context) { gxTpr_Repid = 9914, gxTpr_Roleid = 7, gxTpr_Appid = 1, gxTpr_Appprmguid = "p1", gxTpr_Roleappprmtoken = "*" };
                run("Delete", key());
                var permission = key();
                permission.gxTpr_Appprmname = "Reports";
                permission.gxTpr_Roleappprmtype = "A";
                permission.gxTpr_Prop.Add(new Jalnora.Security.API.SdtRoleAppPrm_Property(context) { gxTpr_Roleappprmpropid = "Scope", gxTpr_Roleappprmproptoken = "*", gxTpr_Roleappprmpropvalue = "all" }, 0);
                Assert.Empty(run("Insert", permission));
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("A", shown.gxTpr_Roleappprmtype);
                Assert.Equal("all", shown.gxTpr_Prop.Item(1).gxTpr_Roleappprmpropvalue);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // userappprmbc, as userappprmapi runs it, over SdtUserAppPrm's transaction userappprm_bc: a user's permission inserted
        // with a property is displayed back with it and its access type; after its delete it is no longer found.
        [Fact]
        public void UserPermission_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtUserAppPrm, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new userappprmbc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtUserAppPrm> key = () => new Jalnora.Security.API.SdtUserAppPrm(context) { gxTpr_Repid = 9904, gxTpr_Userguid = "u9904", gxTpr_Appid = 1, gxTpr_Appprmguid = "p1", gxTpr_Userappprmtoken = "*" };
                run("Delete", key());
                var permission = key();
                permission.gxTpr_Appprmname = "Reports";
                permission.gxTpr_Userappprmtype = "D";
                permission.gxTpr_Prop.Add(new Jalnora.Security.API.SdtUserAppPrm_Property(context) { gxTpr_Userappprmpropid = "Scope", gxTpr_Userappprmproptoken = "*", gxTpr_Userappprmpropvalue = "all" }, 0);
                Assert.Empty(run("Insert", permission));
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("D", shown.gxTpr_Userappprmtype);
                Assert.Equal("all", shown.gxTpr_Prop.Item(1).gxTpr_Userappprmpropvalue);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // 182's gamauthenticationtypeapi (Jalnora.Security.API), as its type APIs run it, over authenticationtypebc: a type
        // inserted with a translation is displayed back with it (its name, lower-cased, as its description), a second insert
        // of its name is error 99, and a GAMLocal type is stored under the name "local".
        [Fact]
        public void AuthenticationType_InsertDisplay()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                var repository = new Jalnora.Security.API.SdtCacheRepository(context) { gxTpr_Id = 9903, gxTpr_Namespace = "sec5" };
                foreach (string name in new[] { "fbtest", "local" })
                {
                    var key = new Jalnora.Security.API.SdtAuthenticationType(context) { gxTpr_Repid = 9903, gxTpr_Auttypename = name };
                    string mode = "Delete";
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new Jalnora.Security.API.authenticationtypebc(context).execute(ref key, ref mode, ref messages, out ok);
                }
                Func<string, Jalnora.Security.API.SdtAuthenticationTypeSDT, GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>> run = (mode, type) =>
                {
                    GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors;
                    new Jalnora.Security.API.gamauthenticationtypeapi(context).execute(repository, mode, ref type, out errors);
                    return errors;
                };
                var facebook = new Jalnora.Security.API.SdtAuthenticationTypeSDT(context) { gxTpr_Name = "FBTest", gxTpr_Typeid = "Facebook", gxTpr_Smallimagename = "fb.png" };
                facebook.gxTpr_Descriptions.Add(new Jalnora.Security.API.SdtDescriptionSDT(context) { gxTpr_Language = "spa", gxTpr_Name = "Prueba" }, 0);
                Assert.Empty(run("Insert", facebook));
                Assert.Equal(99, run("Insert", facebook).Item(1).gxTpr_Code);
                var shown = new Jalnora.Security.API.SdtAuthenticationTypeSDT(context) { gxTpr_Name = "fbtest" };
                Assert.Empty(run("Display", shown));
                Assert.Equal("Facebook", shown.gxTpr_Typeid.Trim());
                Assert.Equal("fbtest", shown.gxTpr_Description.Trim());
                Assert.Equal("Prueba", shown.gxTpr_Descriptions.Item(1).gxTpr_Name.Trim());
                Assert.Equal("fb.png", shown.gxTpr_Smallimagename);
                Assert.Empty(run("Insert", new Jalnora.Security.API.SdtAuthenticationTypeSDT(context) { gxTpr_Name = "Mine", gxTpr_Typeid = "GAMLocal" }));
                shown = new Jalnora.Security.API.SdtAuthenticationTypeSDT(context) { gxTpr_Name = "local" };
                Assert.Empty(run("Display", shown));
                Assert.Equal("GAMLocal", shown.gxTpr_Typeid.Trim());
            });
        }

        // 182's rolememrolebc, as roleroleapi runs it, over SdtRoleMemRole's transaction: a membership inserted once is
        // displayed with its creation date, a second insert is refused, and after its delete it is no longer found.
        [Fact]
        public void RoleMembership_InsertDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = mode =>
                {
                    var bc = new Jalnora.Security.API.SdtRoleMemRole(context) { gxTpr_Repid = 9903, gxTpr_Rolememroleparent = 1, gxTpr_Rolememrolechild = 2 };
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new rolememrolebc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    if (mode == "Display" && ok)
                        Assert.NotEqual(DateTime.MinValue, bc.gxTpr_Rolememrolecredate);
                    return messages;
                };
                run("Delete");
                Assert.Empty(run("Insert"));
                Assert.Equal("DuplicatePrimaryKey", run("Insert").Item(1).gxTpr_Id);
                Assert.Empty(run("Display"));
                Assert.Empty(run("Delete"));
                Assert.Equal("PrimaryKeyNotFound", run("Display").Item(1).gxTpr_Id);
            });
        }

        // eventsubscriptionbc, as eventsubscriptionapi runs it, over SdtEventSuscription's transaction eventsuscription_bc: a
        // subscription inserted with a property; its update (the loaded properties, then the caller's) keeps the property's
        // last value once; a second insert and a display after its delete are refused.
        [Fact]
        public void EventSubscription_InsertUpdateDisplayDelete()
        {
            OnReorganizedGam(() =>
            {
                var context = new GxContext();
                Func<string, Jalnora.Security.API.SdtEventSuscription, GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>> run = (mode, bc) =>
                {
                    var messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
                    bool ok;
                    new Jalnora.Security.API.eventsubscriptionbc(context).execute(ref bc, ref mode, ref messages, out ok);
                    Assert.Equal(ok, messages.Count == 0);
                    return messages;
                };
                Func<Jalnora.Security.API.SdtEventSuscription> key = () => new Jalnora.Security.API.SdtEventSuscription(context) { gxTpr_Repid = 9905, gxTpr_Evesusid = "s1" };
                Func<string, Jalnora.Security.API.SdtEventSuscription_Property> prop = value => new Jalnora.Security.API.SdtEventSuscription_Property(context) { gxTpr_Evesuspropid = "Url", gxTpr_Evesusproptoken = "*", gxTpr_Evesuspropvalue = value };
                run("Delete", key());
                var sub = key();
                sub.gxTpr_Evesusentity = "User";
                sub.gxTpr_Evesusaction = "*";
                sub.gxTpr_Prop.Add(prop("a"), 0);
                Assert.Empty(run("Insert", sub));
                Assert.Equal("DuplicatePrimaryKey", run("Insert", key()).Item(1).gxTpr_Id);
                var loaded = key();
                Assert.Empty(run("Display", loaded));
                loaded.gxTpr_Prop.Add(prop("b"), 0);
                Assert.Empty(run("Update", loaded));
                var shown = key();
                Assert.Empty(run("Display", shown));
                Assert.Equal("User", shown.gxTpr_Evesusentity.Trim());
                Assert.Equal(1, shown.gxTpr_Prop.Count);
                Assert.Equal("b", ((Jalnora.Security.API.SdtEventSuscription_Property)shown.gxTpr_Prop.Item(1)).gxTpr_Evesuspropvalue);
                Assert.Empty(run("Delete", key()));
                Assert.Equal("PrimaryKeyNotFound", run("Display", key()).Item(1).gxTpr_Id);
            });
        }

        // gamendsessionsbyuser, as userkillsessions and userblockaccess run it: the user's open sessions are ended ('F', with
        // an end date); another user's stay open.
        [Fact]
        public void EndSessionsByUser_EndsOnlyThatUsersOpenSessions()
        {
            OnReorganizedGam(() =>
            {
                using (var db = OpenGam())
                {
                    Func<string, object> sql = text => new Npgsql.NpgsqlCommand(text, db).ExecuteScalar();
                    string clean = "DELETE FROM \"Session\" WHERE RepId = 9904";
                    sql(clean);
                    try
                    {
                        foreach (string row in new[] { "'s1', 'u9904'", "'s2', 'u9905'" })
                            sql("INSERT INTO \"Session\" (RepId, SesToken, UserGUID, SesDate, SesSts, SesType, SesURL, SesIPAdd, SesLastAcc, SesTimeOut, SesLogAtt, SesLogDate, SesSharedData, SesEndDate, SesReload, SesLastURL, SesLogin, SesExtToken) " +
                                "VALUES (9904, " + row + ", now(), 'A', 1, '', '', now(), 0, 0, now(), '', '0001-01-01', 0, '', '', '')");
                        var context = new GxContext();
                        var repository = new Jalnora.Security.API.SdtCacheRepository(context) { gxTpr_Id = 9904 };
                        new gamendsessionsbyuser(context).execute(repository, "u9904");
                        Assert.Equal("F", sql("SELECT SesSts FROM \"Session\" WHERE SesToken = 's1'"));
                        Assert.True((DateTime)sql("SELECT SesEndDate FROM \"Session\" WHERE SesToken = 's1'") > new DateTime(2000, 1, 1));
                        Assert.Equal("A", sql("SELECT SesSts FROM \"Session\" WHERE SesToken = 's2'"));
                    }
                    finally
                    {
                        sql(clean);
                    }
                }
            });
        }

        // gamroledeletepermissionsandtheirchildren: a role's permission is deleted with the children it passed on (inherited
        // grants); a child the role holds directly stays unless the delete is forced.
        [Fact]
        public void RolePermissionDelete_TakesInheritedChildrenAndKeepsDirectOnes()
        {
            OnReorganizedGam(() =>
            {
                using (var db = OpenGam())
                {
                    Func<string, object> sql = text => new Npgsql.NpgsqlCommand(text, db).ExecuteScalar();
                    string clean = "DELETE FROM RoleAppPrm WHERE RepId = 9906; DELETE FROM AppPrmMemPrm WHERE RepId = 9906";
                    sql(clean);
                    try
                    {
                        sql("INSERT INTO RoleAppPrm (RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, AppPrmName) " +
                            "VALUES (9906, 1, 1, 'p', 't', 'A', 0, 'p'), (9906, 1, 1, 'c', 't', 'A', 1, 'c'), (9906, 1, 1, 'd', 't', 'A', 0, 'd')");
                        sql("INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) VALUES (9906, 1, 'p', 'c'), (9906, 1, 'p', 'd')");
                        var context = new GxContext();
                        var permission = new Jalnora.Security.API.SdtRoleApplicationPermissionSDT(context)
                        { gxTpr_Roleid = 1, gxTpr_Applicationid = 1, gxTpr_Permissionguid = "p", gxTpr_Permissiontoken = "t" };
                        GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors;
                        new Jalnora.Security.API.gamroledeletepermissionsandtheirchildren(context).execute(9906, false, true, ref permission, out errors);
                        context.CommitDataStores("roleappprmapi");
                        Assert.Equal("d", ((string)sql("SELECT string_agg(trim(AppPrmGUID), ',') FROM RoleAppPrm WHERE RepId = 9906")));
                    }
                    finally
                    {
                        sql(clean);
                    }
                }
            });
        }

        // gamsaveconnectiongamtofile, the writer of the connection file that gamgetrepositoryconnection reads: a folder gets
        // connection.gam with the XML as given (and the access manager's caches cleared); a path it cannot write is error 31.
        [Fact]
        public void ConnectionFile_IsWrittenIntoTheFolderOrRefusedWithError31()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gamconn" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            try
            {
                OnReorganizedGam(() =>
                {
                    GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors;
                    new gamsaveconnectiongamtofile(new GxContext()).execute(dir, "<Connections></Connections>", out errors);
                    Assert.Equal(0, errors.Count);
                    Assert.Equal("<Connections></Connections>", System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "connection.gam")));
                    new gamsaveconnectiongamtofile(new GxContext()).execute(System.IO.Path.Combine(dir, "missing", "x"), "<Connections/>", out errors);
                    Assert.Equal(31, errors.Item(1).gxTpr_Code);
                });
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
            }
        }

        // The database gam of the running server, open.
        static Npgsql.NpgsqlConnection OpenGam()
        {
            var db = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=gam;Username=gxquery;Password=gxquery");
            db.Open();
            return db;
        }

        // Runs the test over the database gam as 499's reorganization, run from its Main, makes it, with the runtime's
        // settings read from that program's configuration.
        static void OnReorganizedGam(Action test)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "programs", "reorganization")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = System.IO.Path.Combine(root, "programs", "reorganization", "bin", "Debug", "net48"), output;
            ProgramRun.Run("reorganization.exe", dir, false, out output);
            string saved = GeneXus.Configuration.Config.ConfigFileName;
            GeneXus.Configuration.Config.ConfigFileName = System.IO.Path.Combine(dir, "reorganization.exe.config");
            try
            {
                test();
            }
            finally
            {
                GeneXus.Configuration.Config.ConfigFileName = saved;
            }
        }

        // Runs the test over the reorganized database gam with the rows it writes through sql, the clean statements
        // run before and after it.
        static void WithGamRows(string clean, Action<Action<string>> test)
        {
            OnReorganizedGam(() =>
            {
                using (var db = OpenGam())
                {
                    Action<string> sql = text => new Npgsql.NpgsqlCommand(text, db).ExecuteNonQuery();
                    sql(clean);
                    try
                    {
                        test(sql);
                    }
                    finally
                    {
                        sql(clean);
                    }
                }
            });
        }

        static long[] Ids(GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> roles)
        {
            var ids = new System.Collections.Generic.List<long>();
            for (int i = 1; i <= roles.Count; i++)
                ids.Add(roles.Item(i).gxTpr_Id);
            ids.Sort();
            return ids.ToArray();
        }
    }
}
