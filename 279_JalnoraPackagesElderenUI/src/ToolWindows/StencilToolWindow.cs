/*
 * A dockable tool window hosts an HTML search page in a WebBrowser and lists the stencils of the
 * current knowledge base model, which the user can open, insert, swap, drag or give a new
 * screenshot. Because ObjectForScripting is this instance, script in the page can call its public
 * methods. A search fills a list of JSON strings, exposed as one array by GetJasonedResults, and
 * LoadResult then asks the page to redraw. A text search matches names, descriptions and authors,
 * while a structural search matches a control layout and turns on swap mode, which selection
 * changes keep in step. The first search waits until the window is visible, and it is run again
 * after a knowledge base opens or a stencil is saved.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	/// <summary>
	/// ComVisible is required for WebBrowser.ObjectForScripting to accept this instance and expose
	/// it to page script.
	/// </summary>
	[ComVisible(true)]
	[Guid("3B068C47-44FA-4832-A229-51975C91ABCC")]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class StencilToolWindow : AbstractToolWindow, ISelectionListener 
	{
		/// <summary>
		/// Data format name under which GetDragToolBoxItem stores the toolbox item in the drag data
		/// object.
		/// </summary>
		public const string FORMAT = "System.Drawing.Design.ToolboxItem";

		private System.ComponentModel.IContainer m_components;
		private ToolTip m_toolTip1;
		private WebBrowser m_webBrowser;
		private GxUltraExplorerBar m_ultraExplorerBar1;
		/// <summary>
		/// One JSON object string per stencil matched by the last search, built by StencilToJason.
		/// </summary>
		private List<string> m_jasonedResults = new List<string>();
		/// <summary>
		/// XML form of the element currently selected in the designer, taken from the composite
		/// selection, and the target of a swap.
		/// </summary>
		private IXPathNavigable m_currentSelectedPIE;
		/// <summary>
		/// True when the selected element's control name equals m_SwapWith, so the page may offer
		/// swapping.
		/// </summary>
		private bool m_AllowSwap;
        private Stencil selectedStencil;
        private string path = "";
        /// <summary>
        /// Control name the last structural search matched against; set to null by a text search,
        /// and it starts empty.
        /// </summary>
        private string m_SwapWith = "";
        /// <summary>
        /// Text of the last text search; a structural search resets it to empty.
        /// </summary>
        private string m_LastSearch = "";

		public string OpenLabel { get; set; }  = "Open";

		public string InsertLabel { get; set; } = "Insert";

		public string SwapLabel { get; set; } = "Swap";
		public string SearchStencilsLabel { get; set; } = "Search stencils";

		public string ServerLabel { get; set; } = "Server:";

		public string KBLabel { get; set; } = "Knowledge Base:";

		public string NoStencilsWereFoundLabel { get; set; } = "No stencils were found";

		public StencilToolWindow()
		{
			InitializeComponent();
			this.Icon = Jalnora.Elderen.Common.Resources.Images.Stencil;
			// Lets page script call this object's public methods, such as GetJasonedResults and
			// OpenStencil.
			m_webBrowser.ObjectForScripting = this;
			
			m_webBrowser.AllowWebBrowserDrop= false;	
			m_ultraExplorerBar1.ImageListSmall = new System.Windows.Forms.ImageList();
			m_ultraExplorerBar1.ImageListSmall.ImageSize = ScreenDPI.DefaultImageSize;
			m_ultraExplorerBar1.ImageListSmall.ColorDepth = ColorDepth.Depth32Bit;
			m_ultraExplorerBar1.ImageSizeSmall = ScreenDPI.DefaultImageSize;
			LoadSearchPageFromFile();
            m_currentSelectedPIE = null;
            // The subscription is keyed by this window's own GUID so that OnSelectChange receives
            // designer selection changes.
            UIServices.TrackSelection.Subscribe(typeof(StencilToolWindow).GUID, this);
			VisibleChanged += VisibleChanged_FirstSearch;
		}

		/// <summary>
		/// Fills the full list once the window first becomes visible, then unhooks itself so later
		/// show and hide cycles do not search again.
		/// </summary>
		private void VisibleChanged_FirstSearch(object sender, EventArgs e)
		{
			if (Visible)
			{
				DoSearch("");
				LoadResult();
				VisibleChanged -= VisibleChanged_FirstSearch;
			}
		}

		[EventSubscription("event://UI/AfterOpenKB")]
		public void KB_KBOpen(object sender, EventArgs e)
		{
			// Removing the handler first keeps it attached at most once when several knowledge
			// bases open while the window is hidden; removing a handler that is not attached does
			// nothing.
			VisibleChanged -= VisibleChanged_FirstSearch;
			if (Visible)
			{
				DoSearch("");
				LoadResult();
			}
			else
			{
				VisibleChanged += VisibleChanged_FirstSearch;
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public virtual void OnObjectSaved(object sender, KBObjectEventArgs args)
		{
			// Save events can arrive off the UI thread, so the call is re-posted with BeginInvoke
			// and the browser is touched only on the UI thread. The list is refreshed only when a
			// stencil was saved and it currently shows the unfiltered list, so a user's filter or
			// swap results are not replaced.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action<object, KBObjectEventArgs>(OnObjectSaved), sender, args);
			}
			else if (args.KBObject.TypeDescriptor.Name == "Stencil" && string.IsNullOrEmpty(m_SwapWith) && string.IsNullOrEmpty(m_LastSearch))
			{
				VisibleChanged -= VisibleChanged_FirstSearch;
				if (Visible)
				{
					DoSearch("");
					LoadResult();
				}
				else
				{
					VisibleChanged += VisibleChanged_FirstSearch;
				}
			}
		}

		public override void Reset()
		{
			LoadSearchPageFromFile();
			base.Reset();
		}

		private string GetSelectedKB()
		{
			return (string)m_webBrowser.Document.InvokeScript("GetSelectedKB");
		}

		/// <summary>
		/// Lowercases the text and splits it on commas, semicolons and spaces, and a stencil
		/// matches when any term is a substring of its name, description or author. For "grid, ana"
		/// the terms are "grid" and "ana", and "GridLayout" matches on the first term; the break
		/// adds it only once. With no current model the result list is empty, but if GetStencils
		/// returns null the method returns early and keeps the previous results and swap state.
		/// </summary>
		public void DoSearch(string text)
		{
			var stencils = new List<Stencil>();
			if (UIServices.KB?.CurrentModel != null)
			{
				IEnumerable<KBObject> all = GetStencils();
				if (all == null) return;
				if (!string.IsNullOrWhiteSpace(text))
				{
					char[] separators = new char[] { ',', ';', ' ' };
					string[] parsed = text.ToLower().Split(separators, StringSplitOptions.RemoveEmptyEntries);

					foreach (Stencil stencil in all)
					{
						foreach (var p in parsed)
						{
                            string author = stencil.GetProperty("StencilAuthor")?.Value as string ?? string.Empty;
							if (stencil.Name.ToLower().Contains(p) ||
								stencil.Description.ToLower().Contains(p) || 
								author.ToLower().Contains(p))
							{
								stencils.Add(stencil);
								break;
							}
						}
					}
				}
				else
				{
					foreach (Stencil stencil in all)
					{
						stencils.Add(stencil);
					}
				}
			}
			// A text search always turns swap mode off.
			m_jasonedResults = stencils.ConvertAll(StencilToJason);
			m_SwapWith = null;
			m_AllowSwap = false;
			m_LastSearch = text;
		}

		private IEnumerable<KBObject> GetStencils()
		{
			return Stencil.GetAll(UIServices.KB.CurrentModel);
		}

		/// <summary>
		/// Keeps a stencil when it has the same number of control kinds as controls and every
		/// (kind, count) pair of controls also appears in the stencil's own controls. For
		/// {Grid:[a,b], Button:[c]} the pairs are (Grid,2) and (Button,1): {Grid:[x,y], Button:[z]}
		/// matches, but {Grid:[x], Button:[z]} does not. A null controls gives an empty list, yet
		/// swap mode is still turned on for elemControlName.
		/// </summary>
		public void DoSearch(string elemControlName, Dictionary<string, List<string>> controls, Func<Stencil, Dictionary<string, List<string>>> getControls)
		{
			IEnumerable<KBObject> all = GetStencils();
			if (all == null) return;
			var stencils = new List<Stencil>();
			if (controls != null)
			{
				foreach (Stencil stencil in all)
				{
					string name = stencil.Name;
					Dictionary<string, List<string>> cs = getControls(stencil);
					List<KeyValuePair<string, int>> cont1size = controls.Select(s => new KeyValuePair<string, int>(s.Key, s.Value.Count)).ToList();
					List<KeyValuePair<string, int>> cont2size = cs.Select(s => new KeyValuePair<string, int>(s.Key, s.Value.Count)).ToList();
					if ((controls.Count == cs.Count) && !cont1size.Except(cont2size).Any())
					{
						stencils.Add(stencil);
					}
				}
			}
			m_jasonedResults = stencils.ConvertAll(StencilToJason);
			m_SwapWith = elemControlName;
			m_AllowSwap = true;
			m_LastSearch = "";
		}

		/// <summary>
		/// Joins the stored objects into a JSON array; with no results the page gets "[]".
		/// </summary>
		public string GetJasonedResults()
		{
			return "[" + string.Join(",", m_jasonedResults) + "]";
		}

		public void LoadSearchPage()
		{
			LoadSearchPageFromFile();
		}

		public void LoadResult()
		{
			m_webBrowser.Document.InvokeScript("LoadResult");
		}

    	public void ClearSearchField()
    	{
			m_webBrowser.Document.InvokeScript("ClearSearchField");
		}

		public void BackToSearchPage() {
			LoadSearchPageFromFile();
		}

		/// <summary>
		/// If the HTML file is missing the browser does not navigate and keeps its current page.
		/// </summary>
		public void LoadSearchPageFromFile()
		{
			path = System.IO.Path.Combine(PathHelper.PackagesPath, "IxroRen", "StencilSearch.html");
			if (System.IO.File.Exists(path))
			{
				m_webBrowser.Navigate(path);
			}
		}

	    public void SetSelectedStencilByReference(string guid)
	    {
            selectedStencil = StencilByReference(guid);
	    }

	    public string GetJasonedSelectedStencil()
	    {
			return StencilToJason(selectedStencil);
	    }

	    /// <summary>
	    /// The reference must be a GUID string, because new Guid throws FormatException for any
	    /// other text; with no current model the result is null.
	    /// </summary>
	    private Stencil StencilByReference(string reference)
	    {
	        KBModel currentModel = UIServices.KB?.CurrentModel;
	        if (currentModel == null)
	        {
	            return null;
	        }
            return Stencil.Get(currentModel, new Guid(reference));
        }

	    /// <summary>
	    /// Builds the JSON object by string concatenation. Name, author and description are
	    /// escaped; the image data URI and the GUID are inserted unescaped, and moreBySameAuthor is
	    /// always an empty array. A null description or name from JsonEscape concatenates as an
	    /// empty string.
	    /// </summary>
	    public string StencilToJason(Stencil stencil)
	    {
	        var name = JsonEscape(stencil.Name);
	        var author = JsonEscape(GetAuthor(stencil));
	        var image = GetImageReference(stencil);
	        var description = JsonEscape(GetDescription(stencil));
	        var guid = stencil.Guid.ToString();
	        var moreBySameAuthor = "[]";

            return "{" +
                        "\"name\":\"" + name + "\"," +
						"\"description\":\"" + description + "\"," +
                        "\"author\":\"" + author + "\"," +
                        "\"moreBySameAuthor\":" + moreBySameAuthor + "," +
                        "\"image\":\"" + image + "\"," +
                        "\"guid\":\"" + guid + "\"" +
                   "}";
        }

		private static string JsonEscape(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}

			var builder = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				switch (c)
				{
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\n': builder.Append("\\n"); break;
					case '\r': builder.Append("\\r"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (c < ' ')
							builder.Append("\\u").Append(((int)c).ToString("x4"));
						else
							builder.Append(c);
						break;
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Returns the first screenshot string, or null when the screenshot list is null or empty.
		/// </summary>
		private string GetImageReference(Stencil stencil)
		{
		    var stencilScreenshots = stencil.StencilLayout.Screenshots;
		    return stencilScreenshots?.FirstOrDefault();
		}

		/// <summary>
		/// A missing or empty author property becomes "Anonymous", while a null stencil gives "".
		/// </summary>
		private string GetAuthor(Stencil stencil)
		{
			if (stencil == null)
			{
				return "";
			}

		    var str = stencil.GetProperty("StencilAuthor")?.Value as string;
			if(string.IsNullOrEmpty(str))
			{
				return "Anonymous";
			}

			return str;
		}

		private string GetDescription(Stencil stencil)
		{
			if (stencil == null)
			{
				return "";
			}

		    var str = stencil.GetProperty("Description")?.Value as string;
			if(string.IsNullOrEmpty(str))
			{
				return "";
			}

			return str;
		}

		/// <summary>
		/// Resolves the GUID through a StencilReference against the current model and opens the
		/// stencil's object version only when it resolves to a Stencil.
		/// </summary>
		public void OpenStencil(string guid)
		{
		    var currentModel = UIServices.KB?.CurrentModel;
		    var stencilReference = new StencilReference(StencilByReference(guid));
		    var stencil = stencilReference?.GetKBObject(UIServices.KB.CurrentModel) as Stencil;
		    OpenDocumentOptions openDocumentOptions = OpenDocumentOptions.ObjectVersion;
			if (stencil != null)
			{
				UIServices.DocumentManager.OpenDocument(stencil, openDocumentOptions);
			}
		}

		/// <summary>
		/// Sends the insert command with the stencil itself as data, because DragDataObject of
		/// InsertStencilToolboxItem returns the wrapped stencil. Does nothing when no command
		/// dispatcher exists.
		/// </summary>
		public void InsertStencil(string guid)
		{
			ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
			if(commandDispatcher == null)
				return;

			commandDispatcher.
				Dispatch(
					Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Patterns.WWD_InsertStencil, 
						new CommandData(GetInsertToolBoxItem(guid).DragDataObject));
		}

		/// <summary>
		/// Sends the swap command with the element selected in the designer and the chosen stencil
		/// as its two data values.
		/// </summary>
		public void SwapStencil(string guid)
		{
			ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
			if(commandDispatcher == null)
				return;
			var stencilReference = new StencilReference(StencilByReference(guid));
			var stencil = stencilReference?.GetKBObject(UIServices.KB.CurrentModel) as Stencil;
			commandDispatcher.Dispatch(
				Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Patterns.WWD_SwapWithStencil,
				new CommandData(m_currentSelectedPIE, stencil));
		}

		/// <summary>
		/// DoDragDrop blocks until the drop ends, so the browser's parent is disabled only for the
		/// drag and re-enabled afterwards.
		/// </summary>
		public void DragStencil(string guid)
		{
			m_webBrowser.Parent.Enabled = false;
			m_ultraExplorerBar1.DoDragDrop(GetDragToolBoxItem(guid), DragDropEffects.Copy | DragDropEffects.Move);
			m_webBrowser.Parent.Enabled = true;
		}

		private IToolboxItem GetInsertToolBoxItem(string guid)
		{
		    var currentModel = UIServices.KB?.CurrentModel;
		    var stencilReference = new StencilReference(StencilByReference(guid));
		    var stencil = stencilReference?.GetKBObject(UIServices.KB.CurrentModel) as Stencil;
			return  new InsertStencilToolboxItem(stencil.Name, stencil, null);
		}

		/// <summary>
		/// The data object carries the toolbox item under FORMAT, the stencil name as text, and the
		/// icon under a format named after its type, which is how SetData(object) keys its data.
		/// </summary>
		private object GetDragToolBoxItem(string guid)
		{		        
			Stencil stencil = new StencilReference(StencilByReference(guid))?.GetKBObject(UIServices.KB.CurrentModel) as Stencil;
			var dataObject = new DataObject(FORMAT, new DragAndDropStencilToolboxItem(stencil));
			dataObject.SetText(stencil.Name);
			dataObject.SetData(GetStencilIcon(stencil));
			return dataObject;
		}

		/// <summary>
		/// Strips a data URI prefix up to ";base64,", so "data:image/png;autogen=false;base64,AAA"
		/// becomes "AAA", then decodes the image into an icon. A missing screenshot or any failure
		/// in decoding falls back to the default 120 by 120 stencil icon.
		/// </summary>
		private System.Drawing.Icon GetStencilIcon(Stencil stencil)
		{
		    try
		    {
		        string imageReference = GetImageReference(stencil);
		        if (string.IsNullOrWhiteSpace(imageReference))
		        {
		            return new Icon(Jalnora.Elderen.Common.Resources.Images.Stencil, 120, 120);
		        }
		        int separator = imageReference.IndexOf(";base64,");
		        if (separator != -1)
		        {
		            imageReference = imageReference.Substring(separator + ";base64,".Length);
		        }
		        using (var stream = BinaryStream.FromBase64String(imageReference).GetStream())
		        {
		            return GdiHelper.ToIcon(Image.FromStream(stream), GdiHelper.TransformOptions.Resize);
		        }
		    }
		    catch
		    {
		        return new Icon(Jalnora.Elderen.Common.Resources.Images.Stencil, 120, 120);
		    }
		}

		/// <summary>
		/// Scales the chosen PNG to a height of 300 and keeps its aspect ratio with integer
		/// division, so an 800 by 600 image becomes 400 by 300. It replaces every screenshot of the
		/// stencil with one PNG data URI, saves the stencil and returns that URI for the page.
		/// Returns "" when the dialog is cancelled or the stencil cannot be found.
		/// </summary>
		public string ChangeScreenshot(string guid)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Title = "Open Image";
			dialog.Filter = "png files (*.png)|*.png";

			if (dialog.ShowDialog() == DialogResult.OK) 
			{
				Image img = Image.FromFile(dialog.FileName);

				int newHeight = 300;
				int newWidth = (newHeight * img.Width) / img.Height;
				Bitmap imageDim = new Bitmap(img, new Size(newWidth, newHeight));
				byte[] bitmapBytes = (byte[])new ImageConverter().ConvertTo(imageDim, typeof(byte[]));
				StencilLayoutPart stencilLayoutPart = StencilByReference(guid)?.StencilLayout;
				if (stencilLayoutPart == null)
				{
					return "";
				}
				stencilLayoutPart.Screenshots = new string[] { "data:image/png;autogen=false;base64," + Convert.ToBase64String(bitmapBytes) };
				stencilLayoutPart.KBObject.Save();
				return stencilLayoutPart.Screenshots[0];
			}

			dialog.Dispose();
			return "";
		}

	    #region Component Designer generated code
		/// <summary>
		/// Designer-generated setup of the tooltip, the browser and the explorer bar; DoDragDrop
		/// starts from the explorer bar.
		/// </summary>
		private void InitializeComponent() 
		{
			this.m_components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StencilToolWindow));
			this.m_toolTip1 = new System.Windows.Forms.ToolTip(this.m_components);
			this.m_webBrowser = new System.Windows.Forms.WebBrowser();
			this.m_ultraExplorerBar1 = new GxUltraExplorerBar();
			this.m_ultraExplorerBar1.BeginInit();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.m_toolTip1.AutoPopDelay = 5000;
			this.m_toolTip1.InitialDelay = 200;
			this.m_toolTip1.ReshowDelay = 100;
			// 
			// webBrowser
			// 
			resources.ApplyResources(this.m_webBrowser, "webBrowser");
			this.m_webBrowser.IsWebBrowserContextMenuEnabled = false;
			this.m_webBrowser.Name = "webBrowser";
			// 
			// ultraExplorerBar1
			// 
			this.m_ultraExplorerBar1.AcceptsFocus = DefaultableBoolean.True;
			this.m_ultraExplorerBar1.BorderStyle = UIElementBorderStyle.None;
			this.m_ultraExplorerBar1.GroupSettings.AllowDrag = DefaultableBoolean.False;
			this.m_ultraExplorerBar1.GroupSettings.AllowItemDrop = DefaultableBoolean.False;
			resources.ApplyResources(this.m_ultraExplorerBar1, "ultraExplorerBar1");
			this.m_ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.m_ultraExplorerBar1.SettingsKey = "";
			this.m_ultraExplorerBar1.ShowDefaultContextMenu = false;
			this.m_ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
			this.m_ultraExplorerBar1.StyleSetName = "UltraTree and GroupView Correction";
			this.m_ultraExplorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;						
			// 
			// StencilToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_webBrowser);
			this.AllowDrop = false;
			this.Controls.Add(this.m_ultraExplorerBar1);
			this.Name = "StencilToolWindow";
			this.m_ultraExplorerBar1.EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// When the window is already registered it is only shown; otherwise it is created, docked
		/// at the bottom and pinned. It is focused in both cases.
		/// </summary>
		public static void ShowStencilToolWindow()
		{
			Guid stencilToolWindowGuid = typeof(StencilToolWindow).GUID;

			StencilToolWindow stencilToolWindow = null;

			if (UIServices.ToolWindows.ShowToolWindow(stencilToolWindowGuid))
			{
				IToolWindow toolWindow;
				if (UIServices.ToolWindows.TryGet(stencilToolWindowGuid, out toolWindow))
					stencilToolWindow = toolWindow as StencilToolWindow;
			}
			else
			{
				stencilToolWindow = UIServices.ToolWindows.CreateToolWindow(stencilToolWindowGuid) as StencilToolWindow;
				if (stencilToolWindow != null)
				{					
					UIServices.ToolWindows.AddToolWindow(stencilToolWindow, ToolWindowDockLocation.Bottom);
					UIServices.ToolWindows.PinToolWindow(stencilToolWindowGuid, true);
				}
			}
			UIServices.ToolWindows.FocusToolWindow(stencilToolWindowGuid);
		}

		/// <summary>
		/// Takes the second object of the composite selection as the XML element to swap. With no
		/// element, swap is switched off; otherwise swap is allowed only when the element's
		/// controlName attribute equals m_SwapWith. The page reloads only when the flag actually
		/// changes, so it does not redraw on every selection.
		/// </summary>
		public bool OnSelectChange(ISelectionContainer pSC)
		{
			ICompositeObject selectedObject = pSC.SelectedObject as ICompositeObject;
			m_currentSelectedPIE = selectedObject?.Objects?.ElementAt(1) as IXPathNavigable;
			if (m_currentSelectedPIE == null)
			{
				if (m_AllowSwap)
				{
					m_AllowSwap = false;
					m_webBrowser.Document.InvokeScript("LoadResult");
				}
			}
			else if (!string.IsNullOrEmpty(m_SwapWith))
			{
				bool currentness = m_AllowSwap;
				m_AllowSwap = m_SwapWith.Equals(m_currentSelectedPIE.CreateNavigator().GetAttribute("controlName", ""));
				if (m_AllowSwap != currentness)
				{
					m_webBrowser.Document.InvokeScript("LoadResult");
				}
			}
			return true;
		}

		public bool AllowSwap()
		{
			return true;
		}
	}

	/// <summary>
	/// Toolbox item for the insert command; DragDataObject hands back the stencil itself, and
	/// Select always returns the standard action.
	/// </summary>
	public class InsertStencilToolboxItem : IToolboxItem
	{
		private readonly Stencil m_Stencil;

		public InsertStencilToolboxItem(string name, Stencil stencil, Icon image)
		{
			Name = name;
			m_Stencil = stencil;
			Image = image;
		}

		public object DragDataObject
		{
			get
			{
				return m_Stencil;
			}
		}

		public Icon Image { get; }

		public string Name { get; }

		public ToolBoxAction Select()
		{
			return ToolBoxAction.Standard;
		}
	}

	/// <summary>
	/// When a designer host builds components from the dropped item, it creates a
	/// DragAndDropStencilItemBox and stores the stencil in its Tag, where the drop target can read
	/// it.
	/// </summary>
	public class DragAndDropStencilToolboxItem : ToolboxItem
	{
		private Stencil Stencil
		{
			get;
			set;
		}

		public DragAndDropStencilToolboxItem(Stencil stencil)
		{
			Stencil = stencil;
		}

		protected override System.ComponentModel.IComponent[] CreateComponentsCore(System.ComponentModel.Design.IDesignerHost host)
		{
			var comp = (DragAndDropStencilItemBox)host.CreateComponent(typeof(DragAndDropStencilItemBox));
			comp.Tag = Stencil;
			return new System.ComponentModel.IComponent[] { comp };
		}
	}

	/// <summary>
	/// Placeholder control named "Stencil" that only carries the dropped stencil in its Tag.
	/// </summary>
	public class DragAndDropStencilItemBox : Control
	{
		public DragAndDropStencilItemBox()
		{
			Name = "Stencil";
		}
	}
}
