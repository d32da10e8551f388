/*
 * Shared machinery for reorganization commands: holds the model set and options, routes Cancel to
 * whatever action a subclass installed, and wraps a reorganization in PreReorg and PostReorg.
 * PreReorg moves the generator's run directory aside to a .reo copy. PostReorg merges the new
 * output back into it and restores the directory, then either commits the temporary view files and
 * rewrites the MM file or rolls them back. Most file steps swallow their errors, so a failed
 * cleanup leaves files as they are instead of failing the command.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Commands
{
	public abstract class ReorganizeCommandBase : ICancelableCommand
	{
		protected readonly DevelopmentWorkingSet m_ModelSet;
		protected readonly BuildOptions m_Options;
		/// <summary>
		/// Null between stages, in which case Cancel does nothing.
		/// </summary>
		private Action m_CancelMethod;
		private static string MIGRATIONS_FOLDER = "migrations";

		public abstract CommandKey Key { get; }
		public abstract bool Do();

		internal ReorganizeCommandBase(DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			m_ModelSet = modelSet;
			m_Options = options;
		}

		public bool Undo()
		{
			throw new NotImplementedException();
		}

		public virtual void Cancel()
		{
			if (m_CancelMethod != null)
				m_CancelMethod();
		}

		protected void SetCancelation(Action cancelAction)
		{
			m_CancelMethod = cancelAction;
		}

		protected void ResetCancelation()
		{
			m_CancelMethod = null;
		}

		private string GetReorgPath(GxGenerator gen)
		{
			// For model 3 and generator 15 this gives MDL003\GEN15 under the KB user directory.
			string rep = string.Format("MDL{0:000}\\GEN{1:00}", this.m_ModelSet.WorkingModel.Id, gen.Generator);
			rep = Path.Combine(this.m_ModelSet.WorkingModel.KB.UserDirectory, rep);
			return (rep);
		}

		private string GetPModSubviewName()
		{
			// SpecPath, then \SubViews and the model id, rooted at the KB location; callers append
			// .dmod or .ari.
			string fname = string.Format("{0}\\SubViews{1:D}", this.m_ModelSet.WorkingModel.SpecPath, this.m_ModelSet.WorkingModel.Id);
			fname = Path.Combine(this.m_ModelSet.WorkingModel.KB.Location, fname);
			return (fname);
		}

		private string GetSubviewsTracePath(KBModel model)
		{
			string fname = model.SpecPath + "\\SubViewsTrace";
			fname = Path.Combine(model.KB.Location, fname);
			return (fname);
		}

		private string GetPModClosurePath()
		{
			string fname = this.m_ModelSet.WorkingModel.SpecPath;   // Should not include KB location at front, neither WorkingModel's ID number at back 
			return (fname);
		}

		/// <summary>
		/// Rewrites MM&lt;id&gt;.ari, resolved against the process's current directory, line by
		/// line. When committing (rollback false), the working model's existing subtype_group_i and
		/// subview_i lines are dropped and each design-model line is rewritten to the working
		/// model's id; for design 1 and working 2, subview_i(1,x becomes subview_i(2,x. An
		/// IOException while reading leaves the file untouched.
		/// </summary>
		private void UpdateMM(bool rollback)
		{
			try
			{
				string designS = string.Format("subtype_group_i({0},", this.m_ModelSet.DesignModel.Id);
				string workingS = string.Format("subtype_group_i({0},", this.m_ModelSet.WorkingModel.Id);

				string designCL = string.Format("subview_i({0},", this.m_ModelSet.DesignModel.Id);
				string workingCL = string.Format("subview_i({0},", this.m_ModelSet.WorkingModel.Id);

				int designSLength = designS.Length;
				int designCLLength = designCL.Length;

				string fileName = string.Format("MM{0}.ari", this.m_ModelSet.WorkingModel.Id);

				IList<string> lines = new List<string>();

				using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					using (StreamReader sReader = new StreamReader(fStream, System.Text.Encoding.Default))
					{
						while (!sReader.EndOfStream)
						{
							string line = sReader.ReadLine();

							if (line == null)
								break;

							if (rollback)
							{
								if (!line.StartsWith(designS) && !line.StartsWith(designS))
								{
									lines.Add(line);
								}
							}
							else
							{
								if (!line.StartsWith(workingS) && !line.StartsWith(workingCL))
								{
									if (line.StartsWith(designS) == true)
										lines.Add(workingS + line.Substring(designSLength));
									else if (line.StartsWith(designCL) == true)
										lines.Add(workingCL + line.Substring(designCLLength));
									else
										lines.Add(line);
								}
							}
						}
					}
				}

				// FileMode.Create truncates the file, so it is rewritten only after the whole read
				// has finished.
				using (FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					using (StreamWriter sWriter = new StreamWriter(fStream, System.Text.Encoding.Default))
					{
						foreach (string s in lines)
						{
							sWriter.WriteLine(s);
						}
					}
				}
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Deletes closure files matching four patterns in the spec path, which is used as given,
		/// without the KB location.
		/// </summary>
		private void ClearCachedViews()
		{
			string path = GetPModClosurePath();
			DeleteWild(path, "TC*.ari");
			DeleteWild(path, "TblClos*.ari");
			DeleteWild(path, "Superord*.ari");
			DeleteWild(path, "Subord*.ari");
		}

		private void DeleteWild(string path, string wild)
		{
			// A missing path throws out of this method; a failure to delete a single file is
			// ignored.
			string[] files = Directory.GetFiles(path, wild, SearchOption.TopDirectoryOnly);
			foreach (string f in files)
			{
				try
				{
					File.Delete(f);
				}
				catch
				{
					;
				}
			}
		}

		protected void PreReorg(GxGenerator gen)
		{
			// Any stale .reo copy is removed first because Directory.Move fails if the target
			// already exists.
			string runnerdir = GetReorgPath(gen);
			string reorgcopy = runnerdir + ".reo";

			try { Directory.Delete(reorgcopy, true); }                  // any previous copy
			catch { }

			try { File.Delete(Path.Combine(runnerdir, "ce.spc")); }     // Force regeneration of ce.spc at completion
			catch { }

			try { File.Delete(GetPModSubviewName() + ".dmod"); }        // Delete any old temporary view info
			catch { }

			try { Directory.Move(runnerdir, reorgcopy); }        // Move current code
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Must follow PreReorg with the same generator. Files generated into the run directory are
		/// merged over the .reo copy, which then replaces the run directory, so new output
		/// overwrites same-named old files and untouched old files survive.
		/// </summary>
		protected void PostReorg(bool succeded, GxGenerator gen, ReorganizeOptions reorganizeOptions = ReorganizeOptions.None)
		{
			string runnerdir = GetReorgPath(gen);
			string reorgcopy = runnerdir + ".reo";

			MoveFiles(runnerdir, reorgcopy);

			try
			{
				try
				{
					Directory.Delete(runnerdir, true);
				}
				catch
				{
					;
				}
				Directory.Move(reorgcopy, runnerdir);                   // Restore original code
			}
			catch (Exception)
			{
				// Housekeeping is just a best efort, so if then move fails,
				// then try to restore the original again.

				MoveFiles(reorgcopy, runnerdir);
				// Fallback: moves whatever was merged back into the run directory and drops the
				// .reo copy.
				try
				{
					Directory.Delete(reorgcopy, true);
				}
				catch
				{
					;
				}
			}

			// Any new temporary view information and views closures.
			string newSpecFiles = GetPModSubviewName();
			string subviewsTracePath = GetSubviewsTracePath(m_ModelSet.DesignModel);

			// On success, a pending .dmod replaces the .ari view file, cached closures are
			// cleared, MM is rewritten for the working model, and the design model's SubViewsTrace
			// files are copied to the working model and then cleaned from the source. None of this
			// runs without a .dmod, but the migrations copy runs either way.
			if (succeded)
			{
				try
				{
					// Update the view closure indirect recompilation info.
					if (File.Exists(newSpecFiles + ".dmod"))
					{
						File.Delete(newSpecFiles + ".ari");
						File.Move(newSpecFiles + ".dmod", newSpecFiles + ".ari");
						ClearCachedViews();
						UpdateMM(false);

						if (Directory.Exists(subviewsTracePath))
						{
							DirectoryInfo source = new DirectoryInfo(subviewsTracePath);
							DirectoryInfo dest = new DirectoryInfo(GetSubviewsTracePath(m_ModelSet.WorkingModel));
							Directories.CopyFiles(source, dest, Directories.CopyOptions.OverwriteExisting);
							Directories.CleanupDirectory(source, "*.*", true);
						}
					}
				}
				catch
				{
				}
				CopyReorganizationScriptToMigrationsFolder(gen, reorganizeOptions);
			}
			else
			{
				// If the generation failed, undo the temporary changes made to the model.
				UpdateMM(true);

				// On failure, the design model's trace files are discarded.
				if (Directory.Exists(subviewsTracePath))
				{
					Directories.CleanupDirectory(new DirectoryInfo(subviewsTracePath), "*.*", true);
				}
			}

			try
			{
				File.Delete(GetPModSubviewName() + ".dmod");    // Delete any old temporary view info (just in case of an abort)
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies ReorganizationScript.txt, taken from the web subfolder when a web generator
		/// exists, into migrations/&lt;data store category&gt; as V&lt;last write time in UTC,
		/// yyyy.MM.dd.HHmmss&gt;__migration.sql. It keeps the source's write time, so the same
		/// script always maps to the same name.
		/// </summary>
		private void CopyReorganizationScriptToMigrationsFolder(GxGenerator gen, ReorganizeOptions reorganizeOptions)
		{
			string rootFolder = Path.Combine(m_ModelSet.WorkingModel.KB.Location, m_ModelSet.WorkingModel.TargetPath);
			string reorganizationScriptSource = Path.Combine(rootFolder, GeneratorHelper.HasWebGenerator(m_ModelSet.WorkingModel) ? "web" : string.Empty, "ReorganizationScript.txt");
			if (!File.Exists(reorganizationScriptSource))
			{
				return;
			}
			try
			{
				string dbType = m_ModelSet.WorkingModel.GetAs<BeldeLia>().DataStore.Category.Name.ToLower();
				string dbTypeFolder = Path.Combine(rootFolder, MIGRATIONS_FOLDER, dbType);
				// This is an equality test, not a flag test: older scripts for this data store are
				// deleted only when CreateDB is the sole option.
				if (reorganizeOptions == ReorganizeOptions.CreateDB)
				{
					try
					{
						if (Directory.Exists(dbTypeFolder))
							Directory.Delete(dbTypeFolder, true);
					}
					catch
					{
					}
				}

				DateTime updateTime = File.GetLastWriteTimeUtc(reorganizationScriptSource);
				string reorganizationScriptDestination = Path.Combine(dbTypeFolder, "V" + updateTime.ToString("yyyy.MM.dd.HHmmss") + "__migration.sql");

				Directory.CreateDirectory(dbTypeFolder);
				File.Copy(reorganizationScriptSource, reorganizationScriptDestination, true);
				File.SetLastWriteTimeUtc(reorganizationScriptDestination, updateTime);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Recursively moves files from sourceFolder into destFolder, replacing same-named files
		/// and creating folders as needed. Emptied source folders are left behind, and any failure
		/// skips that file or stops that branch.
		/// </summary>
		private static void MoveFiles(string sourceFolder, string destFolder)
		{
			try
			{
				if (!Directory.Exists(destFolder))
					Directory.CreateDirectory(destFolder);

				// Copy all the files & Replace any files with the same name
				foreach (string sourceFileFull in Directory.GetFiles(sourceFolder))
				{
					string shortFileName = Path.GetFileName(sourceFileFull);
					string destFileFull = Path.Combine(destFolder, shortFileName);

					try
					{
						File.Delete(destFileFull);
					}
					catch
					{
						;
					}
					try
					{
						File.Move(sourceFileFull, destFileFull);
					}
					catch (Exception)
					{
					}
				}

				foreach (string sourceFolderFull in Directory.GetDirectories(sourceFolder))
				{
					string shortFolderName = Path.GetFileName(sourceFolderFull);
					string destFolderFull = Path.Combine(destFolder, shortFolderName);

					MoveFiles(sourceFolderFull, destFolderFull); // recurse
				}
			}
			catch
			{
				; // best efforts
			}
		}
	}
}
