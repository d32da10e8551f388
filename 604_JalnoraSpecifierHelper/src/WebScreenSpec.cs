/*
 * Produces the screen specification lines for a web form by walking its XML tag tree. GetLines
 * ensures there is a document, creating an empty html root if needed. TagVisitor then walks the
 * tree depth first through a navigator, wrapping each element with TagSpecFactory and giving
 * controls sequential ids. Each wrapper asserts its lines before and after its children. lit_i
 * lines belonging directly under the root are yielded to the caller, deeper ones are asserted
 * straight into Prolog, and text nodes become html_i facts.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Specifier.Helper
{
	internal class WebScreenSpec : BaseScreenSpec
	{
		private WebFormPart webPart;

		public WebScreenSpec(WebFormPart part)
		{
			this.webPart = part;
		}

		protected override bool Validate(OutputMessages msgs)
		{
			// A missing part counts as valid.
			if(this.webPart == null)
				return true;
			return this.webPart.Validate(msgs);
		}

		protected override IEnumerator<string> GetLines()
		{
			if(this.webPart == null)
				this.webPart = KBObjectPart.Create<WebFormPart>(null);
			if(this.webPart.Document == null)
			{
				this.webPart.Document = new XmlDocument();

				// An empty html root gives the navigator a node to start from.
				XmlNode root = this.webPart.Document.CreateElement("html");
				this.webPart.Document.AppendChild(root);
			}
			return new TagVisitor(this.webPart).GetEnumerator();
		}

		private class TagVisitor
		{
			private readonly INavigator navigator;

			/// <summary>
			/// Next control id; it is synchronized with the first-level parent's line number by
			/// AssertFirstLevel.
			/// </summary>
			private int idGenerator;

			public TagVisitor(WebFormPart part)
			{
				this.navigator = WebFormHelper.CreateNavigator(part);
				this.idGenerator = 1;
			}

			/// <summary>
			/// Raises the smaller of idGenerator and the parent's LineNro to the larger, so
			/// top-level ids and line numbers share one increasing sequence. For example,
			/// idGenerator 4 and LineNro 7 leave both at 7.
			/// </summary>
			private void AssertFirstLevel(ITagSpecWrapper parent)
			{
				if(this.idGenerator > parent.LineNro)
				{
					parent.LineNro = this.idGenerator;
				}
				else
				{
					this.idGenerator = parent.LineNro;
				}
			}

			/// <summary>
			/// Handles only the navigator's current node; its siblings are reached through the
			/// caller's do/while. As an iterator, it makes its Prolog assertions only while the
			/// enumerator is advanced.
			/// </summary>
			private IEnumerable<string> LoopChildren(ITagSpecWrapper parent, bool isFirstLevel, int litParentId, int gridParentId)
			{				
				IWebTag child = this.navigator.Current;
				if (parent.ValidChildType(child.Type))
				{
					if (child.IsElement)
					{
						ITagSpecWrapper wrapper = TagSpecFactory.CreateWrapper(child, 0);
						parent.AddChild(wrapper);

						if (isFirstLevel)
						{
							this.AssertFirstLevel(parent);
						}

						if (wrapper.IsControl)
						{
							wrapper.Id = this.idGenerator++;
						}

						int lineNro = parent.LineNro;
						// Line numbers pass through a local because a property cannot be a ref
						// argument.
						wrapper.AssertBeforeLines(ref lineNro, wrapper.Id, gridParentId, parent.Id);
						parent.LineNro = lineNro;

						if(wrapper.AssertChildren && this.navigator.MoveToFirst())
						{
							// A MakeSubHtml wrapper becomes the parent of its children and ends
							// their first-level status; otherwise the children attach to the
							// current parent at the same level.
							ITagSpecWrapper wrapperTemp = wrapper.MakeSubHtml ? wrapper : parent;
							bool isFirstLevelTemp = wrapper.MakeSubHtml ? false : isFirstLevel;
							int litParentIdTemp = wrapper.IsLitParent ? wrapper.Id : litParentId;
							int gridParentIdTemp = wrapper.IsGrid ? wrapper.Id : gridParentId;
							do
							{
								foreach (string line in this.LoopChildren(wrapperTemp, isFirstLevelTemp, litParentIdTemp, gridParentIdTemp))
								{
									yield return line;
								}
							}
							while (this.navigator.MoveToNext());

							// Moving back to the wrapper's node lets the caller's MoveToNext
							// continue among its siblings.
							this.navigator.MoveToParent();
						}

						if (wrapper.HasLit_i)
						{
							string lit_i = wrapper.GetLit_i(wrapper.Id, gridParentId, litParentId);
							// 1 is the root's id, so only lit_i lines directly under the root are
							// returned to the caller.
							if(litParentId == 1)
							{
								yield return lit_i;
							}
							else
							{
								Global.Prolog.Assert(lit_i);
							}
						}

						if (isFirstLevel)
						{
							this.AssertFirstLevel(parent);
						}

						lineNro = parent.LineNro;
						wrapper.AssertAfterLines(ref lineNro, wrapper.Id, gridParentId, parent.Id);
						parent.LineNro = lineNro;
					}
					else if(child.IsText)
					{
						if (isFirstLevel)
						{
							this.AssertFirstLevel(parent);
						}
						int idTemp = parent.LineNro;
						Global.Prolog.Assert(AssertLines.html_i_for_html(ref idTemp, 0, parent.Id, child.NodeValue));
						parent.LineNro = idTemp;
					}
				}
			}
			
			public IEnumerator<string> GetEnumerator()
			{
				// A null-tag root with id 1 starts the walk; litParentId 1 points at this root and
				// grid id 0 means no enclosing grid.
				ITagSpecWrapper root = TagSpecFactory.CreateWrapper(WebTagFactory.CreateNull(), 1);
				return this.LoopChildren(root, true, 1, 0).GetEnumerator();
			}
		}
	}
}
