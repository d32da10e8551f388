/*
 * Implements a tool window that fetches the current knowledge base's revision RSS feed from the
 * team server, lists each entry, and shows a selected entry's description as HTML. A
 * BackgroundWorker runs ShowItems off the UI thread, which downloads and parses the feed, clears
 * the view, then adds rows. Control updates go through UIServices.Environment so they run on the
 * UI thread. A loader image shows while work runs and is hidden when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using System.Xml;
using System.Web.UI.WebControls;
using ListView = System.Windows.Forms.ListView;
using ListViewItem = System.Windows.Forms.ListViewItem;
using System.Runtime.InteropServices;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	[Guid("7FB0635D-FC21-4f53-A44C-B82C2874059B")]
	public class KBRSSFeed : AbstractToolWindow
	{
		private IContainer components;
		private ListView feedList;
		private WebBrowser feedItemViewer;
		private ColumnHeader title;
		private ColumnHeader author;
		private ColumnHeader date;
		private PictureBox statusPic;
		/// <summary>
		/// Parsed entries build up across fetches and are never removed; new entries are added only
		/// when their Guid is not already present.
		/// </summary>
		private List<RssItem> items = new List<RssItem>();
		/// <summary>
		/// Handle of the loader bitmap: it stays -1 until Load attaches the image, and Disposed
		/// frees it.
		/// </summary>
		int resId = -1;

		public KBRSSFeed()
		{
			InitializeComponent();
			
			ShowItemsAsync();
		}

		public override string ToolName
		{
			get
			{
				return UIServices.KB.CurrentKB.Properties.GetPropertyValueString("RemoteKB") + " rss feed";
			}
			set
			{
				base.ToolName = value;
			}
		}

		public override Icon Icon
		{
			get
			{
				return Images.Feed;
			}
		}

		/// <summary>
		/// Appends new feed entries to items. Any failure is logged and rethrown as "Could not
		/// retrieve feed". The finally block clears the list and viewer on every outcome, so
		/// LoadItems can repopulate the rows from the full items list without duplicating them.
		/// </summary>
		private void GetItems()
		{
			try
			{
				XmlDataSource dataSource = new XmlDataSource();
				string url = BLServices.TeamDevClient.GetServerUrl(UIServices.KB.CurrentKB);
				// Ensures exactly one slash sits between the server URL and the service path.
				if (!url.EndsWith("/"))
					url += "/";
				string serviceUrl = url + "SyndicationService.svc/revisions?kb=" + BLServices.TeamDevClient.GetRemoteKBName(UIServices.KB.CurrentKB);

				UriBuilder uribuilder = new UriBuilder(serviceUrl);
				dataSource.DataFile = uribuilder.Uri.AbsoluteUri;
				dataSource.XPath = "/rss/channel/item";
				XmlDocument doc = dataSource.GetXmlDocument();

				foreach (XmlNode node in doc.SelectNodes("/rss/channel/item"))
				{
					// An item that has a title but no guid carries a message from the service, not
					// a revision, so its title becomes the exception text.
					if (node.SelectSingleNode("guid") == null && node.SelectSingleNode("title") != null)
					{
						throw new GxException(node.SelectSingleNode("title").FirstChild.Value);
					}
					RssItem item = new RssItem();
					item.Id = new Guid(node.SelectSingleNode("guid").FirstChild.Value);
					item.Title = node.SelectSingleNode("title").FirstChild.Value;
					item.Author = node.SelectSingleNode("author").FirstChild.Value;
					item.Description = node.SelectSingleNode("description").FirstChild.Value;
					// Uses the current culture's DateTime.Parse, so a pubDate it cannot read
					// throws and aborts the whole fetch.
					item.PublicationDate = DateTime.Parse(node.SelectSingleNode("pubDate").FirstChild.Value);
					bool exists = false;
					foreach (RssItem it in items)
						if (it.Id == item.Id)
						{
							exists = true;
							break;
						}
					if (!exists)
						items.Add(item);
				}
			}
			catch(Exception e)
			{
                ExceptionManager.LogException(e);
				throw new GxException("Could not retrieve feed", e);
			}
			finally { ClearItems(); }
		}

		/// <summary>
		/// Adds one row per stored entry: the title, then the author and a short date as subitems,
		/// matching the three column headers in order.
		/// </summary>
		private void LoadItems()
		{
			try
			{
				foreach (RssItem item in items)
				{
					ListViewItem viewItem = new ListViewItem();
					viewItem.Tag = item;
					viewItem.Text = item.Title;
					viewItem.SubItems.Add(item.Author);
					viewItem.SubItems.Add(item.PublicationDate.ToShortDateString());
					AddItem(viewItem);
				}
			}
			catch (Exception e)
			{
                ExceptionManager.LogException(e);
				throw new GxException("Could not load items", e);
			}
		}

		/// <summary>
		/// When called off the UI thread, it re-invokes itself on that thread and returns.
		/// </summary>
		private void ClearItems()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((MethodInvoker)ClearItems);
				return;
			}

			feedList.Items.Clear();
			feedItemViewer.DocumentText = string.Empty;
		}

		private delegate void ItemsDelegate(ListViewItem item);

		/// <summary>
		/// Marshals to the UI thread the same way ClearItems does, passing the row as the argument.
		/// </summary>
		private void AddItem(ListViewItem viewItem)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new ItemsDelegate(AddItem), new object[] { viewItem });
				return;
			}
			feedList.Items.Add(viewItem);
		}

		private delegate void StatusDelegate(bool working);

		/// <summary>
		/// DoWork handler: it shows the loader image, then fetches and fills the list. Errors go to
		/// the output pane and the exception manager, so the worker itself completes normally.
		/// </summary>
		private void ShowItems(object sender, DoWorkEventArgs args)
		{
			try
			{
				ChangeStatus(true);
				GetItems();
				LoadItems();
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
				ExceptionManager.HandleException(e);
			}
		}

		private void feedList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			RssItem item = e.Item.Tag as RssItem;
			if (item == null) return;

			// The description is rendered as HTML in the embedded browser.
			feedItemViewer.DocumentText = item.Description;
		}

		private void KBRSSFeed_Load(object sender, EventArgs e)
		{
			ShowItemsAsync();
		}

		/// <summary>
		/// Each call creates a new worker; completion hides the loader image.
		/// </summary>
		private void ShowItemsAsync()
		{
			BackgroundWorker bw = new BackgroundWorker();

			// define the event handlers
			bw.DoWork += new DoWorkEventHandler(ShowItems);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
			bw.RunWorkerAsync();
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ChangeStatus(false);
		}

		/// <summary>
		/// Toggles the loader image, marshalling to the UI thread when needed.
		/// </summary>
		private void ChangeStatus(bool working)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new StatusDelegate(ChangeStatus), new object[] { working });
				return;
			}
			statusPic.Visible = working;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBRSSFeed));
			this.feedList = new System.Windows.Forms.ListView();
			this.title = new System.Windows.Forms.ColumnHeader();
			this.author = new System.Windows.Forms.ColumnHeader();
			this.date = new System.Windows.Forms.ColumnHeader();
			this.feedItemViewer = new System.Windows.Forms.WebBrowser();
			this.statusPic = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
			this.SuspendLayout();
			// 
			// feedList
			// 
			resources.ApplyResources(this.feedList, "feedList");
			this.feedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.title,
            this.author,
            this.date});
			this.feedList.FullRowSelect = true;
			this.feedList.Name = "feedList";
			this.feedList.UseCompatibleStateImageBehavior = false;
			this.feedList.View = System.Windows.Forms.View.Details;
			this.feedList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.feedList_ItemSelectionChanged);
			// 
			// title
			// 
			resources.ApplyResources(this.title, "title");
			// 
			// author
			// 
			resources.ApplyResources(this.author, "author");
			// 
			// date
			// 
			resources.ApplyResources(this.date, "date");
			// 
			// feedItemViewer
			// 
			resources.ApplyResources(this.feedItemViewer, "feedItemViewer");
			this.feedItemViewer.MinimumSize = new System.Drawing.Size(20, 20);
			this.feedItemViewer.Name = "feedItemViewer";
			// 
			// statusPic
			// 
			resources.ApplyResources(this.statusPic, "statusPic");
			this.statusPic.Name = "statusPic";
			this.statusPic.TabStop = false;
			// 
			// KBRSSFeed
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.statusPic);
			this.Controls.Add(this.feedItemViewer);
			this.Controls.Add(this.feedList);
			this.Name = "KBRSSFeed";
			this.Load += new System.EventHandler(this.KBRSSFeed_Load);
			this.Load += attachDisposableResources;
			this.Disposed += detachDisposableResources;
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
			this.ResumeLayout(false);

		}

		private void detachDisposableResources(object sender, EventArgs e)
		{
			GdiHelper.freeLoaderBitmap(resId);
		}

		/// <summary>
		/// The helper returns a pair: the image to show and the id needed to free it later.
		/// </summary>
		private void attachDisposableResources(object sender, EventArgs e)
		{
			var loader = GdiHelper.getLoaderBitmap();
			statusPic.Image = loader.Item1;
			resId = loader.Item2;
		}
	}
}
