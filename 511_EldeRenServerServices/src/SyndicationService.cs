/*
 * Builds an RSS 2.0 feed describing recent revisions of one version of a hosted knowledge base.
 * The thread culture is set to en-US, and then the business-layer startup, optional authentication
 * and the RSS-enabled setting are checked before the KB and version are resolved. Each revision
 * returned by GetLatestRevisions becomes an item whose HTML body lists that revision's actions.
 * Errors are logged rather than turned into faults, so the client always receives a feed, holding
 * any items added before a failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Syndication;
using System.Text;
using System.Threading;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using NormeTra.Common;
using Jalnora.Common.Tracing;

using GeneXus.Server.Common.Services;
using NormeTra.Common.Catalog;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Resources;


namespace EldeRen.Server.Services
{
    [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
    public class SyndicationService : ISyndicationService
    {
        public Rss20FeedFormatter GetRevisions(string kbName, string versionName)
        {
            // Thread.CurrentThread.CurrentCulture.NumberFormat and CurrentCulture.DateTimeformat set to en-US for backward compatibility
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            // The fixed author and the two fixed categories appear in every response, including
            // disabled and failed ones.
            SyndicationFeed feed = new SyndicationFeed();
            feed.Authors.Add(new SyndicationPerson("http://www.feedauthor.example"));
            feed.Categories.Add(new SyndicationCategory("Teamwork"));
            feed.Categories.Add(new SyndicationCategory("EldeRen Server"));

            List<SyndicationItem> items = new List<SyndicationItem>();
            try
            {
                if (!BLManager.IsBLStarted)
                {
                    throw new GxException(BLManager.BLError);
                }

                // Public rss feed (WEB_CONFIG PublicRSS field is used): any user can request it without being logged
                bool bPublicRss;
                // When PublicRSS is missing or cannot be parsed, TryParse leaves bPublicRss false,
                // so callers must by default be authenticated and hold KB view permission.
                bool.TryParse(ConfigurationManager.AppSettings["PublicRSS"], out bPublicRss);
                if (!bPublicRss)
                {
                    // It is not public, anonymous users can't make this query
                    GXServicesHelper.CheckPermissionsAndAuthenticatedUser(kbName, GeneXus.Server.Common.Services.DorveLiaServices.Security.Permissions.KnowledgeBaseView, ServiceSecurityContext.Current);
                }

                TraceManager.Debug("rss requested");

                // A secure server with RSS disabled returns early with only the disabled message
                // and no items, while the finally block still logs completion.
                if (GXServicesHelper.SecureServer && (!GXServicesHelper.IsRssEnabled()))
                {
                    TraceManager.Debug("Cannot create the feed for kb, rss not enabled ");

                    feed.Description = new TextSyndicationContent(Messages.FeedDisabled);
                    return new Rss20FeedFormatter(feed);
                }

                // An empty kbName yields a feed with no title and no items, and an unknown name
                // gets only a not-hosted description.
                if (!string.IsNullOrEmpty(kbName))
                {
                    if (!KBCatalogService.ContainsName(kbName))
                    {
                        feed.Description = new TextSyndicationContent(Messages.FormatNoHostedKB(kbName));
                    }
                    else
                    {
                        KnowledgeBase kb = GXServicesHelper.GetKB(kbName);

                        KBVersion version = null;
                        // An empty version name, an unknown one or one whose lookup throws falls
                        // back to the trunk version.
                        if (!String.IsNullOrEmpty(versionName))
                        {
                            try { version = KBVersion.Get(kb, versionName); }
                            catch { }
                        }
                        if (version == null)
                            version = KBVersion.GetTrunk(kb);

                        string title = string.Format("Knowledge Base: '{0}' Version: '{1}'", kb.Name, version.Name);

                        feed.Title = new TextSyndicationContent(title);
                        feed.Categories.Add(new SyndicationCategory(kb.Name));
                        feed.Categories.Add(new SyndicationCategory(version.Name));

                        feed.Description = new TextSyndicationContent(String.Format(Messages.FeedDescription, kb.Name, version.Name));

                        // GetLatestRevisions is called with 50 on the model of the resolved
                        // version.
                        foreach (KBVersionRevision revision in KBVersionRevision.GetLatestRevisions(version.Model, 50))
                        {
                            SyndicationItem item = new SyndicationItem();

                            string sTrunk = "";
                            // Revisions of a non-trunk version get a note in the content header
                            // naming the version, HTML-encoded, while trunk revisions get an empty
                            // string.
                            if (!version.IsTrunk)
                                sTrunk = String.Format(Messages.NoTrunk, WebUtility.HtmlEncode(version.Name));

                            // The comment is HTML-encoded for the HTML body, while the title below
                            // uses the raw comment because it is plaintext content.
                            string comment = revision.Comment;
                            if (String.IsNullOrEmpty(comment))
                                comment = Messages.NoComments;
                            else
                                comment = WebUtility.HtmlEncode(comment);

                            StringBuilder content = new StringBuilder(string.Format(Messages.ContentHeader, comment, sTrunk));

                            item.Authors.Add(new SyndicationPerson(revision.RevisionUser.Name));
                            string headerTitle = revision.Comment;
                            if (String.IsNullOrEmpty(headerTitle))
                                headerTitle = Messages.NoTitle;
                            else if (headerTitle.Length > 100)
                                headerTitle = headerTitle.Substring(0, 97) + "...";
                            item.Title = SyndicationContent.CreatePlaintextContent(headerTitle);

                            item.LastUpdatedTime = revision.Timestamp;
                            item.PublishDate     = revision.Timestamp;
                            // The revision Guid gives each item a stable Id that is tied to that
                            // revision.
                            item.Id              = revision.Guid.ToString();

                            foreach(KBRevisionActionData action in GXServicesHelper.GetActionsData(revision, kb, version))
                            {
                                content.AppendFormat("<li>{0} {1}. {2}", WebUtility.HtmlEncode(Convert.ToString(action.ObjectType)), WebUtility.HtmlEncode(Convert.ToString(action.ObjectName)), WebUtility.HtmlEncode(Convert.ToString(action.Operation)));
                                // A timestamp of DateTime.MinValue marks an action without a time,
                                // and such lines omit the " on ..." suffix. Other times use the
                                // en-US date format set at the start.
                                if (action.Timestamp != DateTime.MinValue)
                                {
                                    content.AppendFormat(" on {0}", action.Timestamp.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat));
                                }
                                content.Append("</li>");
                            }
                            // The footer shows the revision user, HTML-encoded, and the long date
                            // and time of the timestamp converted to local time.
                            content.AppendFormat(Messages.ContentFooter, WebUtility.HtmlEncode(revision.RevisionUser.Name), revision.Timestamp.ToLocalTime().ToLongDateString(), revision.Timestamp.ToLocalTime().ToLongTimeString());
                            item.Content = SyndicationContent.CreateHtmlContent(content.ToString());

                            items.Add(item);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so a failure partway through the loop
                // still returns the items already added.
                TraceManager.Error("Error creating the feed for " + kbName, e);
            }
            finally
            {
                TraceManager.Debug("rss finished");
            }
            // Items are assigned after the try block, so even a failed request produces a valid
            // feed.
            feed.Items = items;
            return new Rss20FeedFormatter(feed);
        }
    }
}
