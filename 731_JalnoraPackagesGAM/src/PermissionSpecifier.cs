/*
 * Writes the default integrated-security permissions of a knowledge-base object as an indented
 * JSON array to a ".prm" file in a per-model Security directory. The public entry point collects
 * the permissions and groups them by category. For categories with several entries, or for API
 * objects, it first writes a "FullControl" group entry, and each permission in that category names
 * the group as its Parent. The private overload opens the file lazily on its first call and shares
 * the writers with the caller by ref, so an object with no permissions produces no file; the
 * caller closes the array and both writers.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Common.Exceptions;
using System.Collections.Generic;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.GAM.Resources;

namespace Jalnora.Packages.GAM
{
    class PermissionSpecifier
    {
        private const string SECURITY_DIR_NAME = "Security";
        public const string PERMISSION_FILE_EXTENSION = ".prm";
        public const string PROCESS_PERMISSION_FILE_EXTENSION = ".pr0";

        public static string GetSecurityDirectory(KnowledgeBase kb)
        {
            return GetSecurityDirectory(kb, false);
        }

        public static string GetSecurityDirectory(KnowledgeBase kb, bool create)
        {
            // The folder is Location/GXSPC{id}/Security, with the target model id padded to three
            // digits, so id 7 gives GXSPC007; the folder is created when it does not exist.
            string directory = Path.Combine(Path.Combine(kb.Location, string.Format("GXSPC{0}", kb.DesignModel.Environment.TargetModel.Id.ToString("d3"))), SECURITY_DIR_NAME);

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
  
            return directory;
        }

        internal static void WritePermission(KBObject obj, bool forQueryViewerServices)
        {
            StreamWriter sw = null;
            JsonTextWriter jtw = null;
            string fqn = GetProgramName(obj);
            try
            {
                List<ObjectPermissionSetting> settings = null;

                // Only this case passes a settings list, asking for Read permission on data
                // providers as a dependency; otherwise null goes to GetObjectDefaultPermissions.
                if(forQueryViewerServices) 
                {
                    settings = new List<ObjectPermissionSetting>()
                    {
                        new ObjectPermissionSetting(ObjClass.DataProvider, ObjectPermissionDefinition.BasicType.Read, ObjectPermissionDefinition.CategoryType.Dependencies)
                    };
                }
                // Buckets permissions by category; for example, three Dependencies entries and one
                // entry of another category give two lists, of sizes three and one.
                var permissionsByCategory = new Dictionary<ObjectPermissionDefinition.CategoryType, List<ObjectPermissionDefinition>>();
                foreach(ObjectPermissionDefinition curPermission in BLServices.IntegratedSecurity.GetObjectDefaultPermissions(obj, settings))
                {
                    if(!permissionsByCategory.ContainsKey(curPermission.Category))
                    {
                        permissionsByCategory[curPermission.Category] = new List<ObjectPermissionDefinition>();
                    }
                    permissionsByCategory[curPermission.Category].Add(curPermission);
                }
                // Returning here leaves both writers null, so no file is created and no ".pr0"
                // file is deleted.
                if(permissionsByCategory.Keys.Count == 0)
                {
                    return;
                }
                foreach(ObjectPermissionDefinition.CategoryType category in permissionsByCategory.Keys)
                {
                    ObjectPermissionDefinition categoryPermission = null;
                    // A group entry is made for a list of more than one permission, or for an API
                    // object even with a single permission; otherwise categoryPermission stays
                    // null and the lone entry is written without a Parent.
                    if (permissionsByCategory[category].Count > 1 || obj.Type == ObjClass.API)
                    {
                        categoryPermission = new ObjectPermissionDefinition(obj.GetPropertyValue<string>("IntegratedSecurityPermissionPrefix"),
                            obj.Description, 
                            "FullControl", 
                            ObjectPermissionDefinition.BasicType.CreateGroup, 
                            category,  
                            fqn);
                        // The group is written before its members, so it comes ahead of them in
                        // the array.
                        WritePermission(obj, ref sw, ref jtw, categoryPermission, null);
                    }
                    foreach(ObjectPermissionDefinition curPermission in permissionsByCategory[category])
                    {
                        WritePermission(obj, ref sw, ref jtw, curPermission, categoryPermission);
                    }
                }
                // jtw is non-null only if at least one entry was written, which is exactly when
                // the array was started.
                if(jtw != null)
                {
                    jtw.WriteEndArray();
                }
            }
            catch (Exception e)
            {
                // Failures are logged and reported on the output with the object's qualified name;
                // they are not rethrown.
                ExceptionManager.LogException(e);
                CommonServices.Output.AddErrorLine(Messages.FormatCannotSpecifyGAMPermission(fqn, e.Message));
            }
            finally
            {
                // The JSON writer is closed before the stream writer it wraps.
                if (jtw != null)
                    jtw.Close();

                if (sw != null)
                    sw.Close();
            }
        }

        private static void WritePermission(KBObject obj, ref StreamWriter sw, ref JsonTextWriter jtw, ObjectPermissionDefinition permission, ObjectPermissionDefinition group)
        {
            // On the first call for an object this builds the base path from the object's name and
            // Guid, removes any ".pr0" file beside it (a failed delete is only logged), then
            // creates the ".prm" file and starts the array.
            if(jtw == null)
            {
                string path = Path.Combine(PermissionSpecifier.GetSecurityDirectory(obj.KB), obj.Name + "-" + obj.Guid.ToString());
                try
                {
                    File.Delete(path + PROCESS_PERMISSION_FILE_EXTENSION);
                }
                catch (Exception e)
                {
                    ExceptionManager.LogException(e);
                }
                sw = new StreamWriter(path + PERMISSION_FILE_EXTENSION);
                jtw = new JsonTextWriter(sw);
                jtw.WriteStartArray();
                jtw.Formatting = Newtonsoft.Json.Formatting.Indented;
            }
            jtw.WriteStartObject();
            jtw.WritePropertyName("Name");
            jtw.WriteValue(permission.Name);
            jtw.WritePropertyName("Description");
            jtw.WriteValue(permission.Description);
            jtw.WritePropertyName("ProgramName");
            jtw.WriteValue(permission.ProgramName);
            jtw.WritePropertyName("IsGXAutomatic");
            // Every entry written here is flagged IsGXAutomatic true.
            jtw.WriteValue(true);
            if (group != null)
            {
                jtw.WritePropertyName("Parent");
                jtw.WriteValue(group.Name);
            }
            jtw.WriteEndObject();
        }

        private static string GetProgramName(KBObject obj)
        {
            return obj.QualifiedName.ToString();
        }
    }
}
