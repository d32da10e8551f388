/*
 * Reads one publish profile entry from an XML node into a settings object; Get fills the profile,
 * method, URL and credentials, and leaves ProcessFullPath and LocalPath for callers to set.
 */
using System;

namespace EldeRen.AzureDeploy.Tasks.Helpers
{
    internal class PublishSettings
    {
        public string ProfileName { get; set; }
        public Method PublishMethod { get; set; }
        public string PublishUrl { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DeploySite { get; set; }
        public string ProcessFullPath { get; set; }
        public string LocalPath { get; set; }
        public static PublishSettings Get(System.Xml.XmlNode node)
        {
            PublishSettings settings = new PublishSettings();
            settings.ProfileName = node.Attributes["profileName"].Value;
            // Enum.Parse is case-sensitive here, so publishMethod must be exactly MSDeploy, FTP or
            // ZipDeploy, or an ArgumentException is thrown; a missing required attribute makes the
            // indexer return null, and .Value then throws.
            settings.PublishMethod = (Method)Enum.Parse(typeof(Method), node.Attributes["publishMethod"].Value);
            settings.PublishUrl = node.Attributes["publishUrl"].Value;
            settings.Username = node.Attributes["userName"].Value;
            settings.Password = node.Attributes["userPWD"].Value;
            // msdeploySite is optional, and DeploySite stays null without it.
            if (node.Attributes["msdeploySite"] != null)
            {
                settings.DeploySite = node.Attributes["msdeploySite"].Value;
            }
            return settings;
        }

        public enum Method
        {
            MSDeploy, FTP, ZipDeploy
        }
    }
}
