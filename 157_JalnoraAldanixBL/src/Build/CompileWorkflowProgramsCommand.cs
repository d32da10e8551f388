/*
 * Compiles workflow programs by running the external buildservice tool once for each .cmp file in
 * the workflow environment's directory. GetExecutionRequired scans that directory and fills the
 * list that InternalDo then walks, so it must run first. InternalDo writes a build info file from
 * the generator's info file, sets compiler environment variables, copies each .cmp to .xml and
 * calls the tool. Tool output reaches execHelper_OutputLine, which sets a success flag and gathers
 * error text that InternalDo resets for each program. When MSBuild-style compilation applies,
 * nothing is executed.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Sources;
using Jalnora.Aldanix.Common.Sources.Compilation;
using Jalnora.Aldanix.Common.Sources.Generation;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.Entities.WorkWith;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.BL.Build
{
	internal class CompileWorkflowProgramsCommand : BaseBuildCommand
	{
		private readonly KBModel m_TargetModel;
		private readonly GxGenerator m_WFEnv;
		/// <summary>
		/// Set only by execHelper_OutputLine on a SUCCESS line and cleared before each program
		/// runs.
		/// </summary>
		private bool m_CompilationSuccess;
		private StringBuilder m_CompilationOutput;
		/// <summary>
		/// Base names without extension, e.g. "Order.cmp" is stored as "Order".
		/// </summary>
		private readonly List<string> m_WFWinObjects = new List<string>();
		private const string SUCCESS = "SUCCESS"; //Esto me dice si la compilación de WFProcedures fue exitosa.

		public CompileWorkflowProgramsCommand(KBModel targetModel)
		{
			m_TargetModel = targetModel;
			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			// A model without a workflow generator cannot be built by this command, so
			// construction fails at once.
			if (m_WFEnv == null)
				throw new System.ArgumentException("Environment without workflow generator");
		}

		public override CommandKey Key
		{
			get { return default(CommandKey); }
		}

		public override string OutputErrorHeader
		{
			get
			{
				return Messages.UnexpectedError; 
			}
		}

		public override string OutputSectionName
		{
			get { return Messages.WFProgramsCompilation; }
		}

		protected override bool GetExecutionRequired()
		{
			if (IsMsbuildCompilation)
				return false;

			DirectoryInfo dirWorkflowGenerator = new DirectoryInfo(KBModelHelper.GetFullPath(m_WFEnv));
			m_WFWinObjects.Clear();
			foreach (FileInfo file in dirWorkflowGenerator.GetFiles("*.cmp"))
			{
				// Cuts at the last ".cmp", so "A.cmp.cmp" gives "A.cmp".
				m_WFWinObjects.Add(file.Name.Substring(0, file.Name.LastIndexOf(".cmp")));
			}
			return m_WFWinObjects.Count > 0;
		}

		/// <summary>
		/// When true, GetExecutionRequired returns false and InternalDo returns success without
		/// doing anything.
		/// </summary>
		private bool IsMsbuildCompilation => 
			m_WFEnv.Properties.GetPropertyValue<string>("PROTOTYPE_BUILD") == "MSBUILD"
			|| m_WFEnv.Generator == GxGeneratorID.DotNetFramework46;
		

		protected override bool InternalDo()
		{
			bool success = true;

			if (IsMsbuildCompilation)
				return success;

			// Default pair of info files, replaced by the 41 pair for DotNetFramework46.
			string graFile = "bld15.info";
			string cmpFile = "wfbld15.info";

			if (m_WFEnv.Generator == GxGeneratorID.DotNetFramework46)
			{
				graFile = "bld41.info";
				cmpFile = "wfbld41.info";
			}

			if (m_WFEnv.Generator == GxGeneratorID.DotNetFramework || m_WFEnv.Generator == GxGeneratorID.DotNetCore || m_WFEnv.Generator == GxGeneratorID.DotNetFramework46)
			{

				string tempDirectory = KBModelHelper.GetFullPath(m_WFEnv);
				string graSourceFile = Path.Combine(tempDirectory, graFile);
				string cmpBldFile = Path.Combine(tempDirectory, cmpFile);

				// File.AppendText appends to an existing file, so the old file is removed first to
				// avoid stacking content from a previous run.
				if (File.Exists(cmpBldFile))
				{
					File.Delete(cmpBldFile);
				}

				// The new info file holds the generator's info text plus a buildtype=forcetree
				// line and is passed as the tool's first argument.
				string originalCompileFileContent = File.ReadAllText(graSourceFile);
				StreamWriter cmpFileWriter = File.AppendText(cmpBldFile);
				cmpFileWriter.Write(originalCompileFileContent);
				cmpFileWriter.WriteLine("buildtype=forcetree");
				cmpFileWriter.Close();
				Dictionary<string, string> eVars = new Dictionary<string, string>();

				ExeFileType csc = m_WFEnv.Properties.GetPropertyValue<ExeFileType>("Compiler");

				if (csc != null)
				{
					string dir = "";
					// PATH gets the compiler's folder, or an empty string when the compiler file
					// is not found.
					if (File.Exists(csc.Location))
					{
						dir = Directory.GetParent(csc.Location).FullName;
					}
					eVars.Add("PATH", dir);
				}

				if (csc != null)
					eVars.Add("csc", csc.Location);

				ExecHelper execHelper = new ExecHelper();

				if (OutputTarget != null)
				{
					// Standard output and standard error both go to the same handler, so either
					// can report SUCCESS.
					execHelper.StandardOutput += new OutputHandler(execHelper_OutputLine);
					execHelper.StandardError += new OutputHandler(execHelper_OutputLine);
				}
				foreach (string cmpFileName in m_WFWinObjects)
				{
					FileInfo workflowSourceFile = new FileInfo(Path.Combine(tempDirectory, cmpFileName + ".cmp"));

					// The tool is given the .xml copy; an older copy is overwritten.
					if (workflowSourceFile.Exists)
						workflowSourceFile.CopyTo(Path.Combine(tempDirectory, cmpFileName + ".xml"), true);

					// For "Order" with default files this gives "wfbld15.info Order.xml 1".
					string eArgs = string.Format(cmpFile + " {0}.xml 1", cmpFileName);

					// Reset per program so an earlier program's SUCCESS or messages do not carry
					// over.
					m_CompilationSuccess = false;
					m_CompilationOutput = new StringBuilder();

					if (OutputTarget != null)
					{
						OutputTarget.AddText(Messages.FormatCompiling(cmpFileName));
					}
					// Success needs both a true result from the call and a SUCCESS line from the
					// tool.
					if (execHelper.ExecuteCommandWithSyncOutput(eVars, tempDirectory, "buildservice", new string[] { eArgs }) && m_CompilationSuccess)
					{
						if (OutputTarget != null)
						{
							OutputTarget.AddLine(Messages.Success);
						}
						// I have to delete the file only if WF compilation was OK, because WFCompile searchs for it all over the program tree. 
						workflowSourceFile.Delete();
						File.Delete(Path.Combine(tempDirectory, cmpFileName + ".xml"));
					}
					else
					{
						// One failure fails the whole command, but the loop keeps compiling the
						// remaining programs and leaves this program's files in place.
						success = false;
						if (OutputTarget != null)
						{
							OutputTarget.AddLine(Messages.Failed);
							OutputTarget.AddText(m_CompilationOutput.ToString());
						}
					}
				}
			}
			return success;
		}

		private void execHelper_OutputLine(object sender, DataEventArgs e)
		{
			string output = e.Data;
			// Null lines, lines mentioning WFProcedures.xml and lines starting with "=" or "-" are
			// ignored.
			if (output != null && !output.Contains("WFProcedures.xml") && !output.StartsWith("=") && !output.StartsWith("-"))
			{
				// Only an exact match counts, so a line with extra text around SUCCESS is kept as
				// ordinary output.
				if (SUCCESS.Equals(output))
				{
					m_CompilationSuccess = true;
				}
				else
				{
					m_CompilationOutput.AppendLine(output);
				}
			}
		}
	}
}
