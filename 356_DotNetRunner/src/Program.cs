/*
 * Command-line entry point. It reads execution data as JSON from the file named by the first
 * argument and stops with exit code 1 if there are no tests or suites. Otherwise it creates a
 * unique session name, publishes it in an environment variable and runs an Execution. It then
 * saves the final result, including the end time, and deletes any file named after the session. It
 * returns 0 on success and -1 when any exception escapes.
 */
using Evvidex.BelteRo.Common.Execution;
using Evvidex.BelteRo.Common.Misc;
using Evvidex.BelteRo.Common.Utils;
using GeneXus.Utils;
using System;
using System.IO;
using System.Text;

namespace DotNetRunner
{
    public class Program
    {
        public static int Main(string[] args)
        {
            string dataFile = args[0];
            Console.WriteLine("Execution data received " + dataFile + "...");
            try
            {
                RunnerExecutionData executionData = JSONHelper.Deserialize<RunnerExecutionData>(File.ReadAllText(dataFile), Encoding.Default);
                if (executionData.Tests.Count + executionData.Suites.Count == 0)
                {
                    Console.WriteLine("error: nothing to run");
                    return 1;
                }
                // The GUID keeps each run's session name distinct, so concurrent runs do not share
                // a session store.
                string session = String.Format("{0}_{1}", Constants.SessionRunnerPrefix, System.Guid.NewGuid());
                Environment.SetEnvironmentVariable(Constants.SessionIdEnvName, session);
                Execution exec = new Execution(executionData, session);
                XmlUtils.SaveToFile(exec.Execute(), executionData.TargetResultsFile);
                // Removes the file named after the session if it exists. A failed delete is only
                // printed and does not change the exit code.
                if (System.IO.File.Exists(session))
                {
                    try
                    {
                        System.IO.File.Delete(session);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("error: deleting execution data file '" + session + "': " + ex.Message);
                    }
                }
                Console.WriteLine("Execution ended successfully");
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: BelteRoRunner -> " + ex.Message);
                return -1;
            }
        }
    }
}
