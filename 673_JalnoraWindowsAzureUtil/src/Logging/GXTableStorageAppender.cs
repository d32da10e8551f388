/*
 * Log4net appender that writes each logging event as a row in an Azure table. ActivateOptions runs
 * Initialize, which builds the table client from the diagnostics connection string and derives a
 * valid table name; both fields must be set before Append runs. Append converts the event through
 * DataEvent.FromLoggingEvent and saves it asynchronously.
 */
using Jalnora.Windows.Azure.Util.Data;
using log4net.Core;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.ServiceRuntime;
using Microsoft.WindowsAzure.StorageClient;
using System;
using System.Data.Services.Client;

namespace Jalnora.Windows.Azure.Util.Logging
{
    public class GXTableStorageAppender : log4net.Appender.AppenderSkeleton
    {
        private const string TABLE_TEMPLATE = "Log4Net{0}";
        private CloudTableClient mTableClient;
        /// <summary>
        /// Set once in Initialize from the configured service name, after FixTableName cleanup.
        /// </summary>
        private string TABLE_NAME;

        public override void ActivateOptions()
        {
            base.ActivateOptions();
            Initialize();
        }

        private void Initialize()
        {
            string diagString = RoleEnvironment.GetConfigurationSettingValue("Microsoft.WindowsAzure.Plugins.Diagnostics.ConnectionString");
            // Assumes the first three segments are protocol, account name and key, in that order.
            string[] parts = diagString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            string protocol = parts[0].Substring(parts[0].IndexOf("=") + 1);
            string account = parts[1].Substring(parts[1].IndexOf("=") + 1);
            // Only the text up to the first '=' is cut off, so trailing '=' padding in the key
            // stays intact.
            string key = parts[2].Substring(parts[2].IndexOf("=") + 1);

            StorageCredentialsAccountAndKey credentials = new StorageCredentialsAccountAndKey(account, key);
            // HTTPS endpoints are used only when the protocol value equals https, ignoring case.
            CloudStorageAccount storageAccount = new CloudStorageAccount(credentials, (protocol.ToLower() == "https"));

            mTableClient = storageAccount.CreateCloudTableClient();
            
            //fix the table name
            string azureServiceName = RoleEnvironment.GetConfigurationSettingValue("GXAzureServiceName");
            TABLE_NAME = FixTableName(string.Format(TABLE_TEMPLATE, azureServiceName));
            mTableClient.CreateTableIfNotExist(TABLE_NAME);
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            // A new context is created for every event rather than shared across calls.
            TableServiceContext context = mTableClient.GetDataServiceContext();
            DataEvent dataEvent = DataEvent.FromLoggingEvent(loggingEvent);
            context.AddObject(TABLE_NAME, dataEvent);

            // The save runs asynchronously with retries and the callback discards the outcome, so
            // Append returns without waiting and failures are not reported.
            context.BeginSaveChangesWithRetries(SaveChangesOptions.ContinueOnError, (ar) =>
            {
                //ignore
            }, null);
        }
       
        /// <summary>
        /// Truncates to 63 characters and returns the name if it matches the table-name pattern.
        /// Otherwise it strips every non-alphanumeric character and checks again, so Log4Netmy-svc
        /// becomes Log4Netmysvc.
        /// </summary>
        private string FixTableName(string tablename)
        {
            //check maximum length
            if (tablename.Length > 63)
            {
                tablename = tablename.Substring(0, 63);
            }

            //if we pass the regular expression then we succedded
            string regex = "^[A-Za-z][A-Za-z0-9]{2,62}$";
            System.Text.RegularExpressions.Match match = new System.Text.RegularExpressions.Regex(regex).Match(tablename);
            if (match.Success) return tablename;

            //keep only the characters allowed in a table name
            string newTableName = string.Empty;
            string regex2 = "[A-Za-z0-9]";
            for (int i = 0; i < tablename.Length; i++)
            {
                char c = tablename[i];
                if (new System.Text.RegularExpressions.Regex(regex2).IsMatch(c.ToString()))
                {
                    newTableName += c;
                }
            }

            return FixTableName(newTableName);
        }

    }
}
