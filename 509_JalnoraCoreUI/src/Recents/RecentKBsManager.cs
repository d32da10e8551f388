/*
 * Manages the recent knowledge bases list. The list lives in recentsKBs.xml under the user
 * application data folder and is reread from disk on every GetRecentKBs call. When the current
 * knowledge base changes, an entry is built through a replaceable factory, added and saved if its
 * folder qualifies, and then the start page fragment and the recent menu are rebuilt. Clicking a
 * menu item opens that knowledge base; if it is gone, the user is asked whether to remove it,
 * retry or leave it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Helpers.Templates;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Core.UI.Recents
{
	internal class RecentKBsManager
	{
		private static string m_RecentsKBsXmlPath;
		static char[] barras = { '\\', '/' };
		private static string RecentsKBsXmlPath
		{
			get 
			{
				if (m_RecentsKBsXmlPath == null)
				{  
					m_RecentsKBsXmlPath = Path.Combine(PathHelper.UserAppDataPath, "recentsKBs.xml");
				}
				return m_RecentsKBsXmlPath;
			}
		}

		private static int m_MaxRecentsToSave = 10;
		private static int m_MaxRecentsToGenerate = 5;
		/// <summary>
		/// Default factory: with no knowledge base it returns an empty item, which
		/// RecentKBList.ReadXml then fills from XML; otherwise it uses the knowledge base location
		/// as the path.
		/// </summary>
		private static readonly RecentKBsFactoryHandler recentKBsFactoryHandler = (name, kb) => kb != null ? new RecentKB(name, kb.Location) : new RecentKB();
		private static RecentKBsFactoryHandler m_RecentKBsFactoryHandler = recentKBsFactoryHandler;

		#region Public Methods

		public static IRecentList<IRecentKB> GetRecentKBs()
		{
			RecentKBList l = new RecentKBList(m_MaxRecentsToSave);
			if (File.Exists(RecentsKBsXmlPath))
			{
				try
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					settings.IgnoreWhitespace = true;
					using (XmlReader xReader = XmlReader.Create(RecentsKBsXmlPath, settings))
					{
						l.ReadXml(xReader);
						xReader.Close();
					}
				}
				catch
				{
					// Any read or parse failure, including a malformed date, discards the partial
					// contents and returns an empty list.
					l = new RecentKBList(m_MaxRecentsToSave);
				}
			}
			return l;
		}

		/// <summary>
		/// Replacing the handler changes the concrete item type created here and also when the file
		/// is read back.
		/// </summary>
		public static void SetRecentKBsFactoryHandler(RecentKBsFactoryHandler handler)
		{
			m_RecentKBsFactoryHandler = handler;
		}

		internal static RecentKB CreateRecentItem()
		{
			return m_RecentKBsFactoryHandler(null, null);
		}

		internal static RecentKB CreateRecentItem(KnowledgeBase kb, string name)
		{
			return m_RecentKBsFactoryHandler(name, kb);
		}
			

		public static void OnCurrentKBChanged(KnowledgeBase kb)
		{
			if (kb != null)
			{
				// Falls back to the last folder of the location when the name is null or empty;
				// for example, "C:\KBs\Sales\" yields "Sales".
				string recentKBName = (kb.Name != null && kb.Name != "")? kb.Name: Path.GetFileName(kb.Location.TrimEnd(barras));
				RecentKB recentKB = CreateRecentItem(kb, recentKBName);
				 
				// Only a qualifying folder is recorded, but the start page and menu are refreshed
				// either way.
				if (recentKB != null && recentKB.Exists)
				{
					IRecentList<IRecentKB> recentKBs = RecentKBsManager.GetRecentKBs();
					recentKBs.Add(recentKB);
					SaveRecentKBs(recentKBs);
				}
				 
				UpdateRecentKBsStartPage();
				UpdateRecentKBsMenu();
			}
		}
		#endregion

		#region static Methods
		public static void UpdateRecentKBsStartPage()
		{
			if (!UIServices.IsStartPageAvailable)
				return;
			IStartPageService startPage = UIServices.StartPage;
			if (startPage != null)
			{
				startPage.SetSmartPart("Recent", GenerateRecentsSmartPart());
				startPage.RefreshContents();
			}
		 }

		 public static void UpdateRecentKBsMenu()
		 {
			 IMenuList menuRecentKBs = UIServices.Menu.GetMenuItem(UIPackageGuid.IxroRen, Resources.General.RecentKBs) as IMenuList;

			 if (menuRecentKBs != null)
			 {
				 foreach (ToolbarItem it in menuRecentKBs.Items)
				 {
					 it.ItemClick -= new EventHandler(RecentKBMenuItemClickEvent);
				 }
				 menuRecentKBs.Clear();
				 IAppearance apExit = null;
				 IRecentList<IRecentKB> recentKBs = RecentKBsManager.GetRecentKBs();

				 int i = 1;
				 foreach (IRecentKB recentKB in recentKBs)
				 {
					 string s;
					 // Builds the access-key prefix: items 1 to 9 get "&1" to "&9", item 10 gets
					 // "1&0" so that 0 is its key, and later items get no access key.
					 if (i < 10)
					 {
						 s = "&" + i.ToString();
					 }
					 else if (i == 10)
					 {
						 s = "1&0";
					 }
					 else
					 {
						 s = i.ToString();
					 }
					 s += " ";
					 ToolbarItem item = new ToolbarItem(((IRecentKB)recentKB).Path, s + ((IRecentObject)recentKB).Name, recentKB);
					 item.ItemClick += RecentKBMenuItemClickEvent;
					 // Missing knowledge bases stay listed, in dark red bold, so the click handler
					 // can offer to remove them. One appearance object is shared by all such
					 // items.
					 if (!((IRecentObject)recentKB).Exists)
					 {
						 if (apExit == null)
						 {
							 apExit = new Jalnora.FrameworkDE.Appearance();
							 apExit.FontColor = System.Drawing.Color.DarkRed;
							 apExit.FontBold = true;
						 }
						 menuRecentKBs.AddItem(item, apExit);
					 }
					 else
					 {
						 menuRecentKBs.AddItem(item);
					 }
					 i += 1;
				 }
			 }
		 }
		#endregion
		#region static Event Handlers
		private static void RecentKBMenuItemClickEvent(object sender, EventArgs e)
		{
			ToolbarItem item = sender as ToolbarItem;
			RecentKB theRecentKB = null;

			if (item != null)
			{  
				theRecentKB = item.Tag as RecentKB;
				if (theRecentKB != null)
				{
					bool tryAgain; 
					do 
					{
						tryAgain = false; 
						// Exists is checked again each time the user picks Retry; OK or any other
						// result ends the loop.
						if (theRecentKB.Exists)
						{
							KnowledgeBase currentKB = UIServices.KB.CurrentKB;
							// Opens only when no knowledge base is open or a different location is
							// open, comparing the strings exactly.
							if (currentKB == null || currentKB.Location != theRecentKB.Path)
								Jalnora.Architecture.UI.Framework.Commands.Commands.Core.OpenKnowledgeBase("gx://" + theRecentKB.Path);
						}
						else
						{ 
							using (RemoveFromRecentsConfirmation confirmation = new RemoveFromRecentsConfirmation("KB"))
							{
								confirmation.ShowDialog(UIServices.Environment.MainWindow);
								switch (confirmation.DialogResult)
								{ 
									case DialogResult.OK: // Remove from recents
										// The views are refreshed only when the entry was found
										// and the file was saved.
										if (!RemoveRecentKB(theRecentKB.Path))
											break;
										UpdateRecentKBsStartPage();
										UpdateRecentKBsMenu();
										break;
									case DialogResult.Retry:
										tryAgain = true;
										break;
								} 
							} 
						}
					} while (tryAgain);
				}
			}
		}

		private static bool RemoveRecentKB(string RecentKBPath)
		{
			IRecentList<IRecentKB> recentKBs = RecentKBsManager.GetRecentKBs();
			// Matches the path ignoring case and returns right after removing, so enumeration
			// never continues over the changed list. A false result means no match or a failed
			// save.
			foreach (IRecentKB recentKB in recentKBs)
			{
				if (string.Compare(recentKB.Path, RecentKBPath, true) == 0)
				{
					recentKBs.Remove(recentKB);
					return SaveRecentKBs(recentKBs);
				}
			}
			return false;
		}
		#endregion

		#region static Generic Methods
		public static bool SaveRecentKBs(IRecentList<IRecentKB> recentKBs)
		{
			RecentKBList l;
			// Other IRecentList implementations are copied into a RecentKBList, because only that
			// class writes the file's XML layout.
			if (recentKBs is RecentKBList)
				l = recentKBs as RecentKBList;
			else
			{
				l = new RecentKBList(recentKBs.MaximumItems);
				foreach (IRecentKB recent in recentKBs)
				{
					l.Add(recent);
				}
			}

			try
			{ 
				XmlWriterSettings settings= new XmlWriterSettings();
				settings.Encoding = Encoding.UTF8;
				settings.Indent= true;

				// Overwrites the whole file as indented UTF-8 XML; any exception, such as an
				// unwritable folder, makes the method return false.
				using (XmlWriter xmlWriter = XmlWriter.Create(RecentsKBsXmlPath, settings))
				{
					xmlWriter.WriteStartDocument();
					l.WriteXml(xmlWriter);
					xmlWriter.Close();
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static string GenerateRecentsSmartPart()
     	{
			string sTemplatePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Packages\\RecentsKBs.dkt");

			IRecentList<IRecentKB> recentKBs = GetRecentKBs();
			// Lowers MaximumItems on this freshly loaded copy only; the saved file keeps its own
			// value.
			if (recentKBs.Count > m_MaxRecentsToGenerate)
			{
				recentKBs.MaximumItems = m_MaxRecentsToGenerate;
			}

			Generator.GeneratorParameters parameters = new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters();
			// Without a property table no template runs and an empty fragment is returned.
			if ( parameters.Properties == null )
				return string.Empty;

			// These keys are the names under which the template receives the list and the
			// localized messages.
			parameters.Properties.Add("KBs", recentKBs);
			parameters.Properties.Add("MsgKBNotFound", Messages.CannotFindKBInPath);
			parameters.Properties.Add("MsgKBCulture", Messages.Culture);
			parameters.Properties.Add("RecentsName", Messages.RecentsName);
			parameters.Properties.Add("RecentsFolder", Messages.RecentsFolder);
			parameters.Properties.Add("RecentsLastOpened", Messages.RecentsLastOpened);
			
			List<string> outfiles= null;
			return Generator.GenerateToString(sTemplatePath, parameters, out outfiles);
     	}
		#endregion
	}
}
