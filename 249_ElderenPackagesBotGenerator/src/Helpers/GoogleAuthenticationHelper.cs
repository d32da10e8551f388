/*
 * Turns a Dialogflow project name and service-account JSON into a Google credential scoped to the
 * Cloud Platform API, after checking that both inputs are present. Missing values are reported as
 * warnings on the common output, and the caller gets null instead of a credential.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Elderen.Packages.BotGenerator.Resources;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Dialogflow.v2;

namespace Elderen.Packages.BotGenerator.Helpers
{
    internal static class GoogleAuthenticationHelper
    {
        
        /// <summary>
        /// Both checks run before returning, so a bot missing both values gets both warnings, the
        /// project warning first, in queue order.
        /// </summary>
        static bool ValidateCredentials(string googleCloudProject, string credentials, string botName)
        {            
            Queue<string> lstWarnings = new Queue<string>();
            if (string.IsNullOrEmpty(googleCloudProject))
            {
                lstWarnings.Enqueue(Messages.FormatMissingProjectDialogflow(botName));
            }
            if (string.IsNullOrEmpty(credentials))
            {
                lstWarnings.Enqueue(Messages.FormatMissingDialogflowCredentials(botName));                
            }
            if (lstWarnings.Count == 0)
            {
                return true;
            }
            while (lstWarnings.Count > 0)
            {
                CommonServices.Output.AddWarningLine(lstWarnings.Dequeue());
            }
            return false;            
        }


        public static GoogleCredential GetCredentials(string googleCloudProject, string serviceAccountCredentials, string botName)
        {
            // A null result means the warnings have already been written, and callers must handle
            // it.
            if (!ValidateCredentials(googleCloudProject, serviceAccountCredentials, botName))
            {
                return null;
            }
            else
            {
                return GoogleCredential.FromJson(serviceAccountCredentials).CreateScoped(DialogflowService.Scope.CloudPlatform);
            }
        }

    }
}
