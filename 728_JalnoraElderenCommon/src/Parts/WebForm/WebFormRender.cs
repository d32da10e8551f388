/*
 * Renders a WebFormPart to an HTML string. RenderForm loads a blank page into a WebBrowser,
 * expands the form to XML and writes it into the browser DOM. It then walks the body tree. For
 * each element, CreateWebControl picks a wrapper class, and Render recurses into that wrapper's
 * Children before calling the wrapper's own Render. Control wrappers rebuild their properties from
 * the element's HTML on every GetProperties call. Most of them replace the element's HTML with
 * generated markup, while tag wrappers only adjust class and image attributes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Cache;
using System.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebFormRender
	{
		public static string RenderForm(WebFormPart webForm, GetXmlOptions options)
		{
			using (WebBrowser webBrowser = new WebBrowser())
			{
				// The using blocks tie both scoped caches to this one call, so they are disposed
				// before RenderForm returns.
				using (new ScopedModelObjectCache())
				{
					using (new ScopedValuesCache())
					{
						// Setting DocumentText starts loading an empty document, so that a
						// DomDocument exists to write into.
						webBrowser.DocumentText = string.Empty;
						// The wait for the page to load is bounded at 5 seconds from now.
						DateTime t = DateTime.Now.AddSeconds(5);
						while (webBrowser.ReadyState != WebBrowserReadyState.Complete)
						{
							// On timeout the method carries on with whatever document the browser
							// has.
							if (DateTime.Now > t) break;
							// The browser loads through the Windows message loop, so without
							// DoEvents ReadyState would never advance inside this loop.
							System.Windows.Forms.Application.DoEvents();
						}

						IHTMLDocument2 doc = webBrowser.Document.DomDocument as IHTMLDocument2;
						XmlDocument xmlDoc = MultiFormSerializer.ExpandForms(webForm.KBObject, webForm.Document, options);
						// The expanded form XML is written into the browser document, so the body
						// below holds the form's elements.
						HtmlNodeSerializer.DeserializeToWellFormedXml(doc, xmlDoc);

						IHTMLElement body = doc.GetBody();
						// BeforeRender and AfterRender bracket the whole recursive pass over the
						// body.
						GxControlHelper.BeforeRender(body);
						Render(webForm.KBObject, body);
						GxControlHelper.AfterRender(body);

						// With IncludeBody set, the result includes the body tag itself; otherwise
						// it holds only the body's contents.
						return options.IncludeBody ? body.GetOuterHTML() : body.GetInnerHTML();
					}
				}
			}
		}

		/// <summary>
		/// Children are enumerated and rendered before the parent's Render runs. Grids yield no
		/// children, and user controls yield only their inner elements.
		/// </summary>
		private static void Render(KBObject kbObj, IHTMLElement element)
		{
			WebElement webElem = CreateWebControl(kbObj, element);
			foreach (IHTMLElement child in webElem.Children)
			{
				Render(kbObj, child);
			}

			webElem.Render();
		}

		/// <summary>
		/// The order of checks matters. A user control is matched before the generic Gx control
		/// test, and Grid and WebComponent are matched before the plain WebControl fallback.
		/// </summary>
		private static WebElement CreateWebControl(KBObject kbObj, IHTMLElement element)
		{
			if (GxControlHelper.IsUserControl(kbObj, element))
			{
				return new WebUserControl(kbObj, element);
			}
			if (GxControlHelper.IsGxControl(element))
			{
				GxControlType type = GxControlHelper.GetControlType(element);
				if (type == GxControlType.Grid)
					return new WebGridControl(kbObj, element);
				if (type == GxControlType.WebComponent)
					return new WebComponentControl(kbObj, element);
				return new WebControl(kbObj, element);
			}
			else
			{
				// The tag name is lower-cased, so "IMG" and "img" are treated alike.
				string tag = element.GetTagName().ToLower();
				if (tag == "img")
					return new WebImageControl(kbObj, element);
				if (tag == "body" || tag == "table" || tag == "td")
					return new WebElementWithBackground(kbObj, element);
				if (tag == "div")
					return new WebTagControl(kbObj, element);
				// Any other element gets a wrapper whose Render does nothing. It is still recursed
				// into.
				return new WebElement(element);
			}
		}

		#region Web Classes
		/// <summary>
		/// Properties come from HtmlTagHelper, keyed by the tag name. Rendering only updates the
		/// class attribute and never replaces the element's HTML.
		/// </summary>
		private class WebTagControl : WebControl
		{
			public WebTagControl(KBObject obj, IHTMLElement e) : base(obj, e)
			{
			}

			protected override string GetPropObj()
			{
				return HtmlTagHelper.GetPropObj(m_Element.GetTagName());
			}

			protected override void SerializeFromHtml(Hashtable propsTable)
			{
				HtmlTagHelper.SerializeFromHtml(m_Element, propsTable);
			}

			public override void Render()
			{
				WebRenderHelper.UpdateClass(GetProperties(), m_Element);
			}
		}

		/// <summary>
		/// Used for body, table and td elements. After the class update, the "backgroundGX"
		/// property is written to the "background" attribute.
		/// </summary>
		private class WebElementWithBackground : WebTagControl
		{
			public WebElementWithBackground(KBObject obj, IHTMLElement e)
				: base(obj, e)
			{ }

			public override void Render()
			{
				base.Render();
				WebRenderHelper.UpdateImage(m_KBObject, GetProperties(), m_Element, "backgroundGX", "background");
			}
		}

		/// <summary>
		/// Used for img elements. After the class update, the "imagereference" property is written
		/// to the "src" attribute.
		/// </summary>
		private class WebImageControl : WebTagControl
		{
			public WebImageControl(KBObject obj, IHTMLElement e)
				: base(obj, e)
			{ }

			public override void Render()
			{
				base.Render();
				WebRenderHelper.UpdateImage(m_KBObject, GetProperties(), m_Element, "imagereference", "src");
			}
		}

		private class WebElement
		{
			protected IHTMLElement m_Element;
			public WebElement(IHTMLElement element)
			{
				m_Element = element;
			}

			public virtual IEnumerable<IHTMLElement> Children
			{
				get
				{
					// Items are read by index. Any item that is not an IHTMLElement is skipped
					// rather than failing.
					IHTMLElementCollection children = (IHTMLElementCollection)m_Element.GetChildren();
					for (int i = 0; i < children.GetLength(); i++)
					{
						IHTMLElement child = children.Item(i, 0) as IHTMLElement;
						if (child != null) yield return child;
					}

				}
			}

			public virtual void Render()
			{
				//Nothing to do
			}
		}

		private class WebComponentControl : WebControl
		{
			public WebComponentControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element) { }

			/// <summary>
			/// If the "Object" property resolves to a KBObject in the same model, its name is shown
			/// in bold. Otherwise the method falls back to the "ControlName" property. For example,
			/// an object named Header gives "&lt;SPAN&gt;Web Component:
			/// &lt;STRONG&gt;Header&lt;/STRONG&gt;&lt;/SPAN&gt;".
			/// </summary>
			public override string GetHTMLControl()
			{
				string objectName;

				WebComponentReference webComponentRef = GetProperties().GetPropertyValue<WebComponentReference>("Object");
				KBObject wc = webComponentRef == null ? null : webComponentRef.GetKBObject(m_KBObject.Model);
				if (wc != null)
					objectName = string.Format("Web Component: <STRONG>{0}</STRONG>", wc.Name);
				else
					objectName = "Web Component: " + GetProperties().GetPropertyValue<string>("ControlName");

				return string.Format("<SPAN>{0}</SPAN>", objectName);
			}
		}

		private class WebControl : WebElement
		{
			protected KBObject m_KBObject;
			public WebControl(KBObject kbObj, IHTMLElement element) : base(element)
			{
				m_KBObject = kbObj;
			}

			/// <summary>
			/// A new PropertiesObject is built on every call. Definitions come from
			/// GetPropertiesDefinition, and values are read fresh from the element's current HTML
			/// attributes into a Hashtable before loading. Nothing is cached.
			/// </summary>
			protected PropertiesObject GetProperties()
			{
				PropertiesObject properties = new PropertiesObject(GetPropertiesDefinition());
				Hashtable props = new Hashtable();
				SerializeFromHtml(props);
				HtmlTagHelper.LoadPropertiesFrom(props, properties, m_KBObject);
				return properties;
			}

			protected virtual void SerializeFromHtml(Hashtable propsTable)
			{
				GxControlHelper.SerializeFromHtml(m_Element, propsTable);
			}

			protected virtual string GetPropObj()
			{
				return GxControlHelper.GetPropObj(GxControlHelper.GetControlType(m_Element));
			}

			protected virtual PropDefinitionCollection GetPropertiesDefinition()
			{
				return PropDefinitionFactory.GetControlPropDefinition(GetPropObj());
			}

			/// <summary>
			/// Inner elements are saved before the HTML is replaced and restored after it. The
			/// hooks are empty here, and only the user control wrappers fill them. m_Element is
			/// passed by ref, so the helper may swap the field to a new element.
			/// </summary>
			public override void Render()
			{
				Dictionary<string, string> innerElements = new Dictionary<string, string>();
				LoadInnerElements(innerElements);
				GxControlHelper.UpdateHTMLControl(ref m_Element, GetHTMLControl(), false, false);
				RestoreInnerElements(innerElements);
			}

			protected virtual void LoadInnerElements(Dictionary<string, string> innerElements)
			{
			}

			protected virtual void RestoreInnerElements(Dictionary<string, string> innerElements)
			{
			}

			/// <summary>
			/// Generic Gx controls are drawn by WebControlRender from their properties and the
			/// control type's name.
			/// </summary>
			public virtual string GetHTMLControl()
			{
				GxControlType type = GxControlHelper.GetControlType(m_Element);
				return new WebControlRender(GetProperties()).GetHTMLControl(type.ToString());
			}
		}

		/// <summary>
		/// Children yields nothing, so the recursive pass never enters the grid's DOM. The whole
		/// grid is built by WebGridRender, which reads this wrapper through IWebGridControl.
		/// </summary>
		private class WebGridControl : WebControl, IWebGridControl
		{
			public WebGridControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element) { }

			public override IEnumerable<IHTMLElement> Children
			{
				get { yield break; }
			}

			public override string GetHTMLControl()
			{
				return new WebGridRender(this).GetHTMLControl(GxControlType.Grid.ToString());
			}

			#region IWebGridControl Members
			public PropertiesObject Properties
			{
				get
				{
					return GetProperties();
				}
			}

			/// <summary>
			/// If the column at this position is a user control, the method returns that column's
			/// rendered HTML. Otherwise it returns the supplied markup unchanged.
			/// </summary>
			public string GetHtmlUserControl(string userControl, int column)
			{
				if (GxControlHelper.IsUserControl(m_KBObject, m_Element, column))
				{
					WebUserColumnControl ctrl = new WebUserColumnControl(m_KBObject, m_Element, column);
					return ctrl.GetHTMLControl();
				}
				else
					return userControl;
			}
			#endregion

			public int ColumnCount
			{
				get
				{
					return GxControlHelper.GetColumnCount(m_Element);
				}
			}

			public IEnumerable<IWebColumnControl> Columns
			{
				get
				{
					int columnCount = GxControlHelper.GetColumnCount(m_Element);
					// Columns are numbered from 1 to the count inclusive. A count of 3 yields
					// positions 1, 2 and 3, each as a user column or a plain column.
					for (int i = 1; i <= columnCount; i++)
					{
						if (GxControlHelper.IsUserControl(m_KBObject, m_Element, i))
							yield return new WebUserColumnControl(m_KBObject, m_Element, i);
						else
							yield return new WebColumnControl(m_KBObject, m_Element, i);
					}
				}
			}

		}

		/// <summary>
		/// Shares the grid's element. Its properties are read for column m_Position using the
		/// Column property definition.
		/// </summary>
		private class WebColumnControl : WebControl, IWebColumnControl
		{
			private int m_Position;
			public WebColumnControl(KBObject kbObj, IHTMLElement element, int position) : base(kbObj, element)
			{
				m_Position = position;
			}

			protected override string GetPropObj()
			{
				return GxControlHelper.GetPropObj(GxControlType.Column);
			}

			protected override void SerializeFromHtml(Hashtable propsTable)
			{
				GxControlHelper.SerializeFromHtml(m_Element, propsTable, m_Position);
			}

			#region IWebColumnControl Members

			PropertiesObject IWebColumnControl.Properties
			{
				get { return GetProperties(); }
			}

			public int Position
			{
				get { return m_Position; }
			}
			#endregion
		}

		private class WebUserColumnControl : WebControl, IWebUserControl, IUserControlInfo, IWebColumnControl
		{
			private int m_Position;
			private ControlDefinition m_definition;

			public WebUserColumnControl(KBObject kbObj, IHTMLElement element, int position)
				: base(kbObj, element)
			{
				m_Position = position;
			}

			protected override void SerializeFromHtml(Hashtable propsTable)
			{
				// Only when the helper returns true is ColAttId renamed. For example, {ColAttId:
				// x} becomes {AttID: x, UserControlIsColumn: true}.
				if (GxControlHelper.SerializeFromHtml(m_Element, propsTable, m_Position))
				{
					if (propsTable.ContainsKey("ColAttId"))
					{
						propsTable["AttID"] = propsTable["ColAttId"];
						propsTable.Remove("ColAttId");
						propsTable["UserControlIsColumn"] = true;
					}
				}
			}

			#region IWebUserControl Members
			/// <summary>
			/// Only the inner elements gathered by the helper are recursed into, not every DOM
			/// child.
			/// </summary>
			public override IEnumerable<IHTMLElement> Children
			{
				get
				{
					Dictionary<string, IHTMLElement> innerElements = new Dictionary<string, IHTMLElement>();
					GxControlHelper.LoadInnerElements(m_Element, innerElements);
					return innerElements.Values;
				}
			}

			protected override void LoadInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelper.LoadInnerElements(m_Element, innerElements);
			}

			protected override void RestoreInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelper.RestoreInnerElements(m_Element, innerElements);
			}

			public override string GetHTMLControl()
			{
				// The column variant first rejects definitions without Web support. The standalone
				// WebUserControl does not run this check.
				if (!GxControlHelper.UserControlSupportsWeb(this.Definition))
					return "<span atomicselection=\"true\">Internal Error: User control doesn't have implementation for Web</span>";

				// A DesignRender ending in ".xsl", in any case, is run as a transform. Any other
				// non-empty value is treated as an image path under DefinitionDirectory. An empty
				// value yields the error span.
				if (!string.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".xsl"))
					return new WebUserRender(this).GetHTMLControl(this.Definition.Name, this.Definition.GetTransform());
				else if (!string.IsNullOrEmpty(this.Definition.DesignRender))
					return string.Format("<span atomicselection =\"true\"><img src='{0}'</img></span>", System.IO.Path.Combine(this.Definition.DefinitionDirectory, this.Definition.DesignRender));
				return "<span atomicselection=\"true\">Internal Error: User control doesn't have a Design Render</span>";
			}

			protected override PropDefinitionCollection GetPropertiesDefinition()
			{
				return Definition.GetPropertiesDefinition();
			}

			public ControlDefinition Definition
			{
				get
				{
					// The definition is looked up by the type at this column position and cached
					// per wrapper. A null result is not cached, so the lookup repeats on the next
					// access.
					if (m_definition == null)
					{
						string type = GxControlHelper.GetUserControlType(m_KBObject, m_Element, m_Position);
						m_definition = CalroRaServices.UserControlsManager.GetDefinition(type);
					}
					return m_definition;
				}
			}

			#endregion

			#region IUserControlInfo Members

			public string GetClickedElementId()
			{
				//this method doesn't need implementation, 
				//the HTML for this control is always rendered inside the same web browser.
				return null;
			}

			public PropertiesObject Properties
			{
				get
				{
					return GetProperties();
				}
			}

			public int Position
			{
				get { return m_Position; }
			}

			#endregion

		}

		/// <summary>
		/// Mirrors WebUserColumnControl for a whole element. It has no column position and no
		/// Web-support check.
		/// </summary>
		private class WebUserControl : WebControl, IWebUserControl, IUserControlInfo
		{
			private ControlDefinition m_definition;

			public WebUserControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element) { }

			#region IWebUserControl Members
			public override IEnumerable<IHTMLElement> Children
			{
				get
				{
					Dictionary<string, IHTMLElement> innerElements = new Dictionary<string, IHTMLElement>();
					GxControlHelper.LoadInnerElements(m_Element, innerElements);
					return innerElements.Values;
				}
			}

			protected override void LoadInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelper.LoadInnerElements(m_Element, innerElements);
			}

			protected override void RestoreInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelper.RestoreInnerElements(m_Element, innerElements);
			}

			public override string GetHTMLControl()
			{
				if (!string.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".xsl"))
					return new WebUserRender(this).GetHTMLControl(this.Definition.Name, this.Definition.GetTransform());
				else if (!string.IsNullOrEmpty(this.Definition.DesignRender))
					return string.Format("<span atomicselection =\"true\"><img src='{0}'</img></span>", System.IO.Path.Combine(this.Definition.DefinitionDirectory, this.Definition.DesignRender));
				return "<span atomicselection=\"true\">Internal Error: User control doesn't have a Design Render</span>";
			}

			protected override PropDefinitionCollection GetPropertiesDefinition()
			{
				return Definition.GetPropertiesDefinition();
			}

			public ControlDefinition Definition
			{
				get
				{
					if (m_definition == null)
					{

						// The user control type here is resolved from the element alone, without a
						// column position.
						string type = GxControlHelper.GetUserControlType(m_KBObject, m_Element);
						m_definition = CalroRaServices.UserControlsManager.GetDefinition(type);
					}
					return m_definition;
				}
			}

			#endregion

			#region IUserControlInfo Members

			public string GetClickedElementId()
			{
				//this method doesn't need implementation, 
				//the HTML for this control is always rendered inside the same web browser.
				return null;
			}

			public PropertiesObject Properties
			{
				get
				{
					return GetProperties();
				}
			}
			#endregion
		}
		#endregion
	}
}
