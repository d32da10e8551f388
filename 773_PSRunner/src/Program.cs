/*
 * Runs the PowerShell command named by the first argument, passing the rest as positional
 * arguments, in a local runspace that is closed on exit. Errors print their message; the exit code
 * is 0 on success, 1 by default, and 2 to 5 for certain HRESULT texts in the message.
 */
using System;
using System.Management.Automation.Runspaces;

namespace PSRunner
{
    class Program
    {
        static void Main(string[] args)
        {
            // Starts at failure so any path that skips the success line leaves 1.
            Environment.ExitCode = 1;

            Runspace runspace = RunspaceFactory.CreateRunspace();

            runspace.Open();

            try
            {
                try
                {
                    if (args.Length == 0)
                    {
                        throw new ArgumentNullException("cmdlet is required");
                    }

                    string cmd = args[0];
                    System.Management.Automation.PowerShell ps = System.Management.Automation.PowerShell.Create();

                    //specify the runspace
                    ps.Runspace = runspace;

                    //Add your command to it
                    ps.AddCommand(cmd);
                    // args[1] onward become positional arguments in order.
                    for (int i = 1; i <= args.Length - 1; i++)
                    {
                        ps.AddArgument(args[i]);
                    }
                    ps.Invoke();

                    // Only the first error record is rethrown, so the catch maps it like any other
                    // exception.
                    if (ps.HadErrors && (null != ps.Streams.Error[0]) && null != ps.Streams.Error[0].Exception)
                    {
                        throw ps.Streams.Error[0].Exception;
                    }

                    Environment.ExitCode = 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);

                    // First match wins; other messages keep exit code 1.
                    if (ex.Message.Contains("HRESULT: 0x800B0109"))
                        Environment.ExitCode = 2;

                    else if (ex.Message.Contains("HRESULT: 0x80073CFB"))
                        Environment.ExitCode = 3;

                    else if (ex.Message.Contains("HRESULT: 0x80073CF9"))
                        Environment.ExitCode = 4;

                    else if (ex.Message.Contains("HRESULT: 0x80073CFF"))
                        Environment.ExitCode = 5;

                }
            }
            finally
            {
                // Runs even if the catch throws.
                runspace.Close();
            }
        }
    }
}
