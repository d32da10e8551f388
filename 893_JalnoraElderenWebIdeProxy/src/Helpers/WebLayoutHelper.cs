/*
 * Renders pattern panel layouts to bitmaps for HTTP responses and lists the layouts a client can
 * request. There are three paths: a panel layout part, an element of a work-with-devices instance
 * reached by path, and a stencil layout part. Each public Write method calls a GetImage variant,
 * which takes the static lock, copies its arguments into fields, runs the matching STA method on a
 * thread from Threading.CreateServerThread, joins it and returns m_image. GetLayouts and
 * GetLayoutsWWD build their list the same way as the matching render method, so name i corresponds
 * to item i+1, while GetLayoutsStencil returns the keys the stencil path matches by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System.Linq;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class WebLayoutHelper
	{
		// this must be used whenever easy does a HTML call
		private static object root = new Object();
		
		/// <summary>
		/// Inputs passed from the locking GetImage methods to the thread-run render methods: m_item
		/// is a 1-based index into the layout configurations, and m_selected is the stencil panel
		/// key to draw.
		/// </summary>
		private CydaRaPanelLayoutPart m_part;
		private PatternInstanceElement m_partElement;
		private GxStencilLayoutPart m_stencilLayout;
		/// <summary>
		/// Output of whichever render ran last; all three paths share this field.
		/// </summary>
		private Bitmap m_image;
		private int m_item;
		private string m_selected;

		private Bitmap GetImage(CydaRaPanelLayoutPart part, int item)
		{
			try
			{
				lock (root)
				{
					m_part = part;
					// An item of zero or less falls back to 1, so layouts[0] is drawn.
					if (item > 0 ){
						m_item = item;
					} else	{
						m_item = 1;
					}
					Thread thread = Threading.CreateServerThread(GetImageSTA);

					// renders the panel in a local thread
					thread.Start();
					thread.Join();

					return m_image;
				}
			}
			catch (Exception e)
			{
				return HttpGdiHelpers.WriteExceptionImage(e);
			}
		}
	
		private Bitmap GetImage(PatternInstanceElement pie, int item)
		{
			try
			{
				lock (root)
				{
					// This overload feeds GetImagePattternInstanceElementSTA, which reads
					// m_partElement instead of m_part.
					m_partElement = pie;
					if (item > 0 ){
						m_item = item;
					} 	else	{
						m_item = 1;
					}
					Thread thread = Threading.CreateServerThread(GetImagePattternInstanceElementSTA);

					// renders the panel in a local thread
					thread.Start();
					thread.Join();

					return m_image;
				}
			}
			catch (Exception e)
			{
				return HttpGdiHelpers.WriteExceptionImage(e);
			}
		}

		public List<string> GetLayouts(CydaRaPanelLayoutPart form)
		{
			PatternSettings settings = PatternSettings.Get(form.LayoutElement.Instance.Model, WorkWithDevicesPattern.Definition);
			settings.ForceConversion = true;
			PatternSettingsPart ps = settings.PatternPart;
			// List elements pass View as the PlatformLayouts filter type; all other types pass
			// null.
			string filterType = form.LayoutElement.Type == "List" ? "View" : null;
			PlatformLayouts helper = new PlatformLayouts(ps, filterType);
			// Layouts are updated from the layout element's parent, as GetImageSTA does, so the
			// returned order matches the item numbers it accepts.
			helper.Update(ps, form.LayoutElement.Parent);
			var layouts = helper.Configurations.ToList();
			List<string> layoutsNames = new List<string>();
			foreach (LayoutConfiguration layout in layouts){
				layoutsNames.Add(helper.GetLayoutName(layout));
			}
			
			return layoutsNames;
		}
	
		public List<string> GetLayoutsWWD(GxWorkWithDevices wwd, string path)
		{
			// The first nine characters of path are dropped before the element is selected; a
			// shorter path throws ArgumentOutOfRangeException.
			PatternInstanceElement pie = wwd.InstancePart.Root.Element.SelectSingleElement(path.Substring(9));
			PatternSettings settings = PatternSettings.Get(pie.Instance.Model, WorkWithDevicesPattern.Definition);
			settings.ForceConversion = true;
			PatternSettingsPart ps = settings.PatternPart;
			string filterType = pie.Type == "List" ? "View" : null;
			PlatformLayouts helper = new PlatformLayouts(ps, filterType);
			// Unlike GetLayouts, this passes the element itself to Update, matching
			// GetImagePattternInstanceElementSTA.
			helper.Update(ps, pie);
			var layouts = helper.Configurations.ToList();
			List<string> layoutsNames = new List<string>();
			foreach (LayoutConfiguration layout in layouts){				
				layoutsNames.Add(helper.GetLayoutName(layout));
			}
			
			return layoutsNames;
		}
		
		public List<string> GetLayoutsStencil(GxStencilLayoutPart form)
		{
			List<string> list = new List<string>();
			
			// The keys are the names that GetImageStencilSTA compares with item, and both calls
			// use the same serialization flags so they see the same keys.
			foreach (KeyValuePair<string, PatternInstanceElement> pair in StencilLayoutHandler.LoadPanelElements(form.InnerPart.KBObject, form.InnerPart.Document, Jalnora.Architecture.Common.Objects.SerializationMode.Default | Jalnora.Architecture.Common.Objects.SerializationMode.SDPanel | (SerializationMode)24)) {
				list.Add(pair.Key);
			}
			return list;
		}
	
		public void WriteLayoutToResponse(CydaRaPanelLayoutPart form, GxHttpResponse response, int item)
		{
			try
			{
				// Any exception is discarded, so a failed call leaves the response without an
				// image.
				HttpGdiHelpers.WriteImageToResponse(GetImage(form, item), response.Response);
			}
			catch{}
		}

		public void WriteLayoutWWDToResponse(GxWorkWithDevices wwd, string path, GxHttpResponse response, int item)
		{
			try
			{
				// The path is trimmed inside the try, so a path that is too short is also
				// swallowed.
				PatternInstanceElement pie = wwd.InstancePart.Root.Element.SelectSingleElement(path.Substring(9));
				HttpGdiHelpers.WriteImageToResponse(GetImage(pie, item), response.Response);
			}
			catch{}
		}
		
		private void GetImageSTA(object req)
		{
			try
			{
				// Runs on the server thread; the panel is disposed when the using block ends,
				// after m_image has been drawn.
				Application.EnableVisualStyles();
				ILayoutEditorConfiguration c = new SDLayoutEditorConfiguration();
				using (LayoutMainPanel panel = new LayoutMainPanel(new BaseEditor(), c) )
				{
					PatternSettings settings = PatternSettings.Get(m_part.LayoutElement.Instance.Model, WorkWithDevicesPattern.Definition);
					settings.ForceConversion = true;
					PatternSettingsPart ps = settings.PatternPart;
					string filterType = m_part.LayoutElement.Type == "List" ? "View" : null;
					PlatformLayouts helper = new PlatformLayouts(ps, filterType);
					helper.Update(ps, m_part.LayoutElement.Parent);
					var layouts = helper.Configurations.ToList();
					// An item beyond the layout count makes this index throw, and the catch turns
					// that into an exception image.
					panel.LoadWithoutNavigator(layouts[m_item-1].Element, new PatternElementFactory(new InstanceEditorHelper(null)), false);
					// Processes pending window messages before the sizes below are read.
					Application.DoEvents();
					// Width is the larger of the root form's right edge and the action bar width:
					// a root form 300 wide at X 10 gives 310, and an action bar 320 wide wins with
					// 320.
					if ( panel.RootForm.Width + panel.RootForm.Location.X < panel.m_ActionBar.DisplayRectangle.Width ){
						panel.Width = panel.m_ActionBar.DisplayRectangle.Width;
					}else 	{
						panel.Width = panel.RootForm.Width + panel.RootForm.Location.X;
					}
					// Height adds the action bar height below the root form's bottom edge, for
					// example 480 + 8 + 40 = 528.
					panel.Height =  panel.RootForm.Height + panel.RootForm.Location.Y + panel.m_ActionBar.DisplayRectangle.Height;
					m_image = new Bitmap(panel.Width, panel.Height);
					panel.DrawToBitmap(m_image, new Rectangle(0, 0, panel.Width, panel.Height));
				}
			}catch (Exception e){
				m_image = HttpGdiHelpers.WriteExceptionImage(e);
			}
		}
	
		private void GetImagePattternInstanceElementSTA(object req)
		{
			try
			{	Application.EnableVisualStyles();
				ILayoutEditorConfiguration c = new SDLayoutEditorConfiguration();
				using (LayoutMainPanel panel = new LayoutMainPanel(new BaseEditor(), c) )
				{
					PatternSettings settings = PatternSettings.Get(m_partElement.Instance.Model, WorkWithDevicesPattern.Definition);
					settings.ForceConversion = true;
					PatternSettingsPart ps = settings.PatternPart;
					string filterType = m_partElement.Type == "List" ? "View" : null;
					PlatformLayouts helper = new PlatformLayouts(ps, filterType);
					// Same steps as GetImageSTA, except the element itself, not its parent, is
					// passed to Update.
					helper.Update(ps, m_partElement);
					var layouts = helper.Configurations.ToList();
					panel.LoadWithoutNavigator(layouts[m_item-1].Element, new PatternElementFactory(new InstanceEditorHelper(null)), false);
					Application.DoEvents();
					
					
					if ( panel.RootForm.Width + panel.RootForm.Location.X < panel.m_ActionBar.DisplayRectangle.Width ){
						panel.Width = panel.m_ActionBar.DisplayRectangle.Width;
					} else {
						panel.Width = panel.RootForm.Width + panel.RootForm.Location.X;
					}
				
					panel.Height =  panel.RootForm.Height + panel.RootForm.Location.Y + panel.m_ActionBar.DisplayRectangle.Height;
					m_image = new Bitmap(panel.Width, panel.Height);
					panel.DrawToBitmap(m_image, new Rectangle(0, 0, panel.Width, panel.Height));
				}
			}catch (Exception e){
				m_image = HttpGdiHelpers.WriteExceptionImage(e);
			}
		}
	
		public void WriteStencilLayoutToResponse(GxStencilLayoutPart form, GxHttpResponse response, string item)
		{
			try
			{
				HttpGdiHelpers.WriteImageToResponse(GetImageStencil(form, item), response.Response);
			}
			catch{}
		}
		
		private Bitmap GetImageStencil(GxStencilLayoutPart part, string item)
		{
			try
			{
				lock (root)
				{
					m_stencilLayout = part;
					// m_selected is matched against the panel keys in GetImageStencilSTA.
					m_selected = item;
					Thread thread = Threading.CreateServerThread(GetImageStencilSTA);

					// renders the panel in a local thread
					thread.Start();
					thread.Join();

					return m_image;
				}
			}
			catch (Exception e)
			{
				return HttpGdiHelpers.WriteExceptionImage(e);
			}
		}
	
		private void GetImageStencilSTA(object obj)
		{
			try
			{
				foreach (KeyValuePair<string, PatternInstanceElement> element in StencilLayoutHandler.LoadPanelElements(m_stencilLayout.InnerPart.KBObject, m_stencilLayout.InnerPart.Document, Jalnora.Architecture.Common.Objects.SerializationMode.Default | Jalnora.Architecture.Common.Objects.SerializationMode.SDPanel | (SerializationMode)24)) {
					string layoutName = element.Key;
					// Only the first key equal to m_selected is drawn; if none matches, m_image is
					// not assigned, and GetImageStencil returns what the field held before.
					if (layoutName == m_selected) {
						PatternInstanceElement element2 = element.Value;
						BaseEditor editor = new BaseEditor();
						PatternElementFactory factory = new PatternElementFactory(new InstanceEditorHelper(editor as IMultiFormEditor));
						LayoutMainPanel panel = new LayoutMainPanel(editor, new SDLayoutEditorConfiguration());
						// Only the element's first child is loaded into the panel.
						panel.Load(element2.Children[0], factory);
						// Height stacks the innermost controls under the panel's first two
						// children and adds the root form's Y offset above and below: 200 + 60 +
						// 2*5 = 270.
						panel.Height = panel.Controls[0].Controls[0].Controls[0].Height + panel.Controls[1].Controls[0].Controls[0].Height + 2 * (panel.RootForm.Location.Y);
						// Width takes the wider of those two controls and adds the X offset on
						// both sides: max(300, 280) + 2*4 = 308.
						panel.Width = (panel.Controls[0].Controls[0].Controls[0].Width > panel.Controls[1].Controls[0].Controls[0].Width) ? panel.Controls[0].Controls[0].Controls[0].Width + (2 * panel.RootForm.Location.X) : panel.Controls[1].Controls[0].Controls[0].Width + (2 * panel.RootForm.Location.X);  
						m_image = new Bitmap(panel.Width, panel.Height);
						panel.DrawToBitmap(m_image, new Rectangle(0, 0, panel.Width, panel.Height));
						break;
					}
				}
			}catch (Exception e){
				m_image = HttpGdiHelpers.WriteExceptionImage(e);
			}
		}
	}
}
