/*
 * Renders a web form part to an HTML string. It loads an empty document into a hidden WebBrowser,
 * writes the expanded form XML into its DOM, then walks the body's element tree. Each element gets
 * a wrapper class, chosen by a user-control check, then by control type, then by tag name. Render
 * handles each wrapper's children before the wrapper itself. Wrappers hold no property state: each
 * GetProperties call reads the values again from the element's current HTML attributes.
 */
using System;
using Jalnora.Elderen.Common.Parts.WebForm;
using System.Collections.Generic;
using System.Windows.Forms;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using System.Xml;
using System.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static class WebFormRenderUI
	{
		/// <summary>
		/// Type.GetType returns null rather than throwing when the named type cannot be loaded.
		/// </summary>
		static readonly System.Type T = System.Type.GetType("Jalnora.Elderen.Common.Parts.WebForm.WebFormRender, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");

		public static string RenderForm(WebFormPart webForm, GetXmlOptions options)
		{
			using (WebBrowser browser = new WebBrowser())
			{
				// Both cache scopes stay open for the whole render and are disposed in reverse
				// order, whether the method returns or throws.
				using (new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache())
				{
					using (new KBObject.CompositeCache())
					{
						// Setting DocumentText starts a navigation. The loop pumps messages so the
						// control can make progress, and waits at most five seconds for Complete.
						// On timeout it goes on anyway, so the document may not be fully loaded.
						browser.DocumentText = string.Empty;
						DateTime expiration = DateTime.Now.AddSeconds(5);
						while (browser.ReadyState != WebBrowserReadyState.Complete)
						{
							if (DateTime.Now > expiration)
							{
								break;
							}

							Application.DoEvents();
						}
						// The as-cast gives null if the DOM object does not implement
						// IHTMLDocument2.
						IHTMLDocument2 htmldoc2 = browser.Document.DomDocument as IHTMLDocument2;
						XmlDocument doc = MultiFormSerializer.ExpandForms(webForm.KBObject, webForm.Document, options);
						HtmlNodeSerializerUI.DeserializeToWellFormedXml(htmldoc2, doc);

						IHTMLElement body = htmldoc2.GetBody();
						// BeforeRender and AfterRender bracket the recursive pass, so they run
						// once over the body, before and after every wrapper's Render.
						GxControlHelperUI.BeforeRender(body);
						Render(webForm.KBObject, body);
						GxControlHelperUI.AfterRender(body);

						// With IncludeBody the body tag itself is returned; otherwise only its
						// contents.
						string strHTML = options.IncludeBody ? body.GetOuterHTML() : body.GetInnerHTML();
						return strHTML;
					}
				}
			}
		}

		/// <summary>
		/// Post-order walk. The element's children are taken from the wrapper's Children, not
		/// straight from the DOM, so a grid yields none and a user control yields only its
		/// registered inner elements. The wrapper's own Render runs last, after its descendants
		/// were updated.
		/// </summary>
		private static void Render(KBObject kbObj, IHTMLElement element)
		{
			WebElement ctrl = CreateWebControl(kbObj, element);

			foreach (IHTMLElement child in ctrl.Children)
			{
				Render(kbObj, child);
			}

			ctrl.Render();
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static WebElement CreateWebControl(KBObject kbObj, IHTMLElement element)
		{
			if (GxControlHelperUI.IsUserControl(kbObj, element))
			{
				return new WebUserControl(kbObj, element);
			}

			if (GxControlHelperUI.IsGxControl(element))
			{
				GxControlType type = GxControlHelperUI.GetControlType(element);
				switch (type)
				{
					case GxControlType.Grid:
						return new WebGridControl(kbObj, element);

					case GxControlType.WebComponent:
						return new WebComponentControl(kbObj, element);

					default:
						return new WebControl(kbObj, element);
				}
			}

			switch (element.GetTagName().ToLower())
			{
				case "img":
					return new WebImageControl(kbObj, element);

				case "body":
                case "table":
                case "td":
					return new WebElementWithBackground(kbObj, element);

                case "div":
					return new WebTagControl(kbObj, element);

				default:
					return new WebElement(element);
			}
		}

		/// <summary>
		/// Wraps a plain HTML tag: the property kind comes from the tag name and values from
		/// HtmlTagHelperUI. Render only sets or removes the class attribute; the element's markup
		/// stays in place.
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
				HtmlTagHelperUI.SerializeFromHtml(m_Element, propsTable);
			}

			public override void Render()
			{
				WebRenderHelperUI.UpdateClass(GetProperties(), m_Element);
			}
		}

		private class WebElementWithBackground : WebTagControl
		{
			public WebElementWithBackground(KBObject obj, IHTMLElement e) : base(obj, e)
			{
			}

			public override void Render()
			{
				base.Render();
				// After the class is updated, the background attribute is set from the
				// "backgroundGX" property, or removed when that resolves to an empty URL.
				WebRenderHelperUI.UpdateImage(m_KBObject, GetProperties(), m_Element, "backgroundGX", "background");
			}
		}

		private class WebImageControl : WebTagControl
		{
			public WebImageControl(KBObject obj, IHTMLElement e) : base(obj, e)
			{
			}

			public override void Render()
			{
				base.Render();
				// Sets src from the "imagereference" property, or removes src when no URL results.
				WebRenderHelperUI.UpdateImage(m_KBObject, GetProperties(), m_Element, "imagereference", "src");
			}
		}

		/// <summary>
		/// Base wrapper with no properties and a no-op Render. Elements of unknown tags only pass
		/// the walk on to their children.
		/// </summary>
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
					// Items are fetched by index and the length is read again on each pass.
					// Entries that are not IHTMLElement are skipped.
					IHTMLElementCollection children = m_Element.GetChildren() as IHTMLElementCollection;
					for (int i = 0; i < children.GetLength(); i++)
					{
						IHTMLElement element = children.Item(i, 0) as IHTMLElement;
						if (element != null)
							yield return element;
					}
				}
			}

			public virtual void Render()
			{
			}
		}

		private class WebComponentControl : WebControl
		{
			public WebComponentControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element)
			{
			}

			/// <summary>
			/// Shows a label for the referenced object, e.g. &lt;SPAN&gt;Web Component:
			/// &lt;STRONG&gt;Name&lt;/STRONG&gt;&lt;/SPAN&gt;. If the "Object" reference is null or
			/// does not resolve in the model, the plain ControlName text is used instead.
			/// </summary>
			public override string GetHTMLControl()
			{
				const string title = "Web Component: <STRONG>{0}</STRONG>";
				string webComponent;
				Jalnora.Elderen.Common.CustomTypes.WebComponentReference webComponentRef = GetProperties().GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.WebComponentReference>("Object");
				KBObject webComponentObj = webComponentRef == null ? null : webComponentRef.GetKBObject(m_KBObject.Model);
				if (webComponentObj != null)
				{
					webComponent = String.Format(title, webComponentObj.Name);
				}
				else
				{
					webComponent = "Web Component: " + GetProperties().GetPropertyValue<string>("ControlName");
				}
				return String.Format("<SPAN>{0}</SPAN>", webComponent);
			}
		}

		/// <summary>
		/// Different rendering of a control: Button, Combo, Date, Edit and Image
		/// </summary>
		private class WebControl : WebElement
		{
			/// <summary>
			/// KB object passed to property loading and used for model lookups by subclasses.
			/// </summary>
			protected KBObject m_KBObject;

			public WebControl(KBObject kbObj, IHTMLElement element) : base(element)
			{
				m_KBObject = kbObj;
			}

			/// <summary>
			/// Builds a new PropertiesObject on every call: attributes are read into a table, then
			/// loaded against the definitions for GetPropObj's kind. Changes to the returned object
			/// are not written back to the element.
			/// </summary>
			protected PropertiesObject GetProperties()
			{
				PropertiesObject obj = new PropertiesObject(GetPropertiesDefinition());
				Hashtable propsTable = new Hashtable();
				SerializeFromHtml(propsTable);

				HtmlTagHelper.LoadPropertiesFrom(propsTable, obj, m_KBObject);

				return obj;
			}

			protected virtual void SerializeFromHtml(Hashtable propsTable)
			{
				GxControlHelperUI.SerializeFromHtml(m_Element, propsTable);
			}

			protected virtual string GetPropObj()
			{
				GxControlType type = GxControlHelperUI.GetControlType(m_Element);
				return GxControlHelper.GetPropObj(type);
			}

			protected virtual PropDefinitionCollection GetPropertiesDefinition()
			{
				return PropDefinitionFactory.GetControlPropDefinition(GetPropObj());
			}

			/// <summary>
			/// Inner HTML of inner elements is saved first, because UpdateHTMLControl puts the
			/// generated markup in place of the control. m_Element is passed by ref, so the call
			/// may swap the field to a new element before RestoreInnerElements uses it.
			/// </summary>
			public override void Render()
			{
				//Save inner HTML of inner html elements
				Dictionary<string, string> innerElements = new Dictionary<string, string>();
				LoadInnerElements(innerElements);

				GxControlHelperUI.UpdateHTMLControl(ref m_Element, GetHTMLControl(), false, false);

				RestoreInnerElements(innerElements);
			}

			/// <summary>
			/// The two hooks are empty here; only the user-control wrappers override them to keep
			/// inner content.
			/// </summary>
			protected virtual void LoadInnerElements(Dictionary<string, string> innerElements)
			{ }

			protected virtual void RestoreInnerElements(Dictionary<string, string> innerElements)
			{ }

			public virtual string GetHTMLControl()
			{
				GxControlType type = GxControlHelperUI.GetControlType(m_Element);
				// The control type's name, e.g. "Grid", tells WebControlRender which markup to
				// build.
				return new WebControlRender(GetProperties()).GetHTMLControl(type.ToString());
			}
		}

		/// <summary>
		/// Grid wrapper. It hands itself to WebGridRender as the IWebGridControl, giving access to
		/// Properties, Columns and GetHtmlUserControl.
		/// </summary>
		private class WebGridControl : WebControl, IWebGridControl
		{
			public WebGridControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element)
			{
			}

			public override IEnumerable<IHTMLElement> Children
			{
				// Yields nothing, so Render never visits elements inside the grid.
				get
				{
					yield break;
				}
			}

			public override string GetHTMLControl()
			{
				return new WebGridRender(this).GetHTMLControl(GxControlType.Grid.ToString());
			}

			public PropertiesObject Properties
			{
				get { return GetProperties(); }
			}

			/// <summary>
			/// Returns the user control's markup when that column is a user control; otherwise
			/// returns the given string unchanged.
			/// </summary>
			public string GetHtmlUserControl(string userControl, int column)
			{
				if (GxControlHelperUI.IsUserControl(m_KBObject, m_Element, column))
				{
					WebUserColumnControl userControlRender = new WebUserColumnControl(m_KBObject, m_Element, column);
					return userControlRender.GetHTMLControl();
				}
				else
				{
					return userControl;
				}
			}

			public int ColumnCount { get { return GxControlHelperUI.GetColumnCount(m_Element); } }
			public IEnumerable<IWebColumnControl> Columns
			{
				get
				{
					// Columns are numbered from 1 to the count inclusive: a count of 3 yields
					// positions 1, 2 and 3. Each enumeration builds new wrappers.
					int count = GxControlHelperUI.GetColumnCount(m_Element);
					for (int column = 1; column <= count; column++)
					{
						if (GxControlHelperUI.IsUserControl(m_KBObject, m_Element, column))
						{
							yield return new WebUserColumnControl(m_KBObject, m_Element, column);
						}
						else
						{
							yield return new WebColumnControl(m_KBObject, m_Element, column);
						}
					}
				}
			}
		}

		/// <summary>
		/// A column wraps the grid's own element. Its position chooses which column's attributes
		/// are read, and the property kind is always Column.
		/// </summary>
		private class WebColumnControl : WebControl, IWebColumnControl
		{
			int m_Position;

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
				GxControlHelperUI.SerializeFromHtml(m_Element, propsTable, m_Position);
			}

			PropertiesObject IWebColumnControl.Properties
			{
				get { return GetProperties(); }
			}

			public int Position
			{
				get { return m_Position; }
			}
		}

		/// <summary>
		/// User-control column: it shares the grid element and reads its type and attributes at
		/// m_Position.
		/// </summary>
		private class WebUserColumnControl : WebControl, IWebUserControl, IUserControlInfo, IWebColumnControl
		{
			int m_Position;
			Jalnora.Elderen.Common.Services.ControlDefinition m_definition = null;

			public WebUserColumnControl(KBObject kbObj, IHTMLElement element, int position) : base(kbObj, element)
			{
				m_Position = position;
			}

			protected override void SerializeFromHtml(Hashtable propsTable)
			{
				// Runs only when reading the column succeeded and ColAttId is present. For example
				// {ColAttId: x} becomes {AttID: x, UserControlIsColumn: true}.
				if (GxControlHelperUI.SerializeFromHtml(m_Element, propsTable, m_Position))
				{
					if (propsTable.ContainsKey("ColAttId"))
					{
						propsTable["AttID"] = propsTable["ColAttId"];
						propsTable.Remove("ColAttId");
						propsTable["UserControlIsColumn"] = true;
					}
				}
			}

			public override IEnumerable<IHTMLElement> Children
			{
				get
				{
					// Only the elements registered as inner elements are returned, keyed by
					// string, so a repeated key keeps one element.
					Dictionary<string, IHTMLElement> childs = new Dictionary<string, IHTMLElement>();
					GxControlHelperUI.LoadInnerElements(m_Element, childs);
					return childs.Values;
				}
			}

			protected override void LoadInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelperUI.LoadInnerElements(m_Element, innerElements);
			}

			protected override void RestoreInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelperUI.RestoreInnerElements(m_Element, innerElements);
			}

			/// <summary>
			/// Unlike the standalone user control, web support is checked first. The DesignRender
			/// extension, compared case-insensitively, then picks the output: .xsl is applied as a
			/// transform, .html returns the definition's content, any other non-empty value becomes
			/// an image path under the definition directory, and an empty value gives an error
			/// span.
			/// </summary>
			public override string GetHTMLControl()
			{
				if (GxControlHelper.UserControlSupportsWeb(this.Definition))
				{
					if (!String.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".xsl"))
					{
						return new WebUserRender(this).GetHTMLControl(this.Definition.Name, this.Definition.GetTransform());
					}
                    else if (!String.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".html"))
                    {
                        return this.Definition.RenderContent();
                    }
					else if (!String.IsNullOrEmpty(this.Definition.DesignRender))
					{
						return @"<span atomicselection =""true""><img src='" + System.IO.Path.Combine(this.Definition.DefinitionDirectory, this.Definition.DesignRender) + "'</img></span>";
					}
					else
					{
						return @"<span atomicselection=""true"">Internal Error: User control doesn't have a Design Render</span>";
					}
				}
				else
				{
					return @"<span atomicselection=""true"">Internal Error: User control doesn't have implementation for Web</span>";
				}
			}

			protected override PropDefinitionCollection GetPropertiesDefinition()
			{
				return this.Definition.GetPropertiesDefinition();
			}

			/// <summary>
			/// Loaded at first use and cached. If the lookup returns null, the field stays null and
			/// the lookup runs again on the next access.
			/// </summary>
			public Jalnora.Elderen.Common.Services.ControlDefinition Definition
			{
				get
				{
					if (m_definition == null)
					{					
						string fileName = GxControlHelperUI.GetUserControlType(m_KBObject, m_Element, m_Position);
                        m_definition = Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(m_KBObject.Model, fileName);
					}
					return m_definition;
				}
			}

			public string GetClickedElementId()
			{
				return null;
			}

			public PropertiesObject Properties
			{
				get { return GetProperties(); }
			}

			public int Position
			{
				get { return m_Position; }
			}
		}

		private class WebUserControl : WebControl, IWebUserControl, IUserControlInfo
		{
			Jalnora.Elderen.Common.Services.ControlDefinition m_definition = null;

			public WebUserControl(KBObject kbObj, IHTMLElement element) : base(kbObj, element)
			{
			}

			public override IEnumerable<IHTMLElement> Children
			{
				get
				{
					Dictionary<string, IHTMLElement> childs = new Dictionary<string, IHTMLElement>();
					GxControlHelperUI.LoadInnerElements(m_Element, childs);
					return childs.Values;
				}
			}

			protected override void LoadInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelperUI.LoadInnerElements(m_Element, innerElements);
			}

			protected override void RestoreInnerElements(Dictionary<string, string> innerElements)
			{
				GxControlHelperUI.RestoreInnerElements(m_Element, innerElements);
			}

			/// <summary>
			/// Same choice by DesignRender extension as the column version, but without the
			/// web-support check.
			/// </summary>
			public override string GetHTMLControl()
			{
				if (!String.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".xsl"))
				{
					return new WebUserRender(this).GetHTMLControl(this.Definition.Name, this.Definition.GetTransform());
				}
                else if (!string.IsNullOrEmpty(this.Definition.DesignRender) && this.Definition.DesignRender.ToLower().EndsWith(".html"))
                {
                    return this.Definition.RenderContent();
                }
                else if (!string.IsNullOrEmpty(this.Definition.DesignRender))
				{
					return @"<span atomicselection =""true""><img src='" + System.IO.Path.Combine(this.Definition.DefinitionDirectory, this.Definition.DesignRender) + "'</img></span>";
				}
				else
				{
					return @"<span atomicselection=""true"">Internal Error: User control doesn't have a Design Render</span>";
				}
			}

			protected override PropDefinitionCollection GetPropertiesDefinition()
			{
				return this.Definition.GetPropertiesDefinition();
			}

			public Jalnora.Elderen.Common.Services.ControlDefinition Definition
			{
				get
				{
					if (m_definition == null)
					{
                        string fileName = GxControlHelperUI.GetUserControlType(m_KBObject, m_Element);
                        // With no KB object, a null model is passed to the lookup instead of
                        // throwing here.
                        m_definition = Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(m_KBObject?.Model, fileName);
                    }
					return m_definition;
				}
			}

			public string GetClickedElementId()
			{
				return null;
			}

			public PropertiesObject Properties
			{
				get { return GetProperties(); }
			}
		}
	}
}
