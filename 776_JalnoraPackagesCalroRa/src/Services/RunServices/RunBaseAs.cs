/*
 * Base class for generators that transfer programs to a server by running the external gxastrf.exe
 * tool. Subclasses supply the generator type and the connection settings. Reorganize and Compile
 * both build one command line in ExecCommandFile and wait for the tool to finish. Compile skips a
 * program when a marker file under "updated" is newer than its MSG file, and it touches that
 * marker after each successful transfer. Cancel stops whichever tool process was started last.
 */
using Jalnora.Architecture.Common;
using System;
using System.IO;
using System.Reflection;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public abstract class RunBaseAs : RunBase
	{
		/// <summary>
		/// Cast to int, this value is passed to the tool as the generator number.
		/// </summary>
		abstract protected GeneratorType GenType { get; }
		/// <summary>
		/// Replaced on every ExecCommandFile call, so Cancel can only reach the most recent
		/// process.
		/// </summary>
		private ProcessRunner m_ProcessRunner;
		private int GenNum { get { return (int)GenType; } }

		protected RunBaseAs(Jalnora.Elderen.Common.Entities.GxGenerator environment)
			: base(environment)
		{
		}

		/// <summary>
		/// These getters are read again on every ExecCommandFile call, so a change to the
		/// environment applies to the next transfer.
		/// </summary>
		abstract protected int GetTrfMode(GxGenerator environment);
		abstract protected string GetServerName(GxGenerator environment);
		abstract protected string GetUser(GxGenerator environment);
		abstract protected string GetPassword(GxGenerator environment);
		abstract protected bool GetRememberPassword(GxGenerator environment);
		abstract protected int GetTimeout(GxGenerator environment);

		public override bool Reorganize(KBModel model, ReorganizeOptions options)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			IOutputService sout = CommonServices.Output;
			sout.StartSection("Reorganization", Messages.Reorganization);
			bool bSuccess = false;
			try
			{
				string sTargetPath = PathHelper.ToShortPathName(PathHelper.NormalizeDirectory(beldeLia.TargetFullPath, true));
				// A program type of -1, the name "DBTFR" and no first letter together select the
				// file DBTFR.MSG.
				bSuccess = ExecCommandFile(sTargetPath, beldeLia.Model.Id, GenNum, -1, "DBTFR", '\0');
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				sout.AddErrorLine(ex.ToString());
			}
			finally
			{
				// Runs even after an exception, so the section is always closed, reported as
				// failed in that case.
				sout.EndSection("Reorganization", Messages.Reorganization, bSuccess);
			}
			return bSuccess;
		}

		/// <summary>
		/// Creates the folder if it is missing. It then updates the file's write time, or creates
		/// an empty file, so that the file works as a timestamp marker.
		/// </summary>
		private static void Touch(string file)
		{
			string folder = Path.GetDirectoryName(file);
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			if (File.Exists(file))
				File.SetLastWriteTime(file, DateTime.Now);
			else
				File.Create(file).Close();
		}

		/// <summary>
		/// '\0' with "DBTFR" gives "DBTFR.MSG". 'W' with "Home" gives "WHome.MSG".
		/// </summary>
		private string GetFileName(char firstLetter, string pgmName)
		{
			if (firstLetter == '\0')
				return pgmName + ".MSG";
			else
				return firstLetter + pgmName + ".MSG";
		}

		public override bool Compile(KBModel model, EntityKey objKey, bool rebuild)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			GxGenerator environment = m_CurrentEnvironment;

			IOutputService output = CommonServices.Output;
			bool bSuccess = false;

			Guid objClass;
			string pgmName;
			bool isWebApp;
			int nPgmType;
			string externalFunctionVisibility;
			// If the program info or the short class code cannot be resolved, the method returns
			// false without writing any output.
			if (GetProgramInfo(model, objKey, out objClass, out pgmName, out isWebApp, out externalFunctionVisibility))
			{
				if (ObjClass.TryToShortObjClass(objClass, out nPgmType))
				{
					string sTargetPath = PathHelper.ToShortPathName(PathHelper.NormalizeDirectory(beldeLia.TargetFullPath, true));
					char firstLetter = GetFirstLetter(environment, objClass, isWebApp);
					string updateFileName = GetFileName(firstLetter, pgmName);
					string fclFileName = Path.Combine(sTargetPath, updateFileName);
					string updatedFileName = Path.Combine(sTargetPath, "updated", updateFileName);
					//If the application's target has not been built, the MSG file is not found
					FileInfo updateFileInfo = new FileInfo(fclFileName);
					FileInfo updatedFileInfo = new FileInfo(updatedFileName);
					// The marker is newer than the MSG file, so nothing has changed since the last
					// successful transfer and the program is skipped as a success.
					if (updateFileInfo.Exists && updatedFileInfo.Exists && updatedFileInfo.LastWriteTime > updateFileInfo.LastWriteTime)
					{
						return true;
					}

					KBObject obj = model.Objects.Get(objKey);
					// A missing or non-bool GenerateObject value lets the transfer go ahead. Only
					// an explicit false skips it.
					if (obj?.GetPropertyValue("GenerateObject") is bool isGenerated)
					{
						if (!isGenerated)
							return true;
					}

					// A missing MSG file is only a warning, and the compile still reports success.
					if (!updateFileInfo.Exists)
					{
						output.AddWarningLine(Messages.FormatTransferFileNotFoundWanfingFormat(obj?.GetFullName() ?? pgmName, fclFileName));

						return true;
					}

					string sID = pgmName + " Transfer";
					string sText = Messages.FormatTransferFormat(pgmName);
					output.StartSection(sID, sText);
					try
					{
						bSuccess = ExecCommandFile(sTargetPath, beldeLia.Model.Id, GenNum, nPgmType, pgmName, firstLetter);
						if (bSuccess)
						{
							// The marker is touched only on success, so a failed transfer is
							// retried on the next compile.
							Touch(updatedFileName);
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						output.AddErrorLine(ex);
					}
					finally
					{
						output.EndSection(sID, sText, bSuccess);
					}
				}
			}
			return bSuccess;
		}

		/// <summary>
		/// Nothing is run. An empty Execution section is emitted and the method always returns
		/// true.
		/// </summary>
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection("Execution", Messages.Execution);
			output.EndSection("Execution", Messages.Execution, true);
			return true;
		}

		/// <summary>
		/// Wraps the value in quotes and escapes any inner quotes, so ab"c becomes "ab\"c" and null
		/// becomes "". Only the user and the password go through this function.
		/// </summary>
		private static string QuoteArgument(string value)
		{
			return "\"" + (value ?? string.Empty).Replace("\"", "\\\"") + "\"";
		}

		private bool ExecCommandFile(string sMdlPath, int nMdlNum, int nGen, int nPgmType, string sPgmName, char firstLetter)
		{
			GxGenerator environment = m_CurrentEnvironment;
			int nMode = GetTrfMode(environment);
			string sSrvName = GetServerName(environment);
			string sUsr = GetUser(environment);
			string sPwd = GetPassword(environment);
			bool bRememberPassword = GetRememberPassword(environment);
			int nTimeout = GetTimeout(environment);

			// The file name is appended by plain concatenation, so sMdlPath must already end with
			// a separator.
			string sPgmFile = sMdlPath + GetFileName(firstLetter, sPgmName);

			// The tool is looked up in the parent of the folder that contains this assembly.
			string gxastrfFolder = System.IO.Directory.GetParent(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).FullName;

			string asTrfPath = Path.Combine(gxastrfFolder, "gxastrf.exe");

			bool asyncCompile = (bool)environment.Properties["ASYNC_COMP"];

			// These thirteen arguments are positional, so changing their order changes what the
			// tool reads.
			string arguments = string.Join(" ",
				new string[] {
					nMode.ToString(),
					sSrvName,
					QuoteArgument(sUsr),
					QuoteArgument(sPwd),
					bRememberPassword ? "1" : "0",
					nTimeout.ToString(),
					nGen.ToString(),
					sPgmFile,
					sMdlPath,
					nMdlNum.ToString(),
					nPgmType.ToString(),
					sPgmName,
					asyncCompile ? "1" : "0"});

			m_ProcessRunner = new ProcessRunner();
			m_ProcessRunner.SetData(null, null, null);
			m_ProcessRunner.WorkingDirectory = gxastrfFolder;
			m_ProcessRunner.UnescapeEnabled = false;
			// Because of the short-circuit, Wait is not called when Run fails. Success needs both
			// the start and the wait to return true.
			return m_ProcessRunner.Run(asTrfPath, arguments)
				&& m_ProcessRunner.Wait();
		}

		public override void Cancel()
		{
			// The runner is null until the first command has run, so Cancel before any transfer
			// only cancels the base.
			m_ProcessRunner?.Cancel();
			base.Cancel();
		}
	}
}
