/*
 * Compiles the C# source file named by the first argument into an in-memory executable and runs
 * that executable's entry point, turning what it returns into this program's exit code. The
 * remaining arguments are scanned twice. Those starting with "-arg:" become the string arguments
 * for the compiled program, and all others are appended to the compiler options. Compile errors
 * and caught exceptions are printed, and the exit code is then -1.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Reflection;
namespace SyriZo
{
//####################################################
class Exec {
   static int Main(string[] args)
   {
      if(args.Length == 0)
      {
         System.Console.WriteLine("Usage: syrizo <sourceName>[<compilerOptions>][-arg:<parameter1> [-arg:<parameter2>]...]");
         System.Console.WriteLine("   sourceName = source file to compile and execute");
         System.Console.WriteLine("   compilerOptions = compiler options (-r:system.dll included by default)");
      System.Console.WriteLine("   parameterN = execution arguments (-arg:arg1 -arg:arg2 -arg:arg3...");
      return -1;      //Return error
      }
      CSharpCodeProvider provider = new CSharpCodeProvider();  //.Net
      ICodeCompiler cscompiler = provider.CreateCompiler();   //.Net
      CompilerParameters comparams = new CompilerParameters();    //.Net
      comparams.GenerateExecutable = true;
      comparams.GenerateInMemory = true;    //In Memory Assembly generation
      // j counts "-arg:" entries in the first pass so the argument array can be sized before the
      // second pass fills it.
      int i, j = 0;
      for (i = 1; i < args.Length; i++)   //Call Arguments
      {
         if(args[i].StartsWith("-arg:"))  //Arguments
         {
            j++;
         }
         else
         {
            // Each option is added with a leading space, so "-r:a.dll -optimize" accumulates as "
            // -r:a.dll -optimize".
            comparams.CompilerOptions = comparams.CompilerOptions + " "+ args[i];
         }
      }
      String[] arguments = null;
      if (j > 0)
      {
         int k = 0;
         arguments = new String[j];
         for (i = 1; i < args.Length; i++)   //Call Arguments
         {
            if (args[i].StartsWith("-arg:"))
            {
               // Strips the five-character "-arg:" prefix, so "-arg:foo" becomes "foo" and a bare
               // "-arg:" becomes an empty string.
               arguments[k++] = args[i].Substring(5, args[i].Length - 5);
            }
         }
      }
      try
      {
      CompilerResults results =  cscompiler.CompileAssemblyFromFile(comparams, args[0]);
      if (results.Errors.Count > 0)
      {
         foreach (CompilerError CompErr in results.Errors)
         {
            System.Console.WriteLine(CompErr.FileName + " - Line:" +
               CompErr.Line.ToString() + " - " + CompErr.ErrorText);
         }
         return -1;
      }
      else
      {
         MethodInfo e = results.CompiledAssembly.EntryPoint;
         object retval = null;
         if (j > 0)
         {
            // The whole array is passed as one parameter, so "-arg:a -arg:b" gives the compiled
            // Main {"a","b"}.
            retval = e.Invoke(null,
               new object[] { arguments });
         }
         else
         {
            // An entry point that declares a parameter gets an empty string array, while a
            // parameterless one gets null.
            retval = e.Invoke(null,
               e.GetParameters().Length > 0 ? new object[] { new String[0] } : null);
         }
         // A void entry point yields null, which maps to 0. A non-int return value makes the cast
         // throw, and the catch below then returns -1.
         if(retval != null)
            return (int)retval;
         else return 0;
      }
      }
      catch(Exception exp)
      {
         if (exp.InnerException == null)
         {
            System.Console.WriteLine(exp.Message);
         }
         // Walks the whole InnerException chain, printing each message. The outermost message is
         // printed only when it has no inner exception.
         for(;exp.InnerException != null;)
         {
            exp = exp.InnerException;
            System.Console.WriteLine(exp.Message);
         }
         return -1;
      }
   }

   }     //Class
} //Namespace
