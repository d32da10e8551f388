/*
 * Rewrites generated specification files for a knowledge-base object: each existing file is parsed
 * into facts, turned into an object model, optionally given debug specification, and written back
 * over itself. Candidate paths come from the KB location, a user folder (GXUSER or the OS user),
 * the zero-padded model id and a fixed list of generator folders. Main objects get a
 * type-dependent file prefix, and business components get an extra "_BC" file. SpecifierOptions
 * carries the switches read during that pass, and a separate pass deletes the matching ".sp0"
 * files under the GXSPC tree.
 */
namespace Jalnora.Elderen.Debugx.Specifier
{
	using System.Collections.Generic;
	using System.IO;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Debugx.ObjectModel;
	using Jalnora.Elderen.Debugx.SpcParser;
	using Jalnora.Udm.Framework;

	/// <summary>
	/// Specifier for Elderen objects.
	/// </summary>
	public class Specifier
	{
		/// <summary>
		/// Specifies debug information. The file is overwritten.
		/// </summary>
		/// <param name="obj">Object.</param>
		public static void Specify(KBObject obj)
		{
			// Full builds a fresh instance with the defaults: debug info added, no backup, empty
			// output prefix and Debug mode.
			Specify(obj, SpecifierOptions.Full);
		}

		public static void RemoveOldSpc(KBObject obj)
		{
			// Paths that do not exist are skipped, and deletion errors are swallowed, so one
			// locked file does not stop the remaining deletions.
			foreach (string outputFileName in GetSp0(obj))
				if (File.Exists(outputFileName))
					try
					{
						File.Delete(outputFileName);
					}
					catch { };
		}


		/// <summary>
		/// Specifies debug information. The file is overwritten.
		/// </summary>
		/// <param name="obj">Object.</param>
		/// <param name="options">Options.</param>
		public static void Specify(KBObject obj, SpecifierOptions options)
		{

			// Only candidate paths that exist are processed, and each has its own try block, so a
			// failure logs "failed" and processing moves on to the next file.
			foreach (string outputFileName in GetFiles(obj))
				if (File.Exists(outputFileName))
					try
					{
						// The ".bak" copy is taken before the file is rewritten and replaces any
						// earlier backup.
						if (options.CreateBackup)
							File.Copy(outputFileName, string.Format("{0}.bak", outputFileName), true);

						// Any mode other than Debug, that is Coverage or Performance, prints the
						// profiling message.
						if (options.Mode == SpecifierMode.Debug)
							CommonServices.Output.AddText(string.Format("\tGenerating debug information for '{0}'...", obj.Name));
						else
							CommonServices.Output.AddText(string.Format("\tGenerating profiling information for '{0}'...", obj.Name));

						var facts = Parser.ReadFile(outputFileName);
						GXKnowledgeBase.Invalidate();
						var gxObj = GXObject.FromFacts(facts);
						// The model built from the facts is tagged with the KB object's key before
						// it is written back.
						gxObj.ObjectId = obj.Key.ToString();

						// Debug.
						Parser.WriteXml(string.Format("{0}{1}", outputFileName, ".xml"), facts.ToArray());

						// With AddDebugInfo off, the file is still rewritten from the parsed
						// model, just without debug specification.
						if (options.AddDebugInfo)
							GXDebugSpecifier.AddDebugSpecification(gxObj, options);

						var outFacts = gxObj.ToFacts();
						// This overwrites the source file. When CreateBackup is set, a second copy
						// follows with OutputPrefix appended to the name, for example "X.spc.dgx"
						// with the Test preset.
						Parser.WriteFile(outputFileName, outFacts);

						// Create also a file with a prefix.
						if (options.CreateBackup)
							Parser.WriteFile(string.Format("{0}{1}", outputFileName, options.OutputPrefix), gxObj.ToFacts());

						CommonServices.Output.AddLine("success");
					}
					catch (System.Exception exc)
					{
						CommonServices.Output.AddErrorLine("failed");
						ExceptionManager.HandleException(exc);
					}
		}

		public static void ClearCaches()
		{
			GXStructuredDataType.Clear();
		}

		static IEnumerable<string> GetSp0(KBObject obj)
		{
			string kbLocation = obj.KB.Location;
			// Model id 5 gives "GXSPC005". D3 pads to at least three digits, and larger ids keep
			// all their digits.
			string spcRoot = "GXSPC" + string.Format("{0:D3}", obj.Model.Id);
			string spcPath = Path.Combine(kbLocation, spcRoot);

			foreach (string folder in GeneratorsFolders)
			{
				string objectLocation = Path.Combine(spcPath, folder);

				string prefix = "";
				// The type prefix applies only when the object's IsMain property is true;
				// otherwise file names carry no prefix.
				if (obj.GetPropertyValue<bool>("IsMain"))
					prefix = GetPrefix(folder, obj.Type);

				yield return Path.Combine(objectLocation, GetObjectSpcFileName(obj, prefix, ".sp0"));

				if (obj.GetPropertyValue<bool>("idISBUSINESSCOMPONENT"))
					yield return Path.Combine(objectLocation, GetObjectSpcFileName(obj, prefix, "_BC.sp0"));
			}
		}

		static IEnumerable<string> GetFiles(KBObject obj)
		{
			string kbLocation = obj.KB.Location;
			// A non-empty GXUSER environment variable overrides the operating-system user name as
			// the folder under the KB location.
			string userName = System.Environment.GetEnvironmentVariable("GXUSER");
			if (string.IsNullOrEmpty(userName))
				userName = System.Environment.UserName;

			string mdlRoot = "MDL" + string.Format("{0:D3}", obj.Model.Id);

			string spcPath = Path.Combine(kbLocation, userName);
			spcPath = Path.Combine(spcPath, mdlRoot);

			foreach (string folder in GeneratorsFolders)
			{
				string objectLocation = Path.Combine(spcPath, folder);

				string prefix = "";
				if (obj.GetPropertyValue<bool>("IsMain"))
					prefix = GetPrefix(folder, obj.Type);

				yield return Path.Combine(objectLocation, GetObjectSpcFileName(obj, prefix, ".spc"));

				if (obj.GetPropertyValue<bool>("idISBUSINESSCOMPONENT"))
					yield return Path.Combine(objectLocation, GetObjectSpcFileName(obj, prefix, "_BC.spc"));
			}
		}

		/*
		 Path is <location>\<user>\MDL<id>\GEN<??>\<Module>\<typePrefix><Object>.spc		
		 */
		static string GetObjectSpcFileName(KBObject obj, string prefix, string ext)
		{
			// Names without a dot sit directly in the generator folder. Otherwise dots in the
			// module name become subfolders; for example, module "A.B", object "P" and prefix "A"
			// give "A\B\AP.spc".
			if (!obj.GetFullName().Contains("."))
				return string.Format("{0}{1}{2}", prefix, obj.QualifiedName.ObjectName, ext);

			string module = obj.QualifiedName.ModuleName.Replace(".", "\\");
			return string.Format(@"{0}\{1}{2}{3}", module, prefix, obj.QualifiedName.ObjectName, ext);
		}

		static string GetPrefix(string gen, System.Guid type)
		{
			// Traces: GEN19 with a Procedure gives "A", GEN19 with a Transaction gives "N", and
			// GEN15 with a Transaction matches neither block and gives an empty prefix.
			if ((gen == "GEN15")
				|| (gen == "GEN12")
				|| (gen == "GEN22")
				|| (gen == "GEN19")
				|| (gen == "GEN18")
				|| (gen == "GEN11")
				)
			{
				if (type == ObjClass.Procedure || type == ObjClass.DataProvider)
					return "A";

				if (type == ObjClass.Report)
					return "O";
			}

			if (gen == "GEN19" || gen == "GEN18" || gen == "GEN11")
			{
				if (type == ObjClass.WorkPanel)
					return "U";

				if (type == ObjClass.Transaction)
					return "N";
			}

			return string.Empty;
		}

		/// <summary>
		/// This order fixes the order in which paths are yielded, and so the order in which files
		/// are backed up, rewritten or deleted.
		/// </summary>
		static IEnumerable<string> GeneratorsFolders
		{
			get
			{
				yield return "GEN15";
				yield return "GEN12";
				yield return "GEN22";
				yield return "GEN19";
				yield return "GEN18";
				yield return "GEN11";
			}
		}

	}

	public class SpecifierOptions
	{
		bool m_pathRules = true;
		string m_outputPrefix = string.Empty;
		bool m_createBackup;
		private bool m_addDebugInfo = true;
		private SpecifierMode m_mode;
		/// <summary>
		/// The default port is read from the session instance when each options object is
		/// constructed.
		/// </summary>
		private int m_dgxPort = Jalnora.Debugx.Common.Session.Instance.TcpPort;

		public SpecifierMode Mode
		{
			get { return m_mode; }
			set { m_mode = value; }
		}

		/// <summary>
		/// TCP port of the debug session.
		/// </summary>
		public int TcpPort
		{
			get { return m_dgxPort; }
			set { m_dgxPort = value; }
		}

		/// <summary>
		/// Add Debugx information.
		/// </summary>
		public bool AddDebugInfo
		{
			get { return m_addDebugInfo; }
			set { m_addDebugInfo = value; }
		}

		/// <summary>
		/// Create a backup of the original.
		/// </summary>
		public bool CreateBackup
		{
			get { return m_createBackup; }
			set { m_createBackup = value; }
		}

		/// <summary>
		/// Suffix of the extra copy of the output file.
		/// </summary>
		public string OutputPrefix
		{
			get { return m_outputPrefix; }
			set { m_outputPrefix = value; }
		}
		/// <summary>
		/// Add Debugging rules.
		/// </summary>
		public bool DebugRules
		{
			get { return m_pathRules; }
			set { m_pathRules = value; }
		}

		/// <summary>
		/// Full options recommended for production deploy.
		/// </summary>
		public static SpecifierOptions Full
		{
			// Every preset returns a new object, so a caller may change it without affecting other
			// callers; TestCoverage depends on this when it edits Mode.
			get { return new SpecifierOptions(); }
		}

		/// <summary>
		/// Full options without debugging rules.
		/// </summary>
		public static SpecifierOptions NoRules
		{
			get
			{
				return new SpecifierOptions()
				{
					DebugRules = false
				};
			}
		}

		/// <summary>
		/// Full options recommended for local test.
		/// </summary>
		public static SpecifierOptions Test
		{
			get
			{
				return new SpecifierOptions()
				{
					AddDebugInfo = true,
					CreateBackup = true,
					OutputPrefix = ".dgx"
				};
			}
		}

		/// <summary>
		/// Local test options in coverage mode, without debugging rules.
		/// </summary>
		public static SpecifierOptions TestCoverage
		{
			get
			{
				// Same as TestNoRules except Mode, which is set to Coverage on the fresh instance.
				var options = TestNoRules;
				options.Mode = SpecifierMode.Coverage;
				return options;
			}
		}

		/// <summary>
		/// Local test options without debugging rules.
		/// </summary>
		public static SpecifierOptions TestNoRules
		{
			get
			{
				return new SpecifierOptions()
				{
					AddDebugInfo = true,
					CreateBackup = true,
					OutputPrefix = ".dgx",
					DebugRules = false
				};
			}
		}
	}

	/// <summary>
	/// Debug is the first value and so the default Mode of new options; Specify only distinguishes
	/// Debug from the rest when choosing its message.
	/// </summary>
	public enum SpecifierMode
	{
		Debug,
		Coverage,
		Performance
	}
}
