/*
 * Shape for a module, using the Module style sheet, whose detail text shows and edits the module's
 * description. It can produce new shapes for its child modules and for the modules it references,
 * optionally limited to those not yet drawn. It saves itself as a ModuleNode.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts.Diagram;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Jalnora.Packages.Diagram.Shapes
{
	public class ModuleShape : KBObjectShape
	{
		public ModuleShape()
		{
			base.StyleSheetName = "Module";
		}
		public ModuleShape(Module module) : base(module)
		{
			base.StyleSheetName = "Module";
		}
		public ModuleShape(ModuleNode moduleNode, KBModel model) : base(moduleNode, model)
		{
			base.StyleSheetName = "Module";
		}
		public Module Module
		{
			get
			{
				return base.Object as Module;
			}
		}
		public override void UpdateShapeFromKBObjectInfo()
		{
			base.UpdateShapeFromKBObjectInfo();
			if (this.Module != null)
			{
				// Edits made in the detail text come back through OnTextChanged into the module's
				// Description.
				base.SetDetailText(this.Module.Description, new Action<string>(this.OnTextChanged));
			}
		}
		private void OnTextChanged(string text)
		{
			// Writes the edited text directly to the module, then resizes the detail text area to
			// fit.
			this.Module.Description = text;
			this.UpdateDetailTextBounds();
		}
		/// <summary>
		/// Lazy iterator: nothing runs until it is enumerated, and it yields nothing when no object
		/// is resolved. With onlyNew set, child modules that are already drawn are skipped.
		/// </summary>
		public IEnumerable<ModuleShape> GetSubModules(bool onlyNew)
		{
			if (this.Object != null)
			{
				foreach (Module subModule in this.Model.Objects.GetChildren(this.Object, KBObjectClasses.Module))
				{
					if (!onlyNew || !ShapeUtils.ExistModuleShape(base.Document, subModule.Id))
					{
						yield return new ModuleShape(subModule);
					}
				}
			}
		}
		public IEnumerable<ModuleShape> GetReferences(bool onlyNew)
		{
			if (this.Object != null)
			{
				HashSet<int> references = DiagramDocument.GetModuleReferencesHash(this.Module);
				foreach (int moduleId in references)
				{
					if (!onlyNew || !ShapeUtils.ExistModuleShape(base.Document, moduleId))
					{
						// Ids that do not resolve to a module in the model are skipped.
						Module referencedModule = Module.Get(this.Model, moduleId);
						if (referencedModule != null)
						{
							yield return new ModuleShape(referencedModule);
						}
					}
				}
			}
		}
		public override Node CreateNode()
		{
			ModuleNode moduleNode = new ModuleNode(base.UniqueId);
			moduleNode.Bounds = this.Bounds.ToRectangleF();
			moduleNode.KBObjectReference = this.ObjectId;
			// Stores the expanded state so that the KBObjectShape constructor taking a node can
			// restore it.
			moduleNode.Expanded = base.Expanded;
			return moduleNode;
		}
		public override bool CanAdd(DiagramDocument doc)
		{
			return !ShapeUtils.ExistModuleShape(doc, this.Module.Id);
		}
	}
}
