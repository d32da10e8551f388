/*
 * Command-line tool that starts the BL layer and converts the knowledge base at the given path
 * when KnowledgeBase.NeedConversion reports a source version. Converter is its own output target:
 * wrapped in MultiToOneOutputTarget and registered with CommonServices.Output, it sends every
 * named output to the console. Section banners raise and lower a shared indent counter that
 * prefixes banners and text.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Jalnora.Core;
using Jalnora.Architecture.Common.Packaging;
using Jalnora.KbConversion.BL;
using Jalnora.Common.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace KbConversion
{
	public class Program
	{
		/// <summary>
		/// Only the first argument is used as the knowledge base location; with no arguments, usage
		/// is printed and nothing runs.
		/// </summary>
		static void Main(string[] args)
		{
			if (args.Length == 0)
			{
				PrintUsage();
				return;
			}
			bool debug = (args.Length == 2) && (args[1].ToLower() == "debug");
			Converter cv = new Converter();
			cv.Convert(args[0]);
		}

		private static void PrintUsage()
		{
			Console.WriteLine(string.Format("Usage: {0} <knowledgebasePath>", Process.GetCurrentProcess().ProcessName));
			Console.WriteLine();
		}

		/// <summary>
		/// Sends every output ID to the one wrapped target: IDs are only recorded, duplicates
		/// included, and GetOutput ignores the ID it is given.
		/// </summary>
		public class MultiToOneOutputTarget : IMultipleOutputTarget
		{
			private readonly IOutputTarget m_Target;
			private readonly IList<string> m_OutputIds = new List<string>();

			public MultiToOneOutputTarget(IOutputTarget target)
			{
				m_Target = target;
			}

			/// <summary>
			/// Always reports success, and subscribers learn that the wrapped target serves the new
			/// ID.
			/// </summary>
			public bool AddOutput(string outputId)
			{
				m_OutputIds.Add(outputId);

				if (OutputAdded != null)
				{
					OutputAdded(this, new OutputTargetEventArgs(outputId, m_Target));
				}

				return true;
			}

			public IOutputTarget GetOutput(string outputId)
			{
				return m_Target;
			}

			public IEnumerable<string> OutputIds
			{
				get { return m_OutputIds; }
			}

			public event EventHandler<OutputTargetEventArgs> OutputAdded;
		}

		internal class Converter : IOutputTarget
		{
			private int m_tab = 0;

			/// <summary>
			/// BL is started and the listener registered before the conversion runs, so the hook is
			/// in place for all of it.
			/// </summary>
			internal void Convert(string location)
			{
				Log("Starting BL...");
				Connector.StartBL();
				Log("Done.");

				CommonServices.Output.AddListener(new MultiToOneOutputTarget(this));

				SourceKBVersion sourceVersion;
				if (KnowledgeBase.NeedConversion(location, out sourceVersion))
				{
					KBConversion kbConverter = new KBConversion(sourceVersion);
					kbConverter.Convert(location);
				}
				else
				{
					Log("Error: No conversion needed");
				}
			}

			public void StartSection(string sectionName)
			{
				StartSection(sectionName, sectionName, false);
			}

			public void StartSection(string sectionId, string sectionName)
			{
				StartSection(sectionId, sectionName, false);
			}

			public void StartSection(string sectionName, bool reuseSection)
			{
				StartSection(sectionName, sectionName, reuseSection);
			}

			/// <summary>
			/// Only sectionName appears in the banner, and the indent is raised after it is
			/// written, so the banner sits at the outer level and later text one level deeper.
			/// </summary>
			public void StartSection(string sectionId, string sectionName, bool reuseSection)
			{
				Console.BackgroundColor = ConsoleColor.DarkBlue;
				Console.ForegroundColor = ConsoleColor.White;
				Console.Write(GetTabs());
				Console.WriteLine(String.Format("=========={0}==========", sectionName));
				Console.ResetColor();
				m_tab++;
			}

			public void EndSection(string sectionName, bool success)
			{
				EndSection(sectionName, sectionName, success);
			}

			public void EndSection(string sectionId, string sectionName, bool success)
			{
				// Lowering before writing aligns the closing banner with its opening one: a
				// section opened at depth 0 moves text to depth 1, and this puts the end banner
				// back at column 0.
				m_tab--;
				if (success)
					Console.BackgroundColor = ConsoleColor.DarkBlue;
				else
					Console.BackgroundColor = ConsoleColor.DarkRed;
				Console.ForegroundColor = ConsoleColor.White;
				Console.Write(GetTabs());
				Console.WriteLine(String.Format("=========={0} {1}==========", sectionName, success ? "Successful" : "Failed"));
				Console.ResetColor();
			}

			public void Clear()
			{

			}

			/// <summary>
			/// AddLine writes no indent, so an indented line comes from AddText followed by
			/// AddLine.
			/// </summary>
			public void AddText(string value)
			{
				Console.Write(GetTabs());
				Console.Write(value);
			}

			public void AddLine(string value)
			{
				Console.WriteLine(value);
			}

			public void AddWarningLine(string value)
			{
				Console.ForegroundColor = ConsoleColor.Blue;
				AddLine(value);
				Console.ResetColor();
			}

			public void AddErrorLine(string value)
			{
				Console.ForegroundColor = ConsoleColor.Red;
				AddLine(value);
				Console.ResetColor();
			}

			public void Add(OutputError value)
			{
				OutputDistributor.Add(this, value);
			}

			public void AddAll(IOutputMessages output, bool textOnly)
			{
				OutputDistributor.AddAll(this, output, textOnly);
			}

			public void Show()
			{

			}

			private string GetTabs()
			{
				string tabs = "";
				// A depth of 2 gives six spaces, and a zero or negative depth gives an empty
				// string.
				for (var i = 0; i < m_tab; i++)
					tabs += "   ";
				return tabs;
			}

			private void Log(string msg)
			{
				System.Console.WriteLine(msg);
			}
		}
	}
}
