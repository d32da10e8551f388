/*
 * Base platform builder. Its build hooks do nothing, or report failure in the case of Make, until
 * a platform overrides them. It also provides helpers: variable lookup that checks the builder's
 * own variables before the process environment, running a process to capture its output, appending
 * a file to a stream, and queuing folder copies as post-build references.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace EldeRen.Builder
{
	public class PlatformBuilder
	{
		public const string LAST_TIME_COPY = "LastTimeCopy";
		private ListDictionary vars;
		public PlatformBuilder(ListDictionary vars) 
		{
			this.vars = vars;
		}
		public virtual ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type) 
		{
			return GetNewObjectBuildDescription(type, null);
		}
		public virtual ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments) 
		{
			return new ObjectBuildDescription();
		}
		public virtual bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace) 
		{
			return false;
		}
		public virtual void StartBuild(ObjectBuildDescription obd, MainInfoStore mainInfo, bool isReorg) 
		{
		}
		public virtual void EndBuild(ObjectBuildDescription obd) 
		{
		}
		public virtual bool EndBuildService() 
		{
			return true;
		}

		/// <summary>
		/// Standard output is read to its end before WaitForExit so the child cannot block on a
		/// full pipe. The exit code is returned.
		/// </summary>
		public int exec(string file, string args, string wd, out string output) 
		{
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow=true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.Start();
			output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return p.ExitCode;
		}

		/// <summary>
		/// Builder variables take precedence over environment variables. Returns null when neither
		/// has the name.
		/// </summary>
		public string getenv(string name) 
		{
			if (vars.Contains(name)) 
				{
				return (string) vars[name];
			}
			return Environment.GetEnvironmentVariable(name);
		}
		/// <summary>
		/// Falls back to def only when the variable is absent; a variable set to an empty string is
		/// returned as empty.
		/// </summary>
		public string getenv(string name, string def) 
		{
			string v = getenv(name);
			if (v == null) 
			{
				return def;
			}
			return v;
		}
		/// <summary>
		/// Missing files are skipped without error; lines are rewritten with the writer's line
		/// ending.
		/// </summary>
		public void appendFileToStream(StreamWriter sw, string file) 
		{
			if (!File.Exists(file))
				return;
			StreamReader sr = new StreamReader(file);
			string line;
			while((line = sr.ReadLine()) != null)
			{
				sw.WriteLine(line);
			}
			sr.Close();
		}
		public void CopyFolder(string Src, string Dst, ObjectBuildDescription obd, string filter, string staticPath) 
		{
			CopyFolder(Src, Dst, obd, filter, staticPath, false);
		}
		/// <summary>
		/// Queues a Copy post-build reference for each file under Src rather than copying anything
		/// itself. A missing Src queues nothing, and Dst is created when it does not exist.
		/// </summary>
		public void CopyFolder(string Src, string Dst, ObjectBuildDescription obd, string filter, string staticPath, bool copyOnlyChanged) 
		{
			if (Directory.Exists(Src)) 
			{
				if (Dst[Dst.Length-1] != System.IO.Path.DirectorySeparatorChar) 
				{
					Dst += System.IO.Path.DirectorySeparatorChar;
				}
				if (!Directory.Exists(Dst)) 
				{
					Directory.CreateDirectory(Dst);
				}
				// With copyOnlyChanged, the LastTimeCopy marker's old time is the cutoff, and the
				// marker is reset to now. On the first run the marker is created and the cutoff
				// stays at its minimum, so every file is queued.
				DateTime lastBuild = DateTime.MinValue;
				if(copyOnlyChanged)
				{
					if(File.Exists(Src + @"\" + LAST_TIME_COPY))
					{
						lastBuild = File.GetLastWriteTime(Src + @"\" + LAST_TIME_COPY) ;
						File.SetLastWriteTime(Src + @"\" + LAST_TIME_COPY, System.DateTime.Now);
					}
					else
					{
						FileStream fs = File.Create(Src + @"\" + LAST_TIME_COPY);
						fs.Close();
					}
				}

				String[] Files = Directory.GetFileSystemEntries(Src, filter);
				foreach(string Element in Files) 
				{
					// Subfolders go through the overload without copyOnlyChanged, so all their
					// files are queued whatever their timestamps.
					if (Directory.Exists(Element)) 
					{
						// Sub directories
						CopyFolder(Element, Dst+System.IO.Path.GetFileName(Element), obd, "*.*", staticPath);
					}
					else 
					{
						// Files in directory
						if(!copyOnlyChanged)
						{
							obd.addPostBuildReference(new ObjectReference(Element, staticPath, ObjectReferenceType.Copy));
						}
						else
						{
							if(System.IO.Path.GetFileName(Element) != LAST_TIME_COPY)
							{
								// A file counts as changed if either its write time or its
								// creation time is after the cutoff.
								if(File.GetLastWriteTime(Element) > lastBuild || File.GetCreationTime(Element) > lastBuild)
								{
									obd.addPostBuildReference(new ObjectReference(Element, staticPath, ObjectReferenceType.Copy));
								}
							}
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// For example, generatorNo 28, modelNo 5 and name foo give
		/// &lt;statePath&gt;state28_5_foo.ari.
		/// </summary>
		internal virtual string buildInfoPath(string statePath, short generatorNo, short modelNo, string name) 
		{
			return statePath + "state" + generatorNo.ToString() + "_" + modelNo.ToString() + "_" + name + ".ari";					
		}
	}
}
