/*
 * Runs the suites and standalone tests described by a RunnerExecutionData and builds one
 * GenericExecutionResult, rewriting it to the target results file after each suite and each
 * standalone test. Execute handles suites first and standalone tests after. RunSuite runs an
 * optional set-up procedure, every iteration of each test with retries, then an optional
 * tear-down. RunTest picks RunUnitTest, RunWebTest or RunRestTest by test type. Each of those
 * seeds the session store under the shared session name with a blank result, calls the test
 * object's execute method through ClassLoader, and parses the result back from that store, so
 * tests must run one at a time.
 */
using Evvidex.BelteRo.Common.Execution;
using Evvidex.BelteRo.Common.Misc;
using Evvidex.BelteRo.Common.Results;
using Evvidex.BelteRo.Common.Results.Generic;
using Evvidex.BelteRo.Common.Utils;
using Evvidex.BelteRo.Mock;
using GeneXus.Metadata;
using GeneXus.Programs.beltero;
using System;
using System.Threading.Tasks;

namespace DotNetRunner
{
    public class Execution
    {
        /// <summary>
        /// Supplies the suites, standalone tests, web and REST settings, KB namespace and results
        /// file path used by every method below.
        /// </summary>
        private RunnerExecutionData executionData;
        /// <summary>
        /// Serves as both the session name and the key of the session store that each test's result
        /// is read from.
        /// </summary>
        private string sessionName = String.Empty;

        public Execution(RunnerExecutionData executionData, string session)
        {
            this.executionData = executionData;
            this.sessionName = session;
        }

        /// <summary>
        /// Runs everything in order and returns the result with End set. The caller is expected to
        /// save that final version, because End is not written to the file here.
        /// </summary>
        internal GenericExecutionResult Execute()
        {
            GenericExecutionResult result = new GenericExecutionResult();
            result.Name = "DotNet tests execution";
            result.WebSettings = executionData.WebSettings;
            result.RestSettings = executionData.RestSettings;
            result.Start = DateTime.Now;
            // Writes the still-empty result at once, so the results file exists before the first
            // suite starts.
            XmlUtils.SaveToFile(result, executionData.TargetResultsFile);

            // Once a suite ends in ERROR or FAIL without ContinueOnError, this makes every later
            // suite be recorded as skipped. The standalone tests below still run.
            bool stopExecution = false;
            foreach (Suite suite in executionData.Suites)
            {
                if (stopExecution)
                {
                    // A skipped suite is only recorded and printed. None of its tests, set-up or
                    // tear-down is run.
                    GenericSuiteResult suiteResult = GenericSuiteResult.SkippedSuiteResult(suite);
                    result.SuiteResults.Add(suiteResult);
                    XmlUtils.SaveToFile(result, executionData.TargetResultsFile);
                    Console.WriteLine("=> Suite " + suite.Name + " skipped");
                    Console.WriteLine("---------------------------------------");
                    foreach (GenericTestResult genericTestResult in suiteResult.TestResults)
                    {
                        Console.WriteLine("-> Test " + genericTestResult.Name + " skipped");
                        Console.WriteLine("---------------------------------------");
                    }
                    Console.WriteLine("---------------------------------------");
                }
                else
                {
                    GenericSuiteResult suiteResult = RunSuite(suite);
                    // Only the last attempt is kept. For example, with RetriesOnError of 2 and
                    // every run failing, the suite runs three times and RetriesMade ends at 2.
                    uint retriesMade = 0;
                    while (retriesMade < suite.RetriesOnError &&
                           (suiteResult.Result == Enums.ResultType.ERROR ||
                            suiteResult.Result == Enums.ResultType.FAIL))
                    {
                        retriesMade++;
                        Console.WriteLine($"Retrying suite {suite.Name}. Attempt {retriesMade} of {suite.RetriesOnError}");
                        suiteResult = RunSuite(suite);
                    }

                    suiteResult.RetriesMade = retriesMade;
                    result.SuiteResults.Add(suiteResult);
                    XmlUtils.SaveToFile(result, executionData.TargetResultsFile);
                    // ContinueOnError was copied from the suite in RunSuite. A failure that
                    // survives all retries stops the remaining suites only when it is false.
                    if (!suiteResult.ContinueOnError)
                    {
                        if (suiteResult.Result == Enums.ResultType.ERROR || suiteResult.Result == Enums.ResultType.FAIL)
                        {
                            stopExecution = true;
                        }
                    }
                }
            }

            // Standalone tests run one by one with no retries or iterations. A failure never stops
            // the ones after it.
            foreach (Test test in executionData.Tests)
            {
                result.TestResults.Add(RunTest(test));
                XmlUtils.SaveToFile(result, executionData.TargetResultsFile);
            }

            result.End = DateTime.Now;
            return result;
        }

        /// <summary>
        /// Any exception from set-up, the test loop or tear-down ends the suite at once with ERROR.
        /// Test results added before the exception are kept.
        /// </summary>
        private GenericSuiteResult RunSuite(Suite suite)
        {
            GenericSuiteResult result = new GenericSuiteResult()
            {
                Name = suite.Name,
                Start = DateTime.Now,
                ContinueOnError = suite.ContinueOnError,
                RetriesOnError = suite.RetriesOnError,
                SetUpObjectName = suite.SetUpObjectName,
                TearDownObjectName = suite.TearDownObjectName
            };

            try
            {
                Console.WriteLine("STARTING Suite " + suite.Name + "...");
                Console.WriteLine("-----------------------------------");
                Console.WriteLine("-----------------------------------");

                if (!string.IsNullOrEmpty(suite.SetUpObjectName))
                {
                    Console.WriteLine("STARTING set up object " + suite.SetUpObjectName + " for suite " + suite.Name + "...");
                    RunProcedure(suite.SetUpObjectName);
                    Console.WriteLine("ENDED set up: OK");
                }

                // This flag is local to the suite, so a stop here never affects other suites.
                bool stopExecution = false;
                foreach (Test test in suite.Tests)
                {
                    bool passedAll = true;
                    // Each iteration adds one entry to TestResults. A test with zero Iterations
                    // adds nothing.
                    for (uint iteration = 1; iteration <= test.Iterations; iteration++)
                    {
                        if (stopExecution)
                        {
                            // After a stop, each remaining iteration of this test and of every
                            // later test in the suite adds its own skipped entry.
                            GenericTestResult skippedTestRes = GenericTestResult.SkippedTestResult(test);
                            result.TestResults.Add(skippedTestRes);
                        }
                        else
                        {
                            int retriesMade = 0;
                            GenericTestResult testResult = null;
                            Task<GenericTestResult> task = null;
                            // The test runs on a thread-pool task, but Result blocks until it
                            // finishes, so tests still run one after another. An exception from
                            // RunTest arrives wrapped in an AggregateException and ends the suite
                            // through the catch.
                            task = Task.Factory.StartNew(() => RunTest(test));
                            testResult = task.Result;
                                
                            // Retries apply to each iteration on its own. Only the result of the
                            // last attempt is stored.
                            while (retriesMade < test.RetriesOnError &&
                                   (testResult.Result == Enums.ResultType.ERROR || testResult.Result == Enums.ResultType.FAIL))
                            {
                                Console.WriteLine($"Retrying test {test.Name}. Attempt {retriesMade + 1} of {test.RetriesOnError}");
                                // Each retry result takes over the previous attempt's RetriesMade
                                // and adds one, so two retries add 2 to whatever the first attempt
                                // reported.
                                var previousRetries = testResult.RetriesMade;
                                task = Task.Factory.StartNew(() => RunTest(test));
                                testResult = task.Result;
                                testResult.RetriesMade = previousRetries;
                                testResult.RetriesMade++;
                                retriesMade++;
                            }

                            // Only SUCCESS or WARNING count as passing. Because of the &=, one
                            // failed iteration marks the whole test as failed for the rest of its
                            // iterations.
                            passedAll &= (testResult.Result == Enums.ResultType.SUCCESS || testResult.Result == Enums.ResultType.WARNING);
                            if (!test.ContinueOnError && !passedAll)
                            {
                                stopExecution = true;
                            }
                            // The failing iteration's own result is still recorded before any
                            // skipping starts.
                            result.TestResults.Add(testResult);
                        }
                    }
                }

                // Tear-down runs whenever the tests finish without throwing, even if some failed.
                // It is not reached when set-up or a test throws.
                if (!string.IsNullOrEmpty(suite.TearDownObjectName))
                {
                    Console.WriteLine("STARTING tear down object " + suite.TearDownObjectName + " for suite " + suite.Name + "...");
                    RunProcedure(suite.TearDownObjectName);
                    Console.WriteLine("ENDED tear down: OK");
                }

                // This runs only on the normal path. The catch sets ERROR directly instead.
                result.UpdateResult();
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: executing test suite " + suite.Name + ". " + ex.Message);
                LogExceptionDetails(ex);
                result.Result = Enums.ResultType.ERROR;
                result.ErrorMsg = ex.Message;
                result.ErrorStack = ex.StackTrace;
            }
            finally
            {
                Console.WriteLine($"ENDED suite {suite.Name}. Result: {result.Result}");
                result.End = DateTime.Now;
            }

            return result;
        }

        /// <summary>
        /// The unit branch also passes the test's mock file. Any other type throws, and that
        /// exception ends the calling suite with ERROR.
        /// </summary>
        private GenericTestResult RunTest(Test test)
        {
            switch (test.TestType)
            {
                case Enums.TestType.Unit:
                    return RunUnitTest(test.Name, test.MockFile);
                case Enums.TestType.WebUI:
                    return RunWebTest(test.Name);
                case Enums.TestType.RestAPI:
                    return RunRestTest(test.Name);
                default:
                    throw new Exception(string.Format("Invalid test {0} of type {1}", test.Name, test.TestType));
            }
        }

        private GenericTestResult RunRestTest(string name)
        {
            GenericTestResult result = new GenericTestResult()
            {
                TestType = Enums.TestType.RestAPI                
            };
            // These values stay in place until real times are taken. A failure before testStart is
            // set leaves elapsed time measured from DateTime.MinValue.
            DateTime testStart = DateTime.MinValue;
            DateTime testEnd = DateTime.MaxValue;
            try
            {
                // Seeds the session store with a blank REST result. The same key is parsed back
                // once the test has run.
                XmlUtils.SaveAsSession(sessionName, result, sessionName);
                testStart = DateTime.Now;

                Uri uri = new Uri(executionData.RestSettings.BaseURL);
                SdtRestSettings settings = new SdtRestSettings()
                {
                    gxTpr_Host = uri.Host,
                    gxTpr_Secure = uri.Scheme == "https",
                    gxTpr_Port = (short)uri.Port,
                    gxTpr_Baseurl = uri.AbsolutePath
                };

                Console.WriteLine("STARTING REST test " + name + " with url " + executionData.RestSettings.BaseURL + " ...");
                // Loads the test object by its lowercased name within the KB namespace and calls
                // its execute method, passing the REST settings as the only argument.
                ClassLoader.Execute(name.ToLower(), executionData.KBNamespace, name.ToLower(), new object[] { }, "execute", new object[] { settings });
                testEnd = DateTime.Now;
                
                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.UpdateResult();
            }
            catch (Exception ex)
            {
                testEnd = DateTime.Now;
                Console.WriteLine("error: executing REST test " + name + ". " + ex.Message);
                LogExceptionDetails(ex);
                // Re-reads the session store so that anything recorded before the exception is
                // kept, then forces the result to ERROR.
                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.Result = Enums.ResultType.ERROR;
                result.ErrorMsg = ex.Message;
                result.ErrorStack = ex.StackTrace;
            }
            finally
            {
                // The name and timings are always overwritten here, whatever the parsed result
                // contained.
                result.Name = name;
                result.Start = testStart;
                result.End = testEnd;
                result.ElapsedTime = (long)(testEnd - testStart).TotalMilliseconds;
                Console.WriteLine($"ENDED REST test {name}. Result: {result.Result}. Elapsed: {result.ElapsedTime} ms");
                Console.WriteLine("--------------------");
            }

            return result;
        }

        private GenericTestResult RunUnitTest(string name, string mockFile)
        {
            GenericTestResult result = new GenericTestResult()
            {
                TestType = Enums.TestType.Unit                
            };
            DateTime testStart = DateTime.MinValue;
            DateTime testEnd = DateTime.MaxValue;
            try
            {
                XmlUtils.SaveAsSession(sessionName, result, sessionName);

                // The mock store is given a context when the record-flag file exists or the test
                // names a mock file. The same check in finally ends that context.
                if (System.IO.File.Exists(Constants.MockRecFlagFileName) || !string.IsNullOrEmpty(mockFile))
                {
                    MockStore.GetInstance().SetContext(name, mockFile);
                }
                // Object mocking is turned on for this test only. The finally block turns it off
                // so it never carries into the next test.
                Evvidex.BelteRo.ObjectMock.Mock.GetInstance().Enable(executionData.KBNamespace, name);

                testStart = DateTime.Now;
                Console.WriteLine("STARTING unit test " + name + "...");
                ClassLoader.Execute(name.ToLower(), executionData.KBNamespace, name.ToLower(), new object[] { }, "execute", new object[] { });
                testEnd = DateTime.Now;

                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.UpdateResult();
            }
            catch (Exception ex)
            {
                testEnd = DateTime.Now;
                Console.WriteLine("error: executing unit test " + name + ". " + ex.Message);
                LogExceptionDetails(ex);
                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.Result = Enums.ResultType.ERROR;
                result.ErrorMsg = ex.Message;
                result.ErrorStack = ex.StackTrace;
            }
            finally
            {
                result.Name = name;
                result.Start = testStart;
                result.End = testEnd;
                result.ElapsedTime = (long)(testEnd - testStart).TotalMilliseconds;

                Console.WriteLine($"ENDED unit test {name}. Result: {result.Result}. Elapsed: {result.ElapsedTime} ms");
                Console.WriteLine("--------------------");

                if (System.IO.File.Exists(Constants.MockRecFlagFileName) || !string.IsNullOrEmpty(mockFile))
                {
                    MockStore.GetInstance().TestExecutionEnded();
                }
                Evvidex.BelteRo.ObjectMock.Mock.GetInstance().Disable();
            }

            return result;
        }

        private GenericTestResult RunWebTest(string name)
        {
            GenericTestResult result = new GenericTestResult()
            {
                TestType = Enums.TestType.WebUI,
                Browser = executionData.WebSettings.Browser.ToString()
            };
            DateTime testStart = DateTime.MinValue;
            DateTime testEnd = DateTime.MaxValue;
            // The driver is created outside the try so that finally can always call silentend on
            // it.
            SdtWebdriver driver = new SdtWebdriver();
            try
            {
                XmlUtils.SaveAsSession(sessionName, result, sessionName);

                driver.setloglevel(executionData.WebSettings.LogLevel.ToString());
                // Points the driver's XML reporter at the session name, the same key the result is
                // parsed from after execution.
                driver.setxmlreporterfilepath(sessionName);
                driver.setbaseurl(executionData.WebSettings.BaseURL);
                driver.setfileuploadbasepath(executionData.WebSettings.FileUploadBasePath);
                driver.setverifystopsexecution(executionData.WebSettings.VerifyStopsExecution);
                driver.setarguments(executionData.WebSettings.Arguments);
                driver.setscreenshotmode(executionData.WebSettings.ScreenshotMode.ToString());
                driver.sethtmlmode(executionData.WebSettings.HtmlMode.ToString());
                driver.setbrowser(executionData.WebSettings.Browser.ToString());
                driver.setfullpagescreenshot(executionData.WebSettings.FullPageScreenshot);

                testStart = DateTime.Now;
                Console.WriteLine("STARTING Web UI test " + name + "...");
                // Passes the configured driver as the test's only argument.
                ClassLoader.Execute(name.ToLower(), executionData.KBNamespace, name.ToLower(), new object[] { }, "execute", new object[] { driver });
                testEnd = DateTime.Now;

                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.UpdateResult();
            }
            catch (Exception ex)
            {
                testEnd = DateTime.Now;
                Console.WriteLine("error: executing web UI test " + name + ". " + ex.Message);
                LogExceptionDetails(ex);
                result = TestResultsReader.ReadFromXmlString(XmlUtils.ReadRootNode(sessionName).InnerText);
                result.Result = Enums.ResultType.ERROR;
                result.ErrorMsg = ex.Message;
                result.ErrorStack = ex.StackTrace;
            }
            finally
            {
                result.Name = name;
                result.Start = testStart;
                result.End = testEnd;
                result.ElapsedTime = (long)(testEnd - testStart).TotalMilliseconds;
                driver.silentend();

                Console.WriteLine($"ENDED Web UI test {name}. Result: {result.Result}. Elapsed: {result.ElapsedTime} ms");
                Console.WriteLine("--------------------");
            }

            return result;
        }

        /// <summary>
        /// Builds the procedure's class name by lowercasing the name and prefixing its last segment
        /// with "a". For example, "SetUp" becomes "asetup", and "Tools.InitDb" becomes
        /// "tools.ainitdb".
        /// </summary>
        private void RunProcedure(string name)
        {
            name = name.ToLower();
            if (name.Contains("."))
            {
                string[] segments = name.Split('.');
                segments[segments.Length - 1] = "a" + segments[segments.Length - 1];
                name = String.Join(".", segments);
            }
            else
            {
                name = "a" + name;
            }
            ClassLoader.Execute(name, executionData.KBNamespace, name, new object[] { }, "execute", new object[] { });
        }

        /// <summary>
        /// Prints the exception's type, then the message, type and stack of up to five nested inner
        /// exceptions. The top-level message has already been printed by the caller. Any error
        /// while logging is printed and swallowed.
        /// </summary>
        private void LogExceptionDetails(Exception ex)
        {
            try
            {
                Console.WriteLine("Error type: " + ex.GetType().FullName);
                for (int i = 0; ex.InnerException != null && i < 5; i++)
                {
                    ex = ex.InnerException;
                    Console.WriteLine("Inner exception details:");
                    Console.WriteLine("Message: " + ex.Message);
                    Console.WriteLine("Type: " + ex.GetType().FullName);
                    Console.WriteLine("Stack trace: " + ex.StackTrace);
                    Console.WriteLine("-----------");
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine("error: logging exception: " + exc.Message);
            }
        }
    }
}
