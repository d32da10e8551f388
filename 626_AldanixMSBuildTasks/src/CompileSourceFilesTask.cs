/*
 * Compiles the generated sources of the knowledge base's target model by running external build
 * programs in the model's environment folder. InternalExecute chooses a path from the generator
 * type. .NET-family generators run each bld*.cs script through syriZo.exe, and Java-family
 * generators run the Gradle wrapper's compileJava. Both paths go through CallProgram, which starts
 * the process, optionally forwards its output to the build log, waits for it to end and returns
 * its exit code. A step succeeds only when that exit code is zero.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Aldanix.MSBuild.Tasks
{
    public class CompileSourceFilesTask : BaseJalnoraTask
    {
        protected override string Label
        {
            get { return "Compile"; }
        }
    	
        protected override bool InternalExecute()
        {
            bool bSuccess = false;

            KBModel targetModel = GetTargetModel();

            if (targetModel != null)
            {
                // Generator types not listed below match no case, so bSuccess stays false and the
                // task fails without logging a specific error.
                switch(GetGeneratorType(targetModel))
                {
                    case GeneratorType.NET:
                    case GeneratorType.NetCore:
                    case GeneratorType.NATIVE_CS_ANDROID:
                        bSuccess = ExecuteNet(targetModel);
                        break;
                    case GeneratorType.Java:
                    case GeneratorType.MAVEN_ANDROID:
                        bSuccess = ExecuteJava(targetModel);
                        break;
            	}
            }
            else
                Log.LogError("KB is not open");

            return bSuccess;
        }

        private bool ExecuteJava(KBModel targetModel)
        {
            string env = GetEnvFullPath(targetModel);
            // Output is redirected only for Gradle: its stdout lines reach the log as messages and
            // its stderr lines as errors.
            return (CallProgram(env, true, Path.Combine(env, "gradlew.bat"), "compileJava") == 0);
        }

        private bool ExecuteNet(KBModel targetModel)
        {
            // Every bld*.cs script in the environment folder is run through syriZo with the
            // generator's compiler path passed as an argument.
            string env = GetEnvFullPath(targetModel);

            string csc = GetExePath(targetModel.GetAs<BeldeLia>().Generator, "Compiler");

            // Starts true and is ANDed with each script's result, so every script still runs after
            // one fails, and a folder with no bld*.cs files counts as success.
            bool bSuccess = true;
            foreach (string script in Directory.GetFiles(env, "bld*.cs"))
            {
                // Directory.GetFiles returns full paths, so the script path is quoted first,
                // followed by the fixed reference and the compiler location. An empty csc gives
                // -arg:csc="".
                string args = string.Format("\"{0}\" -r:GxBaseBuilder.dll -arg:csc=\"{1}\"", script, csc);
                bSuccess &= CallProgram(env, false, Path.Combine(env, "syriZo.exe"), args) == 0;
            }

            return bSuccess;
        }

        private int CallProgram(string workingDir, bool redirectOutput, string pgmName, string args)
        {
            // Uses an empty variable map, so the child process inherits this process's environment
            // unchanged.
            return CallProgram(workingDir, new Dictionary<string, string>(), redirectOutput, pgmName, args);
        }

        private int CallProgram(string workingDir, Dictionary<string, string> envVars, bool redirectOutput, string pgmName, string args)
        {
            using (Process proc = new Process())
            {
                ProcessStartInfo pi = proc.StartInfo;
                // If a variable already exists in the inherited environment, the new value is put
                // in front of it with a semicolon, so list-style variables keep their old entries.
                // For example, PATH "A" with value "B" becomes "B;A". Otherwise the variable is
                // added as given.
                foreach (KeyValuePair<string, string> envVar in envVars)
                {
                    string env = envVar.Value;
                    if (proc.StartInfo.EnvironmentVariables.ContainsKey(envVar.Key))
                        proc.StartInfo.EnvironmentVariables[envVar.Key] = envVar.Value + ";" + proc.StartInfo.EnvironmentVariables[envVar.Key];
                    else
                        proc.StartInfo.EnvironmentVariables.Add(envVar.Key, env);
                }
                pi.WorkingDirectory = workingDir;
                pi.CreateNoWindow = true;
                // UseShellExecute must be false for stream redirection to work and for the
                // EnvironmentVariables changes to reach the started process.
                pi.UseShellExecute = false;
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                pi.RedirectStandardError = redirectOutput;
                pi.RedirectStandardOutput = redirectOutput;
                pi.FileName = pgmName;
                pi.Arguments = args;

                // The handlers are attached before Start, and the asynchronous reads begin only
                // after it. A null Data marks the end of a stream and is skipped.
                if(redirectOutput)
                {
                    proc.OutputDataReceived += (sender, eventArgs) =>
                    {
                        if (eventArgs.Data != null)
                        {
                            Log.LogMessage(eventArgs.Data);
                        }
                    };

                    proc.ErrorDataReceived += (sender, eventArgs) =>
                    {
                        if (eventArgs.Data != null)
                        {
                            Log.LogError(eventArgs.Data);
                        }
                    };
                }

                proc.Start();

                if(redirectOutput)
                {
                    proc.BeginOutputReadLine();
                    proc.BeginErrorReadLine();
                }

                // There is no timeout, so a hung program blocks the build. With redirected output,
                // the parameterless WaitForExit also waits for the asynchronous handlers, so every
                // line is logged before ExitCode is read.
                proc.WaitForExit();

                return proc.ExitCode;
            }
        }

        private GeneratorType GetGeneratorType(KBModel model)
        {
            return model.GetAs<BeldeLia>().Generator.GeneratorType;
        }

        private KBModel GetTargetModel()
        {
            // Returns null only when KB is null, which InternalExecute reports as "KB is not
            // open". The rest of the chain is not checked for null.
            return KB?.DesignModel.Environment.TargetModel;
        }

        private string GetModelFullPath(KBModel model)
        {
            return Path.Combine(model.KB.Location, model.TargetPath);
        }

        private string GetEnvFullPath(KBModel model)
        {
            GeneratorType genType = GetGeneratorType(model);
            // Only Java and NET generators get the \web suffix. For NetCore, NATIVE_CS_ANDROID and
            // MAVEN_ANDROID, the environment folder is the target path itself. The suffix is
            // appended to TargetPath as text before combining, so "Out" becomes "Out\web".
            string webPath = (genType == GeneratorType.Java || genType == GeneratorType.NET) ? "\\web" : "";
            return Path.Combine(model.KB.Location, model.TargetPath + webPath);
        }

        private string GetExePath(GxGenerator env, string propName)
        {
            // Null when the property has no value, and the path then goes into the syriZo
            // arguments as an empty csc value.
            return ((Jalnora.Elderen.Common.CustomTypes.FileType)env.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(propName))?.Location;
        }

    }
}
