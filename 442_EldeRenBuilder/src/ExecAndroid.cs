/*
 * Command-line entry point that reads a -f target and pairs of name-value options, builds an
 * AssemblyBuilder, and returns 0 when the build succeeds and 1 otherwise.
 */
using System.Collections.Specialized;

namespace EldeRen.Builder
{
	class ExecAndroid
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[System.STAThread]
		static int Main(string[] args)
		{
			System.Console.WriteLine("EldeRen Java Make v1.0");
			if ((args.Length < 2) || (!args[0].ToLower().Equals("-f")))
			{
				System.Console.WriteLine("Usage: JavaBuilder -f main_target [-cp Classpath]");
				return 1;
			}

			ListDictionary vars = new ListDictionary();
			string engineTarget = args[1];
			// A .mak or .java extension is stripped, so foo.java builds the target foo.
			if (engineTarget.ToLower().EndsWith(".mak") || engineTarget.ToLower().EndsWith(".java"))
				engineTarget = engineTarget.Substring(0, engineTarget.LastIndexOf('.'));
			short generatorNo = 28;
			short trace = 3;
			string strTrace = System.Environment.GetEnvironmentVariable("trace");
			if (strTrace != null)
				trace = short.Parse(strTrace);
			short consoleTrace = 1;
			string strConsoleTrace = System.Environment.GetEnvironmentVariable("consoleTrace");
			if (strConsoleTrace != null)
				consoleTrace = short.Parse(strConsoleTrace);

			// Option names are stored in upper case and values as given. A trailing option without
			// a value is ignored. For example, "-cp lib" stores -CP=lib.
			for (int index = 2; index < args.Length - 1; index += 2) 
			{
				vars.Add(args[index].ToUpper(), args[index + 1]);
			}
			// A -cp option also stores the ready-made "-classpath <path>" text that compile
			// appends to the javac command line.
			if (vars.Contains("-CP")) 
			{
				vars.Add("-classpath", "-classpath " + vars["-CP"]);
			}

			bool reorg = false;
			if (engineTarget.ToLower().Equals("reorganization"))
				reorg = true;

			// If constructing the builder fails, the message is printed, builder stays null, and
			// the build is reported as failed.
			AssemblyBuilder builder = null;
			try 
			{
				builder = new AssemblyBuilder(vars, generatorNo, consoleTrace, reorg);
				builder.Monitor.Msg(3, "Target: " + engineTarget + " - Generator: " + generatorNo + " - Trace: " + trace, 1, -1);
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine(e.Message);
			}

			bool success = false;
			if (builder != null) 
			{
				try 
				{
					// The target developermenu builds all Java objects; any other target builds
					// only that target.
					if (engineTarget.ToLower().Equals("developermenu"))
					{
						success = builder.BuildAllJava("exe");
					}
					else
					{
						success = builder.Build(engineTarget, "exe");
					}
				}
				catch (System.Exception e) 
				{
					System.Console.WriteLine(e);
				}
			}
			System.Console.WriteLine("Build " + ((success == true) ? "succeeded." : "failed."));
			return ((success == true) ? 0 : 1);
		}
	}
}
