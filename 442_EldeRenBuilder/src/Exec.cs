/*
 * Command-line entry point: it reads the main target and optional name/value option pairs, picks a
 * generator number from the working directory, and builds an AssemblyBuilder from them. It then
 * runs either a full developer-menu build or a single-target build. The exit code is 0 on success
 * and 1 on bad usage, failed setup, an exception or a failed build.
 */
using System;
using System.Collections.Specialized;
using System.IO;

namespace EldeRen.Builder
{
   class Exec
   {
      [STAThread]
      static int Main(string[] args)
      {
         Console.WriteLine("EldeRen Java Make v1.0");
         if ((args.Length < 2) || (! args[0].ToLower().Equals("-f")) )
         {
            Console.WriteLine("Usage: JavaBuilder -f main_target [-cp Classpath]");
            return 1;
         }
         ListDictionary parameters = new ListDictionary();
         String mainTarget = args[1];
         // A trailing .mak or .java is stripped, so "main.java" becomes "main".
         if (mainTarget.ToLower().EndsWith(".mak") || mainTarget.ToLower().EndsWith(".java") )
            mainTarget = mainTarget.Substring(0, mainTarget.LastIndexOf('.'));

         short generatorNo = (short) ( (Directory.GetCurrentDirectory().ToLower().EndsWith("\\web")) ?  12: 11);
         short trace = 3;
         // When set, the trace and consoleTrace variables must parse as shorts; a parse failure
         // here is not caught.
         string count = Environment.GetEnvironmentVariable("trace");
         if (count != null)
            trace = short.Parse(count);
         short consoleTrace = 1;
         count = Environment.GetEnvironmentVariable("consoleTrace");
         if (count != null)
            consoleTrace = short.Parse(count);
         
         // Options come in pairs after the target. Keys are upper-cased, a trailing unpaired
         // argument is ignored, and a repeated key makes Add throw.
         for (int i = 2; i < args.Length - 1; i += 2)
         {
            parameters.Add(args[i].ToUpperInvariant(), args[i + 1]);
         }

         if (parameters.Contains("-CP"))
         {
            // Uses /cp:p syntax when the JAVAC option starts with jvc, and -classpath otherwise;
            // the result is stored under the lower-case key "-classpath".
            if (parameters.Contains("JAVAC") && parameters["JAVAC"].ToString().ToLower().StartsWith("jvc"))
               parameters.Add("-classpath", "/cp:p " + parameters["-CP"]);
            else
               parameters.Add("-classpath", "-classpath " + parameters["-CP"]);
         }

         bool isReorg = false;
         if (mainTarget.ToLower().Equals("reorganization"))
         {
            isReorg = true;
         }

         AssemblyBuilder builder = null;
         // A failed setup only prints its message; builder stays null, so the build is skipped and
         // reported as failed.
         try
         {
            builder = new AssemblyBuilder( parameters, generatorNo, consoleTrace, isReorg);
            builder.Monitor.Msg(3, "Target: " + mainTarget + " - Generator: " + generatorNo + " - Trace: " + trace, 1 , -1);
         } 
         catch (Exception e)
         {
            Console.WriteLine(e.Message);
         }
         bool res = false;
         if (builder != null)
         {
            try
            {
               if (mainTarget.ToLower().Equals("developermenu"))
                  res = builder.BuildAllJava("exe");
               else
                  res = builder.Build(mainTarget, "exe");
            }
            catch (Exception e)
            {
               Console.WriteLine(e);
            }
         }
         Console.WriteLine("Build " + (res ? "succeeded." : "failed."));
         if (! res)
            return 1;
         return 0;
      }
   }
}
