/*
 * Supplies the nodes of the model tree for theme projects. The root node returns the current
 * project as Data and that project's name as Text. Top-level entries come from every object of the
 * current model except theme classes, theme colors, theme transformations, modules and languages,
 * and themes are shown through ThemeDefinitionNode. Folders get FolderNode and all other objects
 * the general ObjectNode.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using System.Collections.Generic;
using Elderen = Jalnora.Elderen.Common;

namespace Jalnora.ThemeEditor.Core.UI.Services
{
	internal class ModelTreeResolver : IModelTreeResolver
	{
		public IModelTreeNode GetRootNode()
		{
			return new CustomModelRootNode(UIServices.KB.WorkingEnvironment);
		}

		public IModelTreeNode GetNode(KBObject kbObject)
		{
			if (kbObject is Folder)
				return new FolderNode((Folder)kbObject);

			return ObjectNode.Create(kbObject, false);
		}

		public bool HasRootModule
		{
			get { return false; }
		}

		/// <summary>
		/// Built lazily with yield, so the model is read when the caller enumerates the result, not
		/// when this method is called.
		/// </summary>
		public IEnumerable<IModelTreeNode> GetRootObjects()
		{
			foreach (KBObject obj in UIServices.KB.CurrentModel.Objects.GetAll())
			{
				if ((obj.Type == ObjClass.ThemeClass) ||
					 (obj.Type == ObjClass.ThemeColor) ||
					 (obj.Type == ObjClass.ThemeTransformation) ||
					 (obj.Type == Architecture.Common.KBObjectClasses.Module) ||
					 (obj.Type == ObjClass.Language))
				{
					continue;
				}

				if (obj.Type == ObjClass.Theme)
					yield return new ThemeDefinitionNode(obj.Name, (Theme)obj);
				else
					yield return ObjectNode.Create(obj, false);
			}
		}

		public class CustomModelRootNode : ModelRootNode
		{
			public CustomModelRootNode(KBEnvironment kbEnvironment)
				: base(kbEnvironment)
			{
			}

			public override object Data
			{
				get { return Package.Core.CurrentProject; }
			}

			public override string Text
			{
				get
				{
					return Package.Core.CurrentProject.Name;
				}
			}
		}
	}
}
