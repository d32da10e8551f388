/*
 * Base for generator-specific runners that compile, reorganize, execute and populate data for
 * knowledge-base objects by turning command templates into shell commands and running them as
 * child processes. Each operation follows the same path: GetTokens collects named values,
 * BuildCommand fetches a template from the overridable GetEntry and replaces %Name% placeholders,
 * and ExecuteCommand starts the process, either waiting and streaming its output or leaving it
 * running. Subclasses supply the templates and override the hook methods. Static maps remember
 * server processes per generator and model so that they can be looked up, shut down or cleaned up.
 * A second set of iterators walks a module to list the generated file names, artifacts and
 * standard files to package with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.CustomTypes;
namespace Jalnora.Elderen.Common.Run
{
	/// <summary>
	/// The defaults leave every command template empty, so a subclass must override GetEntry before
	/// Execute, Compile or Reorganize can succeed.
	/// </summary>
	public abstract class RunBase
	{
		protected const int VALLEVAN = 16;
		/// <summary>
		/// A command starting with this prefix is treated as already handled: ExecuteCommand
		/// returns true without starting anything.
		/// </summary>
		protected const string GRADLE = "GRADLE:";
		/// <summary>
		/// The text after this prefix is opened as a URL by BrowseUrl instead of being run as a
		/// process.
		/// </summary>
		protected const string USE_BROWSER_MARK = "WEB:";
		/// <summary>
		/// Prefix that makes ExecuteCommand put the "Classpath" token into the child's CLASSPATH
		/// environment variable and strip the prefix.
		/// </summary>
		protected const string CLASSPATH_IN_ENVIRONMENT = "CPInEnv:";
		/// <summary>
		/// Same as CPInEnv, but takes the value from the "CompileClasspath" token.
		/// </summary>
		protected const string COMPILE_CLASSPATH_IN_ENVIRONMENT = "CompileCPInEnv:";
		protected const string MAIN_CALLTREE_FILE = "LastCallTree.info";
		protected const string INTERFACE_POSTFIX_REST = "_client_rest";
		protected const string INTERFACE_POSTFIX_GRPC = "_client_grpc";
		private const string WEB_BROWSER_PATH_FOR_F5 = "WebBrowserPathForF5";
		/// <summary>
		/// Process started by the latest ExecuteCommand call; Cancel kills it and RunGrpcUIService
		/// reads its Id, so it must hold the process just started.
		/// </summary>
		protected Process m_CurrentProcess;
		/// <summary>
		/// Static because ProcDataReceived is a static handler; ExecuteCommand sets it before a
		/// synchronous start so the child's output lines go to the output that was selected at that
		/// moment.
		/// </summary>
		protected static string s_OutputIdForDataReceived;
		/// <summary>
		/// Selects which template GetEntry returns for an operation.
		/// </summary>
		public enum EntryName
		{
			GENERATED_FILE,
			COMPILED_FILE,
			COMPILE_CMD,
			EXECUTE_CMD,
			POSTCOMPILE,
			INIT_DATA_CMD
		}
		/// <summary>
		/// Identifies a started server by process id, with an optional port and file-watcher flag;
		/// fields left out by the shorter constructors stay 0 and false.
		/// </summary>
		public class ServerProcessId
		{
			public readonly int Id;
			public readonly int Port;
			public readonly bool FileWatcherEnabled;
			public ServerProcessId(int id)
			{
				this.Id = id;
			}
			public ServerProcessId(int id, int port) : this(id)
			{
				this.Port = port;
			}
			public ServerProcessId(int id, int port, bool fileWatcherEnabled) : this(id, port)
			{
				this.FileWatcherEnabled = fileWatcherEnabled;
			}
		}
		public const string OUTPUT_SECTION_ID_COMPILATION = "Compilation";
		public const string OUTPUT_SECTION_ID_EXECUTION = "Execution";
		public const string OUTPUT_SECTION_ID_REORGANIZATION = "Reorganization";
		/// <summary>
		/// Shared by all runner instances and keyed by generator and model Guid, so each
		/// generator/model pair tracks at most one server process.
		/// </summary>
		protected static Dictionary<Tuple<GeneratorType, Guid>, RunBase.ServerProcessId> m_LastProcessId = new Dictionary<Tuple<GeneratorType, Guid>, RunBase.ServerProcessId>();
		protected static RunBase.ServerProcessId m_runUtilId = null;
		protected static RunBase.ServerProcessId m_runGrpcId = null;
		protected readonly GxGenerator m_CurrentEnvironment;
		/// <summary>
		/// Object types that take part in an API; GetObjectsInModuleFileNames leaves them out of a
		/// module unless they are public or called by something other than an API.
		/// </summary>
		private readonly HashSet<Guid> m_ApiImplementationTypes = new HashSet<Guid>
		{
			ObjClass.Procedure,
			ObjClass.DataProvider
		};
		protected RunBase(GxGenerator environment)
		{
			this.m_CurrentEnvironment = environment;
		}
		/// <summary>
		/// Forwards each redirected stdout or stderr line; a null Data marks the end of a stream
		/// and is dropped. Without an output service the line goes to the console.
		/// </summary>
		protected static void ProcDataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				if (CommonServices.IsOutputAvailable)
				{
					CommonServices.Output.AddLine(RunBase.s_OutputIdForDataReceived, e.Data);
					return;
				}
				Console.WriteLine(e.Data);
			}
		}
		public virtual string ReorgPgmName(KBModel model)
		{
			return "Reor";
		}
		/// <summary>
		/// Returning null means no command is needed for this step, which BuildCommand reports as
		/// success; returning an empty string makes BuildCommand fail.
		/// </summary>
		public virtual string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName)
		{
			return string.Empty;
		}
		/// <summary>
		/// BuildCommand calls this overload, with isRebuild set only on the Compile path.
		/// </summary>
		public virtual string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName, bool isRebuild)
		{
			return string.Empty;
		}
		/// <summary>
		/// Iterates over a snapshot of the keys so entries can be removed during the loop; each
		/// entry is removed even when the kill fails, for example because the process has already
		/// exited.
		/// </summary>
		internal static void CleanupChildProcesses()
		{
			foreach (Tuple<GeneratorType, Guid> key in RunBase.m_LastProcessId.Keys.ToList<Tuple<GeneratorType, Guid>>())
			{
				RunBase.ServerProcessId serverProcessId = RunBase.m_LastProcessId[key];
				try
				{
					Process ps = Process.GetProcessById(serverProcessId.Id);
					ProcessUtility.KillTree(ps);
					TraceManager.Debug("Process killed " + ps.ProcessName, null);
				}
				catch (Exception ex)
				{
					TraceManager.Warn("CleanupChildProcesses failed", ex);
				}
				RunBase.m_LastProcessId.Remove(key);
			}
		}
		/// <summary>
		/// Returns a ServerProcessId with Id -1 when no process is recorded, so callers test Id
		/// &gt;= 0 instead of null.
		/// </summary>
		internal static RunBase.ServerProcessId GetProcessForModel(GeneratorType generator, Guid modelGuid)
		{
			RunBase.ServerProcessId result;
			if (!RunBase.m_LastProcessId.TryGetValue(Tuple.Create<GeneratorType, Guid>(generator, modelGuid), out result))
			{
				result = new RunBase.ServerProcessId(-1);
			}
			return result;
		}
		/// <summary>
		/// GxObjName is the lowercased name and GxObjNameOriginal keeps its case: "Customer" gives
		/// "customer" and "Customer". Subclasses add further tokens that templates and
		/// ExecuteCommand read, such as Classpath.
		/// </summary>
		public virtual IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			BeldeLia elderenModel = model.GetAs<BeldeLia>();
			dictionary["ModelPath"] = elderenModel.WebTargetFullPath;
			dictionary["GxObjName"] = pgmName.ToLower();
			dictionary["GxObjNameOriginal"] = pgmName;
			dictionary["Parameters"] = execParams;
			dictionary["GxKBObjectName"] = pgmName;
			return dictionary;
		}
		/// <summary>
		/// Ignores objKey and delegates to the overload without it; subclasses that need the key
		/// override this one.
		/// </summary>
		public virtual IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams, EntityKey objKey)
		{
			return this.GetTokens(model, pgmType, pgmName, isMain, execParams);
		}
		/// <summary>
		/// Each entry is either "Name", which reads property Name into token Name, or "Name/Path",
		/// which reads property path Path into token Name. "A/B.C" splits at the first slash,
		/// giving token A read from B.C.
		/// </summary>
		protected void AddTokensFromProperties(IDictionary<string, string> tokens, params string[] tokensPropNames)
		{
			string[] array = tokensPropNames;
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				int num = text.IndexOf('/');
				string text2;
				string path;
				if (num == -1)
				{
					text2 = text;
					path = text;
				}
				else
				{
					text2 = text.Substring(0, num);
					path = text.Substring(num + 1);
				}
				tokens[text2] = PropertyAccessor.GetValueString(this.m_CurrentEnvironment, path);
			}
		}
		/// <summary>
		/// Runs the pipeline GetProgramInfo, GetTokens, BuildCommand(EXECUTE_CMD), TestCommand,
		/// synchronous ExecuteCommand; the &amp;&amp; chain stops at the first step that fails.
		/// Exceptions are logged and reported, and success is false unless every step passed.
		/// </summary>
		public virtual bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection("Execution", Messages.Execution);
			bool success = false;
			try
			{
				Guid pgmType;
				string text;
				bool isMain;
				string mainType;
				// The bool result of GetProgramInfo is not checked here; an unknown or invalid
				// object makes the later steps fail or throw, and that is caught below.
				this.GetProgramInfo(model, objKey, out pgmType, out text, out isMain, out mainType);
				IDictionary<string, string> tokens = this.GetTokens(model, pgmType, text, isMain, execParams);
				string text2;
				if (this.BuildCommand(model, tokens, false, false, pgmType, mainType, RunBase.EntryName.EXECUTE_CMD, out text2) && this.TestCommand(model, tokens, text2, true) && this.ExecuteCommand(tokens, text2, true))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				output.AddErrorLine(ex.Message);
			}
			finally
			{
				output.EndSection("Execution", Messages.Execution, success);
				// Clears the process reference so a Cancel after execution has ended has nothing
				// to kill.
				this.m_CurrentProcess = null;
			}
			return success;
		}
		public virtual bool InitializeExecutionEnvironment(KBModel model, EntityKey objKey = null)
		{
			return true;
		}
		public virtual bool InitializeDependencies(KBModel model, string workingDiretory, string outputFolder, bool force, string properties)
		{
			return true;
		}
		public virtual bool Test(KBModel model, EntityKey objKey, string execParams)
		{
			return false;
		}
		/// <summary>
		/// Kills the whole tree of the current child. Exceptions, such as one from a process object
		/// the synchronous path has already closed, are logged instead of thrown.
		/// </summary>
		public virtual void Cancel()
		{
			try
			{
				if (this.m_CurrentProcess != null && !this.m_CurrentProcess.HasExited)
				{
					ProcessUtility.KillTree(this.m_CurrentProcess);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
		/// <summary>
		/// Builds and runs the COMPILE_CMD template of the reorganization program, then optionally
		/// its EXECUTE_CMD template. A null command at either step counts as nothing to run.
		/// Returns true only when every required step succeeded.
		/// </summary>
		public virtual bool Reorganize(KBModel model, ReorganizeOptions options)
		{
			CommonServices.Output.StartSection("Reorganization", Messages.Reorganization);
			bool flag = false;
			try
			{
				IDictionary<string, string> tokens = this.GetTokens(model, Guid.Empty, this.ReorgPgmName(model), true, null);
				bool createDataBase = (options & ReorganizeOptions.CreateDB) == ReorganizeOptions.CreateDB;
				// flag2 is true when the reorganization should actually run, that is when
				// DontExecute is not set.
				bool flag2 = (options & ReorganizeOptions.DontExecute) == ReorganizeOptions.None;
				if (!flag2)
				{
					TraceManager.Debug("Skipping reorganization execution", null);
				}
				// With FailIfReorg the reorganization is still built, then the method fails on
				// purpose through the throw below, which the catch turns into an error line and a
				// false result.
				bool flag3 = (options & ReorganizeOptions.FailIfReorg) == ReorganizeOptions.FailIfReorg;
				if (flag3)
				{
					TraceManager.Debug("Generate reorganization and fail", null);
				}
				string command;
				string command2 = null;
				if (this.BuildCommand(model, tokens, true, createDataBase, Guid.Empty, string.Empty, RunBase.EntryName.COMPILE_CMD, out command))
				{
					if (command == null || this.ExecuteCommand(tokens, command, true))
					{
						if (flag3)
						{
							flag = false;
							throw new InvalidOperationException(Messages.FailIfReorg);
						}
						// When execution is skipped, BuildCommand is not called and command2 stays
						// null, so the inner test passes and only the "not executed" message is
						// written.
						if (!flag2 || this.BuildCommand(model, tokens, true, createDataBase, Guid.Empty, string.Empty, RunBase.EntryName.EXECUTE_CMD, out command2))
						{
							if (command2 == null || !flag2 || this.ExecuteCommand(tokens, command2, true))
							{
								if (!flag2)
								{
									CommonServices.Output.AddLine(Messages.ReorganizationNotExecuted);
								}
								flag = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			finally
			{
				CommonServices.Output.EndSection("Reorganization", Messages.Reorganization, flag);
			}
			return flag;
		}
		/// <summary>
		/// Runs the INIT_DATA_CMD template for the "GXDataInitialization" program; a null template
		/// means there is nothing to populate and counts as success.
		/// </summary>
		public virtual bool InitializeData(KBModel model)
		{
			CommonServices.Output.StartSection("PopulateData", Messages.PopulateData);
			bool success = false;
			try
			{
				IDictionary<string, string> tokens = this.GetTokens(model, Guid.Empty, "GXDataInitialization", true, null);
				string command;
				if (this.BuildCommand(model, tokens, true, false, Guid.Empty, string.Empty, RunBase.EntryName.INIT_DATA_CMD, out command) && (command == null || this.ExecuteCommand(tokens, command, true)))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
			finally
			{
				CommonServices.Output.EndSection("PopulateData", Messages.PopulateData, success);
			}
			return success;
		}
		/// <summary>
		/// Hook run between building and executing the command in Execute; returning false stops
		/// execution without an error line.
		/// </summary>
		protected virtual bool TestCommand(KBModel model, IDictionary<string, string> tokens, string command, bool synchro)
		{
			return true;
		}
		public virtual bool BeforeBuild(KBModel model, IObjectListCommand command)
		{
			return true;
		}
		public virtual void BeforeReorganize(KBModel model)
		{
		}
		public virtual bool AfterReorganize(KBModel model, ReorganizeOptions options)
		{
			return true;
		}
		public virtual bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			return true;
		}
		public virtual bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			return true;
		}
		/// <summary>
		/// Compiles each item marked ShouldCompile in order. It returns false at once when an
		/// object's program info cannot be read, when beforeCompile cancels, or when cancellation
		/// is requested. Otherwise it keeps going after a failed compile and returns the AND of all
		/// results.
		/// </summary>
		public virtual bool CompileList(KBModel model, IEnumerable<CompileItemInfo> compileList, bool rebuild, bool shouldCompileNoMains, EventHandler<KBObjectCancelEventArgs> beforeCompile, EventHandler<KBObjectEventArgs> afterCompile, string compilationFailedObjNotFoundMsg, IOutputTarget output, CancellationToken cancelToken)
		{
			bool flag = true;
			foreach (CompileItemInfo current in compileList)
			{
				if (current.ShouldCompile)
				{
					EntityKey key = current.Key;
					Guid type;
					string pgmName;
					bool isMain;
					string text;
					if (!this.GetProgramInfo(model, key, out type, out pgmName, out isMain, out text))
					{
						output.StartSection("Compilation", Messages.Compilation);
						output.AddErrorLine(compilationFailedObjNotFoundMsg);
						output.EndSection("Compilation", Messages.Compilation, false);
						return false;
					}
					// Main programs and modules are always compiled; other objects are compiled
					// only when shouldCompileNoMains is set.
					if (isMain || shouldCompileNoMains || !(type != KBObjectClasses.Module))
					{
						if (beforeCompile != null)
						{
							KBObjectCancelEventArgs kBObjectCancelEventArgs = new KBObjectCancelEventArgs(model, key);
							beforeCompile(this, kBObjectCancelEventArgs);
							if (kBObjectCancelEventArgs.Cancel)
							{
								if (!string.IsNullOrEmpty(kBObjectCancelEventArgs.CancelMessage))
								{
									CommonServices.Output.AddWarningLine(kBObjectCancelEventArgs.CancelMessage);
								}
								bool result = false;
								return result;
							}
						}
						bool flag2 = this.Compile(model, key, rebuild);
						// The token is only checked after a Compile returns, so the current object
						// finishes compiling; a cancel then yields false even if every compile so
						// far succeeded.
						if (cancelToken.IsCancellationRequested)
						{
							bool result = false;
							return result;
						}
						// afterCompile is raised only for objects that compiled successfully.
						if (flag2 && afterCompile != null)
						{
							afterCompile(this, new KBObjectEventArgs(model, key));
						}
						flag &= flag2;
					}
				}
			}
			return flag;
		}
		/// <summary>
		/// Wraps one compilation in an output section named "&lt;pgmName&gt; Compilation".
		/// CustomCompileCommand runs only after the command exits with code 0, and its result
		/// becomes the overall result.
		/// </summary>
		public virtual bool Compile(KBModel model, EntityKey objKey, bool rebuild)
		{
			IOutputService output = CommonServices.Output;
			Guid type;
			string pgmName;
			bool isMain;
			string mainType;
			this.GetProgramInfo(model, objKey, out type, out pgmName, out isMain, out mainType);
			string text = string.Format("{0} Compilation", pgmName);
			string description = Messages.FormatCompilationFormat(pgmName, this.m_CurrentEnvironment);
			output.StartSection(text, description);
			bool success = false;
			try
			{
				IDictionary<string, string> tokens = this.GetTokens(model, type, pgmName, isMain, null);
				string command;
				// If GetEntry returns null, BuildCommand succeeds with a null command, and
				// ExecuteCommand then returns false for it.
				if (this.BuildCommand(model, tokens, false, false, type, mainType, RunBase.EntryName.COMPILE_CMD, rebuild, out command) && this.ExecuteCommand(tokens, command, true))
				{
					success = this.CustomCompileCommand(model, objKey);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				output.AddErrorLine(ex);
			}
			finally
			{
				output.EndSection(text, description, success);
			}
			return success;
		}
		public virtual bool CustomCompileCommand(KBModel model, EntityKey objKey)
		{
			return true;
		}
		/// <summary>
		/// Depth-first walk that descends into nested modules and folders without yielding them,
		/// and yields only children whose type IsExportable accepts.
		/// </summary>
		protected IEnumerable<KBObject> GetExportableObjectsInModule(KBObject moduleOrFolder)
		{
			foreach (KBObject child in moduleOrFolder.Model.Objects.GetChildren(moduleOrFolder))
			{
				if (this.IsObjectContainer(child.Type))
				{
					using (IEnumerator<KBObject> enumerator2 = this.GetExportableObjectsInModule(child).GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							KBObject exportable = enumerator2.Current;
							yield return exportable;
						}
						continue;
					}
				}
				if (this.IsExportable(child.Type))
				{
					yield return child;
				}
			}
		}
		private bool IsObjectContainer(Guid type)
		{
			return type == KBObjectClasses.Module || type == KBObjectClasses.Folder;
		}
		private bool IsExportable(Guid type)
		{
			return type == ObjClass.SDT || type == ObjClass.ExternalObject || type == ObjClass.Domain || type == ObjClass.Procedure || type == ObjClass.DataProvider || type == ObjClass.Transaction || type == ObjClass.API;
		}
		private string GetInterfaceFile(string File)
		{
			return File + RunBase.INTERFACE_POSTFIX_REST;
		}
		private string GetInterfaceFileGrpc(string File)
		{
			return File + RunBase.INTERFACE_POSTFIX_GRPC;
		}
		/// <summary>
		/// Convenience overload; the package dictionary it creates is filled during enumeration but
		/// not returned to the caller.
		/// </summary>
		protected IEnumerable<string> GetObjectsInModuleFileNames(KBObject module, string path, HashSet<string> artifacts, HashSet<string> standardFiles)
		{
			Dictionary<string, PackageReference> packages = new Dictionary<string, PackageReference>();
			return this.GetObjectsInModuleFileNames(module, path, artifacts, standardFiles, packages);
		}
		/// <summary>
		/// Lazy iterator yielding relative file names for each exportable, non-internal object in
		/// the module. Its side effects on artifacts, standardFiles and packages happen only while
		/// the caller enumerates, so those sets are complete only after the sequence has been fully
		/// consumed.
		/// </summary>
		protected IEnumerable<string> GetObjectsInModuleFileNames(KBObject module, string path, HashSet<string> artifacts, HashSet<string> standardFiles, Dictionary<string, PackageReference> packages)
		{
			GeneratorType gen = this.m_CurrentEnvironment.GeneratorType;
			foreach (KBObject obj in this.GetExportableObjectsInModule(module))
			{
				if (!RunBase.IsStandardObject(obj))
				{
					// An SDT contributes one file per structure level: the root and each nested
					// non-leaf level.
					SDT sdt = obj as SDT;
					if (sdt != null)
					{
						foreach (string fileName in this.GetSDTLevelFileName(sdt.SDTStructure.Root, gen))
						{
							IEnumerable<string> fullFileNames = this.GetFullFileNames(obj, path, fileName);
							using (IEnumerator<string> enumerator2 = fullFileNames.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									string file2 = enumerator2.Current;
									yield return file2;
								}
							}
						}
					}
					else
					{
						bool isBC = false;
						string fileName;
						ExternalObject externalObject = obj as ExternalObject;
						if (externalObject != null)
						{
							// Adds the WSDL standard files when the ExoType property is 2.
							if (externalObject.GetPropertyValue<int>("ExoType") == 2)
							{
								this.AddWSDLStandardFile(standardFiles);
							}
							string artifact = GeneratorHelper.GetEXOArtifact(gen, obj);
							if (!string.IsNullOrEmpty(artifact))
							{
								artifacts.Add(artifact);
							}
							PackageReference eXOPackage = GeneratorHelper.GetEXOPackage(gen, obj);
							// Packages are kept once per PackageName; a later reference with the
							// same name is ignored.
							if (eXOPackage != null && !packages.ContainsKey(eXOPackage.PackageName))
							{
								packages.Add(eXOPackage.PackageName, eXOPackage);
							}
							fileName = GeneratorHelper.GetSDTFileName(obj.GetSignificantName(), gen);
						}
						else if (obj is Jalnora.Elderen.Common.Objects.Domain)
						{
							fileName = GeneratorHelper.GetDOMFileName(obj.GetSignificantName(), gen);
						}
						else
						{
							Jalnora.Elderen.Common.Objects.API aPI = obj as Jalnora.Elderen.Common.Objects.API;
							if (aPI != null)
							{
								// An API always gets its REST client file name; gRPC APIs also get
								// gRPC client files, yielded here before the REST file that is
								// yielded at the end.
								fileName = GeneratorHelper.GetFileName(this.GetInterfaceFile(obj.GetSignificantName()), gen);
								if (aPI.IsGrpc)
								{
									string baseFileName = GeneratorHelper.GetFileName(this.GetInterfaceFileGrpc(obj.GetSignificantName()), gen);
									foreach (string fileName2 in this.GetFullFileNames(obj, path, baseFileName))
									{
										if (gen.Equals(GeneratorType.JavaWeb))
										{
											// The class files live in a "grpc" folder next to the
											// file: "a\b\X" gives "a\b\grpc", and a name without a
											// backslash gives just "grpc". Each found file is
											// yielded relative to path by removing path and one
											// separator, so "path\a\b\grpc\Y.class" becomes
											// "a\b\grpc\Y.class".
											string grpcDir = fileName2.Substring(0, fileName2.LastIndexOf('\\') + 1) + "grpc";
											string fullGrpcDir = Path.Combine(path, grpcDir);
											IEnumerable<string> files = Directory.EnumerateFiles(fullGrpcDir, "*.class");
											using (IEnumerator<string> enumerator2 = files.GetEnumerator())
											{
												while (enumerator2.MoveNext())
												{
													string file = enumerator2.Current;
													string relFile = file.Remove(0, path.Length + 1);
													yield return relFile;
												}
											}
										}
										yield return fileName2;
									}
								}
							}
							else
							{
								fileName = GeneratorHelper.GetFileName(obj.GetSignificantName(), gen);
							}
							// A procedure or data provider that is neither public nor referenced
							// by a non-API object is skipped completely, including its own file
							// and dependencies.
							if (this.m_ApiImplementationTypes.Contains(obj.Type) && !this.IsPublicOrCalledByOthers(obj))
							{
								continue;
							}
							DataProvider dataProvider = obj as DataProvider;
							// A data provider whose output structure is inferred also ships the
							// level files of its output SDT, read from its OutputSDT property.
							if (dataProvider != null && dataProvider.GetPropertyValue<string>("idINFER_SDT") == "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC")
							{
								DataProviderOutputReference propertyValue = dataProvider.GetPropertyValue<DataProviderOutputReference>("OutputSDT");
								sdt = (SDT)propertyValue.GetKBObject(dataProvider.Model);
								foreach (string sdtFileName in this.GetSDTLevelFileName(sdt.SDTStructure.Root, gen))
								{
									foreach (string file3 in this.GetFullFileNames(sdt, path, sdtFileName))
									{
										yield return file3;
									}
								}
							}
							// A business component gets an SDT-style file and a "<Name>_bc" file
							// instead of its normal file; isBC stops the normal file from being
							// yielded below.
							if (KBObjectHelper.IsBusinessComponent(obj))
							{
								isBC = true;
								fileName = GeneratorHelper.GetSDTFileName(obj.GetSignificantName(), gen);
								foreach (string file3 in this.GetFullFileNames(obj, path, fileName))
								{
									yield return file3;
								}
								foreach (string file3 in this.GetFullFileNames(obj, path, GeneratorHelper.GetFileName(obj.Name + "_bc", gen)))
								{
									yield return file3;
								}
							}
							// A non-business-component transaction adds the web standard files
							// through the overridable hook.
							if ((obj.Type == ObjClass.Transaction && !isBC) || obj.Type == ObjClass.WebPanel)
							{
								this.AddWebStandardFile(standardFiles);
							}
							// Artifacts listed in the object's state file are merged into the
							// shared set; the HashSet keeps each one once.
							IEnumerable<string> artifactsFromDependencies = this.GetDependencies(obj, (int)gen);
							using (IEnumerator<string> enumerator2 = artifactsFromDependencies.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									string artifact2 = enumerator2.Current;
									if (!artifacts.Contains(artifact2))
									{
										artifacts.Add(artifact2);
									}
								}
							}
						}
						if (obj is Jalnora.Elderen.Common.Objects.API)
						{
							obj.GetPropertyValue<bool>("GENERATE_GRPC_API");
						}
						// fileName here is whichever name the branches above chose: the SDT-style
						// name for an external object, the DOM name for a domain, the REST client
						// name for an API, or the plain program name otherwise.
						if (!isBC)
						{
							IEnumerable<string> fullFileNames = this.GetFullFileNames(obj, path, fileName);
							using (IEnumerator<string> enumerator2 = fullFileNames.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									string file4 = enumerator2.Current;
									yield return file4;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// True when the object is public or has any reference from an object that is not an API;
		/// an object referenced only by APIs, or not at all, gives false.
		/// </summary>
		private bool IsPublicOrCalledByOthers(KBObject obj)
		{
			return obj.IsPublic || obj.GetReferencesTo(1).Any((EntityReference objRef) => objRef.From.Type != ObjClass.API);
		}
		protected virtual void AddWSDLStandardFile(HashSet<string> standardFiles)
		{
		}
		public virtual string GetStandardClassesVersion()
		{
			return string.Empty;
		}
		protected virtual void AddWebStandardFile(HashSet<string> standardFiles)
		{
		}
		/// <summary>
		/// Name to match in module_info_i facts; the null default makes GetDependencies yield
		/// nothing.
		/// </summary>
		protected virtual string ModuleInfoArtifactPropertyName
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Reads the object's state file, for example state\state1_2_Sales\Invoice.ari for gen id
		/// 1, model id 2 and qualified name "Sales.Invoice", since dots become backslashes. A
		/// missing file logs a warning and yields nothing.
		/// </summary>
		private IEnumerable<string> GetDependencies(KBObject obj, int genId)
		{
			string moduleInfoPropName = this.ModuleInfoArtifactPropertyName;
			if (moduleInfoPropName == null)
			{
				yield break;
			}
			KBModel model = obj.Model;
			string objShortName = obj.GetSignificantQualifiedNameString().Replace(".", "\\");
			string path = Path.Combine(model.GetAs<BeldeLia>().TargetFullPath, "state", string.Format("state{0}_{1}_{2}.ari", genId, model.Id, objShortName));
			if (!File.Exists(path))
			{
				TraceManager.Warn("Error checking object dependencies in '" + path + "'. Missing file", null);
				yield break;
			}
			// Strips spaces and single or double quotes from both ends of a fact argument, so
			// 'Prop' and "Prop" both compare as Prop.
			Func<string, string> removeQuotes = (string s) => s.Trim(new char[]
			{
				' ',
				'\'',
				'"'
			});
			// FileShare.ReadWrite lets the file be read while another writer still has it open.
			using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (StreamReader streamReader = new StreamReader(fileStream))
				{
					while (!streamReader.EndOfStream)
					{
						string text = streamReader.ReadLine().Trim();
						if (text.Length != 0)
						{
							PrologFact prologFact = PrologFact.Parse(text);
							if (prologFact != null)
							{
								// A line such as module_info_i(x, 'Prop', "lib") yields lib when
								// Prop equals ModuleInfoArtifactPropertyName; facts with fewer
								// than three arguments, and lines PrologFact.Parse rejects, are
								// skipped.
								if (prologFact.Name.Equals("module_info_i") && prologFact.Parameters.Count >= 3)
								{
									string text2 = removeQuotes(prologFact.Parameters[1]);
									string text3 = removeQuotes(prologFact.Parameters[2]);
									if (text2 == moduleInfoPropName)
									{
										yield return text3;
									}
								}
							}
						}
					}
					yield break;
				}
			}
		}
		/// <summary>
		/// Default: one name made of the module's qualified name as a folder path plus the file
		/// name; subclasses can yield more or different names.
		/// </summary>
		protected virtual IEnumerable<string> GetFullFileNames(KBObject obj, string path, string fileName)
		{
			yield return Path.Combine(KBObjectHelper.QualifiedNameForPath(obj.Module.GetSignificantQualifiedNameString()), fileName);
			yield break;
		}
		/// <summary>
		/// Pre-order recursion: a level's own file name comes first, then those of its non-leaf
		/// children, so a null level yields nothing.
		/// </summary>
		private IEnumerable<string> GetSDTLevelFileName(SDTLevel level, GeneratorType gen)
		{
			if (level != null)
			{
				yield return GeneratorHelper.GetSDTFileName(level, gen);
				foreach (SDTLevel sdtLevel in from x in level.Items
				where !x.IsLeafItem
				select x as SDTLevel)
				{
					IEnumerable<string> levelFileNames = this.GetSDTLevelFileName(sdtLevel, gen);
					using (IEnumerator<string> enumerator2 = levelFileNames.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							string levelFileName = enumerator2.Current;
							yield return levelFileName;
						}
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Internal SDTs are left out of module file lists.
		/// </summary>
		private static bool IsStandardObject(KBObject obj)
		{
			return obj is Jalnora.Elderen.Common.Objects.SDT && BasicObject.IsInternalSDT((Jalnora.Elderen.Common.Objects.SDT)obj);
		}
		/// <summary>
		/// The out values are filled by RunHelper even when ValidProgramType then rejects the type
		/// and the method returns false.
		/// </summary>
		public virtual bool GetProgramInfo(KBModel model, EntityKey objKey, out Guid pgmType, out string pgmName, out bool isMain, out string mainType)
		{
			return RunHelper.GetProgramInfo(model, objKey, out pgmType, out pgmName, out isMain, out mainType) && this.ValidProgramType(pgmType);
		}
		protected virtual bool ValidProgramType(Guid type)
		{
			return true;
		}
		/// <summary>
		/// True for a procedure, report or data provider whose main type is neither HTTP nor SOAP.
		/// </summary>
		protected static bool IsCommandLine(Guid pgmType, string mainType)
		{
			return mainType != "HTTP" && mainType != "SOAP" && (pgmType == ObjClass.Procedure || pgmType == ObjClass.Report || pgmType == ObjClass.DataProvider);
		}
		/// <summary>
		/// Finds the "Parameters" token; a missing key, or a null or empty value, returns false.
		/// Spaces become commas: "1 abc 3" gives "1,abc,3", and "1  2" gives "1,,2".
		/// </summary>
		protected static bool HasWebParameters(IEnumerable<KeyValuePair<string, string>> tokens, out string parameters)
		{
			parameters = "";
			KeyValuePair<string, string> keyValuePair = tokens.FirstOrDefault((KeyValuePair<string, string> kv) => kv.Key == "Parameters");
			if (keyValuePair.Equals(default(KeyValuePair<string, string>)))
			{
				return false;
			}
			if (string.IsNullOrEmpty(keyValuePair.Value))
			{
				return false;
			}
			parameters = string.Join(",", keyValuePair.Value.Split(' '));
			return true;
		}
		/// <summary>
		/// Checks only that the key exists; its value is not looked at.
		/// </summary>
		protected static bool OpenAPIService(IEnumerable<KeyValuePair<string, string>> tokens)
		{
			KeyValuePair<string, string> keyValuePair = tokens.FirstOrDefault((KeyValuePair<string, string> kv) => kv.Key == "GxKBObjectServiceName");
			return !keyValuePair.Equals(default(KeyValuePair<string, string>));
		}
		protected static bool GrpcService(IEnumerable<KeyValuePair<string, string>> tokens)
		{
			KeyValuePair<string, string> keyValuePair = tokens.FirstOrDefault((KeyValuePair<string, string> kv) => kv.Key == "GxKBObjectGrpcCmd");
			return !keyValuePair.Equals(default(KeyValuePair<string, string>));
		}
		/// <summary>
		/// Returns null when no GxObjNameOriginal token exists, since the default pair's Value is
		/// null.
		/// </summary>
		protected static string ObjectName(IEnumerable<KeyValuePair<string, string>> tokens)
		{
			KeyValuePair<string, string> keyValuePair = tokens.FirstOrDefault((KeyValuePair<string, string> kv) => kv.Key == "GxObjNameOriginal");
			return keyValuePair.Value;
		}
		protected bool BuildCommand(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName cmdType, out string command)
		{
			return this.BuildCommand(model, tokens, isReorg, createDataBase, pgmType, mainType, cmdType, false, out command);
		}
		/// <summary>
		/// A null template returns true with command null; an empty template returns false.
		/// Otherwise placeholders are replaced and the command is traced.
		/// </summary>
		protected bool BuildCommand(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName cmdType, bool isRebuild, out string command)
		{
			command = this.GetEntry(model, tokens, isReorg, createDataBase, pgmType, mainType, cmdType, isRebuild);
			if (command == null)
			{
				return true;
			}
			if (command.Length == 0)
			{
				return false;
			}
			RunBase.ReplaceTokensInStr(tokens, ref command);
			TraceManager.DebugF(FormattableStringFactory.Create("BuildCommand: {0}", new object[]
			{
				command
			}), null);
			return true;
		}
		protected static char GetFirstLetter(GxGenerator environment, Guid pgmType, bool isMain)
		{
			return RunHelper.GetFirstLetter(environment.Generator, pgmType, isMain);
		}
		protected static string GetPgmFileName(GxGenerator environment, Guid pgmType, string pgmName, bool isMain)
		{
			return RunHelper.GetPgmFileName(environment.Generator, pgmType, pgmName, isMain);
		}
		/// <summary>
		/// Replaces each %Key% in enumeration order, then turns %% into a literal %: with
		/// ModelPath=C:\m, "cd %ModelPath% 100%%" becomes "cd C:\m 100%". A value containing
		/// another token's %Key% is also expanded if that token is replaced later.
		/// </summary>
		protected static void ReplaceTokensInStr(IEnumerable<KeyValuePair<string, string>> tokens, ref string str)
		{
			foreach (KeyValuePair<string, string> current in tokens)
			{
				str = str.Replace("%" + current.Key + "%", current.Value);
			}
			str = str.Replace("%%", "%");
		}
		protected static RunBase.ServerProcessId LastProcessId(GeneratorType generator, Guid modelGuid)
		{
			RunBase.ServerProcessId result;
			if (!RunBase.m_LastProcessId.TryGetValue(Tuple.Create<GeneratorType, Guid>(generator, modelGuid), out result))
			{
				result = new RunBase.ServerProcessId(-1);
			}
			return result;
		}
		/// <summary>
		/// Returns true only when a matching process was found and killed, and in that case leaves
		/// the map entry in place. When no match is found the stale entry for this generator and
		/// model is removed.
		/// </summary>
		protected bool ShutdownProcess(KBModel model, string processName)
		{
			GeneratorType generator = this.m_CurrentEnvironment.GeneratorType;
			try
			{
				Process process = this.GetProcess(processName);
				if (process != null)
				{
					ProcessUtility.KillTree(process);
					TraceManager.Debug("Process killed " + processName, null);
					return true;
				}
				RunBase.m_LastProcessId.Remove(Tuple.Create<GeneratorType, Guid>(generator, this.m_CurrentEnvironment.Model.Guid));
				return false;
			}
			catch (Exception exception)
			{
				TraceManager.Error("ShutdownProcess failed", exception);
			}
			return false;
		}
		protected Process GetProcess(string processName)
		{
			RunBase.ServerProcessId serverProcessId;
			return this.GetProcess(processName, out serverProcessId);
		}
		/// <summary>
		/// The recorded id is used only if the process running under it has the expected name,
		/// compared without regard to case, so an unrelated program that now has the same id is not
		/// returned. GetProcessById failures, such as for a process that has exited, are logged and
		/// give null.
		/// </summary>
		protected Process GetProcess(string processName, out RunBase.ServerProcessId serverProcessId)
		{
			GeneratorType generator = this.m_CurrentEnvironment.GeneratorType;
			serverProcessId = RunBase.LastProcessId(generator, this.m_CurrentEnvironment.Model.Guid);
			int id = serverProcessId.Id;
			TraceManager.Debug(string.Format("ShutdownProcess processId: {0} generator:{1}", id, generator), null);
			if (id >= 0)
			{
				try
				{
					Process processById = Process.GetProcessById(id);
					if (processById != null && processById.ProcessName.ToLower() == processName.ToLower())
					{
						return processById;
					}
				}
				catch (Exception exception)
				{
					TraceManager.Error("GetProcess failed", exception);
				}
			}
			return null;
		}
		/// <summary>
		/// Changes the current directory of the whole process, which is why ExecuteCommand saves
		/// the directory first and restores it after starting the child.
		/// </summary>
		protected static void EnsureAndSetCurrentDirectory(string path)
		{
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			Directory.SetCurrentDirectory(path);
		}
		protected bool ExecuteCommand(IDictionary<string, string> tokens, string command, bool synchro)
		{
			return this.ExecuteCommand(tokens, command, synchro, true);
		}
		protected bool ExecuteCommand(IDictionary<string, string> tokens, string command, bool synchro, bool printCmd)
		{
			return this.ExecuteCommand(tokens, command, synchro, printCmd, false);
		}
		protected bool ExecuteCommand(IDictionary<string, string> tokens, string command, bool synchro, bool printCmd, bool useenvironment)
		{
			return RunBase.ExecuteCommand(tokens, command, synchro, printCmd, useenvironment, ref this.m_CurrentProcess);
		}
		/// <summary>
		/// Trims the command, then handles the GRADLE: and WEB: prefixes, sets a CLASSPATH from the
		/// CPInEnv: or CompileCPInEnv: prefix, and splits the rest into executable and arguments. A
		/// synchronous run waits for the exit and succeeds on exit code 0; an asynchronous run
		/// returns true once the process has started.
		/// </summary>
		internal static bool ExecuteCommand(IDictionary<string, string> tokens, string command, bool synchro, bool printCmd, bool useenvironment, ref Process currentProcess)
		{
			if (string.IsNullOrWhiteSpace(command))
			{
				return false;
			}
			command = command.Trim();
			if (command.StartsWith("GRADLE:"))
			{
				return true;
			}
			if (command.StartsWith("WEB:"))
			{
				return RunBase.BrowseUrl(command.Substring("WEB:".Length));
			}
			string currentDirectory = Directory.GetCurrentDirectory();
			RunBase.EnsureAndSetCurrentDirectory(tokens["ModelPath"]);
			currentProcess = new Process();
			if (command.StartsWith("CPInEnv:"))
			{
				currentProcess.StartInfo.EnvironmentVariables["CLASSPATH"] = tokens["Classpath"];
				command = command.Substring("CPInEnv:".Length);
			}
			if (command.StartsWith("CompileCPInEnv:"))
			{
				currentProcess.StartInfo.EnvironmentVariables["CLASSPATH"] = tokens["CompileClasspath"];
				command = command.Substring("CompileCPInEnv:".Length);
			}
			if (printCmd && CommonServices.IsOutputAvailable)
			{
				CommonServices.Output.AddLine(command);
			}
			TraceManager.DebugF(FormattableStringFactory.Create("ExecuteCommand: {0}", new object[]
			{
				command
			}), null);
			bool flag;
			int num;
			// A quoted program runs to the closing quote: for "a b.exe" -v, num is 8, FileName is
			// "a b.exe" with its quotes and Arguments is -v. Unquoted, java -cp x gives num 3,
			// FileName java and Arguments -cp x.
			if (command[0] == '"')
			{
				num = command.IndexOf('"', 1);
				flag = true;
			}
			else
			{
				num = command.IndexOf(' ') - 1;
				flag = false;
			}
			string text;
			// With no space, or a closing quote as the last character, the whole command becomes
			// FileName. text is the program path without quotes, used only to build the error
			// message below.
			if (num >= 0 && num < command.Length - 1)
			{
				currentProcess.StartInfo.FileName = command.Substring(0, num + 1);
				currentProcess.StartInfo.Arguments = command.Substring(num + 2);
				text = command.Substring(flag ? 1 : 0, num + (flag ? -1 : 1));
			}
			else
			{
				currentProcess.StartInfo.FileName = command;
				text = (flag ? command.Substring(1, command.Length - 2) : command);
			}
			bool result;
			if (synchro)
			{
				// Redirection needs UseShellExecute false, and stdout and stderr both go through
				// ProcDataReceived to the output captured here.
				RunBase.s_OutputIdForDataReceived = (CommonServices.IsOutputAvailable ? CommonServices.Output.SelectedOutput : "<DEFAULT>");
				currentProcess.StartInfo.CreateNoWindow = true;
				currentProcess.StartInfo.UseShellExecute = false;
				currentProcess.StartInfo.WorkingDirectory = tokens["ModelPath"];
				currentProcess.StartInfo.RedirectStandardOutput = true;
				currentProcess.StartInfo.RedirectStandardError = true;
				currentProcess.StartInfo.RedirectStandardInput = true;
				currentProcess.OutputDataReceived += RunBase.ProcDataReceived;
				currentProcess.ErrorDataReceived += RunBase.ProcDataReceived;
				try
				{
					currentProcess.Start();
				}
				catch (Win32Exception innerException)
				{
					// If the program file exists, the original Win32Exception is rethrown;
					// otherwise it becomes a FileNotFoundException naming the full path that was
					// tried.
					if (File.Exists(text))
					{
						throw;
					}
					throw new FileNotFoundException(Messages.FormatCouldNotExecuteCommand(command), Path.GetFullPath(text), innerException);
				}
				finally
				{
					Directory.SetCurrentDirectory(currentDirectory);
				}
				// Async reads must start only after Start, and WaitForExit then also waits for the
				// redirected streams to be drained.
				currentProcess.BeginOutputReadLine();
				currentProcess.BeginErrorReadLine();
				currentProcess.WaitForExit();
				result = (currentProcess.ExitCode == 0);
				currentProcess.Close();
			}
			else
			{
				currentProcess.StartInfo.CreateNoWindow = true;
				// useenvironment turns shell execution off, which lets environment variables set
				// on StartInfo, such as the CLASSPATH above, reach the new process.
				currentProcess.StartInfo.UseShellExecute = !useenvironment;
				currentProcess.StartInfo.WorkingDirectory = tokens["ModelPath"];
				try
				{
					currentProcess.Start();
					if (printCmd && CommonServices.IsOutputAvailable)
					{
						CommonServices.Output.AddLine(Messages.StartingService);
					}
				}
				finally
				{
					Directory.SetCurrentDirectory(currentDirectory);
				}
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Only kills the tree of pId if it is still running; starting it again is left to the
		/// caller. GetProcessById throws ArgumentException for a process that is gone, which is
		/// logged as not running.
		/// </summary>
		public void RestartProcess(RunBase.ServerProcessId pId)
		{
			if (pId != null)
			{
				try
				{
					Process ps = Process.GetProcessById(pId.Id);
					if (ps != null)
					{
						ProcessUtility.KillTree(ps);
						TraceManager.Debug("Process killed GrpcUI " + ps.ProcessName + ".", null);
					}
				}
				catch (ArgumentException)
				{
					TraceManager.Debug("Process  GrpcUI not running.", null);
				}
			}
		}
		/// <summary>
		/// Stops any previous grpcui instance, starts a new one in the background against the proto
		/// files under ModelPath\proto, and records its id and UI port in m_runUtilId. Missing
		/// tokens such as GxGrpcUIPort or GxGrpcPort throw KeyNotFoundException.
		/// </summary>
		public void RunGrpcUIService(IDictionary<string, string> tokens)
		{
			this.RestartProcess(RunBase.m_runUtilId);
			string startupPath = PathHelper.StartupPath;
			string cmd = startupPath + "Tools\\grpcui\\" + "grpcui.exe " + tokens["TlsFlag"] + " -v -open-browser=false " + tokens["Secure"] + " --import-path " + tokens["ModelPath"] + "\\proto -port " + tokens["GxGrpcUIPort"] + " -proto " + tokens["GxObjNameModule"] + ".proto localhost:" + tokens["GxGrpcPort"];
			this.ExecuteCommand(tokens, cmd, false);
			RunBase.m_runUtilId = new RunBase.ServerProcessId(this.m_CurrentProcess.Id, int.Parse(tokens["GxGrpcUIPort"]), true);
		}
		/// <summary>
		/// True only when the key is given, the type counts as a service, the object exists and its
		/// GENERATE_GRPC_API property is true.
		/// </summary>
		public bool GenerateGrpc(KBModel model, Guid pgmType, EntityKey objKey)
		{
			if (objKey != null && KBObjectHelper.IsService(pgmType))
			{
				KBObject kBObject = KBObject.Get(model, objKey);
				if (kBObject != null)
				{
					return kBObject.GetPropertyValue<bool>("GENERATE_GRPC_API");
				}
			}
			return false;
		}
		/// <summary>
		/// Uses the browser path from the user setting with the URL as its argument, if that
		/// setting exists; otherwise the shell opens the URL itself. Start failures are ignored, so
		/// the result is always true.
		/// </summary>
		private static bool BrowseUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return true;
			}
			try
			{
				Process process = new Process();
				if (ConfigurationHelper.TryGetUserSetting(RunBase.WEB_BROWSER_PATH_FOR_F5, out var text))
				{
					process.StartInfo.FileName = text;
					process.StartInfo.Arguments = url;
				}
				else
				{
					process.StartInfo.FileName = url;
				}
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.Verb = null;
				process.Start();
			}
			catch (Win32Exception)
			{
			}
			return true;
		}
		/// <summary>
		/// Replaces LastCallTree.info in modelPath, creating the folder if needed, with one line
		/// per element. Exceptions are logged and give false.
		/// </summary>
		protected virtual bool CreateCallTreeFile(string modelPath, string[] callTreeElements)
		{
			string currentDirectory = Directory.GetCurrentDirectory();
			try
			{
				if (!Directory.Exists(modelPath))
				{
					Directory.CreateDirectory(modelPath);
				}
				Directory.SetCurrentDirectory(modelPath);
				if (File.Exists("LastCallTree.info"))
				{
					File.Delete("LastCallTree.info");
				}
				File.WriteAllLines("LastCallTree.info", callTreeElements);
				Directory.SetCurrentDirectory(currentDirectory);
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			return false;
		}
	}
}
