/*
 * Runs numbered actions in another assembly that is loaded by name at runtime, without any
 * compile-time reference. It creates a WorkWithPattern instance, calls its GetPackagesActions, and
 * invokes ExecuteAction with the action number and parameter on the result. Every step is repeated
 * on each call, and nothing is cached. Any failure, including each explicit null check, is
 * rethrown as a single generic exception whose message embeds the original error text.
 */
using System;
using System.Reflection;

namespace EldeRen.Extensions.FioriPackages
{
    static class FioriWrapper
    {
        /// <summary>
        /// package id
        /// </summary>
        internal static Guid Id = new Guid("588CDEAB-864B-40AD-A656-D6263D076B85");

        internal static void ExecuteAction(int action)
        {
            // Same as the two-argument form, with a null parameter object.
            ExecuteAction(action, null);
        }

        internal static void ExecuteAction(int action, object parameterObj)
        {
            try
            {
                Assembly assembly = Assembly.Load("EldeRen.Patterns.Fiori, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null");
                if (assembly == null) throw new Exception("ass EldeRen.Patterns.Fiori is null");

                object packageObj = assembly.CreateInstance("EldeRen.Patterns.Fiori.WorkWithPattern");
                if (packageObj == null) throw new Exception("obj EldeRen.Patterns.Fiori.WorkWithPattern is null");

                // Only public instance methods are searched. GetMethod by name alone throws
                // AmbiguousMatchException if the type has several overloads with that name.
                MethodInfo method = packageObj.GetType().GetMethod("GetPackagesActions", BindingFlags.Public | BindingFlags.Instance);
                if (method == null) throw new Exception("method GetPackagesActions is null");

                object packagesActions = method.Invoke(packageObj, new object[] { });
                if (packagesActions == null) throw new Exception("packagesActions is null");

                method = packagesActions.GetType().GetMethod("ExecuteAction", BindingFlags.Public | BindingFlags.Instance);
                if (method == null) throw new Exception("method ExecuteAction is null");

                // The target's parameters must accept an int and an object. Exceptions raised
                // inside the target arrive wrapped in TargetInvocationException.
                method.Invoke(packagesActions, new object[] { action, parameterObj });

            }
            catch (Exception ex)
            {
                string errorMessage = ex.ToString();
                // The original exception survives only as text in this message, with its type,
                // message and stack trace. It is not attached as InnerException.
                throw new Exception("An error ocurred while executing Fiori Tools action (" + errorMessage + ")");
            }
        }


    }
}
