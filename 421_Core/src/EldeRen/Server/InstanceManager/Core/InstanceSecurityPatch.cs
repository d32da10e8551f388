using System;
using System.IO;
using EldeRen.Server.InstanceManager.Core.Interfaces;

namespace EldeRen.Server.InstanceManager.Core
{
    public class InstanceSecurityPatch1 : IInstancePatch
    {
		/// <summary>
		/// ExecutePatch and IsPatchApplied both walk this same list of names under
		/// InstallPath\VDir\Bin.
		/// </summary>
		private static string[] DllsToDelete = new string[] {
														"kbcatalog.dll",
														"gxs_config.dll",
														"activitylog.dll",
														"favoritesknowledgebases.dll",
														"userpreferences.dll",
														"conversion.gxsver2.gxsver2_kbcatalog.dll",
														"conversion.gxsver2.gxsver2_config.dll",
														"conversion.gxsver2.gxsver2_activitylog.dll",
														"conversion.gxsver2.gxsver2_outputmessages.dll",
														"conversion.gxsver2.gxsver2_activeinstances.dll"};

		public string PatchCode { get; } = "InstanceSecurityPatch1";
        
		public bool ExecutePatch(Instance instance, System.Action<string,string> messageHandler)
		{
			if (this.IsPatchApplied(instance)) return true;
			foreach (var fileToDelete in DllsToDelete)
			{
				string fileName = Path.Combine(instance.InstallPath,"VDir","Bin", fileToDelete); 
				
				if (File.Exists(fileName))
				{
					// A failed delete is reported and the loop moves on to the next file;
					// exception types other than these three propagate to the caller.
					try 
					{
						File.Delete(fileName);
					}
					catch(DirectoryNotFoundException exception) { messageHandler.Invoke(instance.InstallPath,exception.Message); }
					catch(IOException exception) { messageHandler.Invoke(instance.InstallPath, exception.Message); }
					catch(UnauthorizedAccessException exception) { messageHandler.Invoke(instance.InstallPath, exception.Message); }
                                
				}
			}
			// The result comes from checking the disk again rather than from the delete calls, so
			// true means that none of the listed files remains.
			return this.IsPatchApplied(instance);
		}
		public bool IsPatchApplied(Instance instance)
		{
			foreach (var fileToDelete in DllsToDelete)
			{
				// The check stops at the first listed file that still exists and returns false.
				string fileName = Path.ChangeExtension( Path.Combine(instance.InstallPath,"VDir","Bin", fileToDelete), "dll") ;
                
				if (File.Exists(fileName))
				{
					return false;
				}
			}
			return true;
		}
    }

    public class InstanceSecurityPatch2018May : IInstancePatch
    {
		/// <summary>
		/// Builds the connection string from the decrypted user, password and SQL instance; callers
		/// dispose the connection through using.
		/// </summary>
		private static System.Data.SqlClient.SqlConnection GetSQLConnection(Instance instance)
		{
			string userName = EncryptionHelper.Decrypt(instance.DBUser);
			string password = EncryptionHelper.Decrypt(instance.DBPassword);
			string sqlInstance = EncryptionHelper.Decrypt(instance.SQLInstance);
			SqlCredentials sqlCredentials = new SqlCredentials(instance.IntegratedSecurity, userName, password);
			return new System.Data.SqlClient.SqlConnection(ProgramHelper.GetConnectionString(sqlInstance,  instance.GamDBName, sqlCredentials));
		}

		public string PatchCode { get; } = "InstanceSecurityPatch2018May";

		public bool ExecutePatch(Instance instance, System.Action<string,string> messageHandler)
        {
			if (IsPatchApplied (instance))
				return true;

			string patchCommandScript = "update [gam].[Application] set [AppAccessReqPrm] = 1 where AppId <> 1 and AppAccessReqPrm = 0";
			using (System.Data.SqlClient.SqlConnection conn = GetSQLConnection(instance))
			{
				// Open and run failures are only reported; the final answer still comes from
				// IsPatchApplied.
				try
				{
					if (conn.State != System.Data.ConnectionState.Open)
						conn.Open();
					
					var sqlCommand = new System.Data.SqlClient.SqlCommand(patchCommandScript, conn);
					sqlCommand.ExecuteNonQuery();
				}
				catch(System.Data.SqlClient.SqlException exception)
				{ 
					messageHandler.Invoke(instance.InstallPath, exception.Message); 
				}
				catch(System.Exception exception)
				{ 
					messageHandler.Invoke(instance.InstallPath, exception.Message); 
				}
			}
			return IsPatchApplied(instance);
		}

		public bool IsPatchApplied(Instance instance)
		{
			if (instance.GxVersion.CompareTo( (new GxVersion(15,0,0,0))) < 0)
				return true; //no hay que ejecutar el parche

			string patchCommandScript = "select COUNT(*) from [gam].[Application]  where AppId <> 1 and AppAccessReqPrm <> 1";
			int count = 1;
			using (System.Data.SqlClient.SqlConnection conn = GetSQLConnection(instance))
			{
				// Any error, including a failed connection, leaves the block and returns false, so
				// an unreachable database reads as not patched.
				try
				{
					if (conn.State != System.Data.ConnectionState.Open)
						conn.Open();

					var sqlCommand = new System.Data.SqlClient.SqlCommand(patchCommandScript, conn);
					count = (int) sqlCommand.ExecuteScalar();
					return count == 0;
				}
				catch
				{ }
			}
			return false;
		}
	}
}
