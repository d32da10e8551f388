using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Core.UI.Services
{
	/// <summary>
	/// Implementation of the <see cref="IModelTreeService"/> interface
	/// </summary>
	public class ModelTreeService : AbstractService, IModelTreeService, IGxService
	{
		#region AbstractService Members

		/// <summary>
		/// <see cref="IService"/> for more information
		/// </summary>
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SModelTreeService;
			}
		}
		#endregion AbstractService Members

		#region IModelTreeService Members

		/// <summary>
		/// See <see cref="IModelTreeService"/> for more information
		/// </summary>
		public IModelTree GetModelTree()
		{
			// Reuses the existing tree when there is one. Otherwise a new ModelTree is returned on
			// every call until ModelTree.Me is set.
			if (ModelTree.Me == null)
			{
				return new ModelTree();
			}
			else
			{
				return ModelTree.Me;
			}
		}

		private IModelTreeResolver m_Resolver;

		/// <summary>
		/// Gets/sets the model tree resolver
		/// </summary>
		public IModelTreeResolver Resolver
		{
			// Lazily falls back to the default resolver, so assigning null restores the default on
			// the next read.
			get
			{
				if (m_Resolver == null)
				{
					m_Resolver = new DefaultModelTreeResolver();
				}
				return m_Resolver;
			}
			set
			{
				m_Resolver = value;
			}
		}

		#endregion IModelTreeService Members
	}

	/// <summary>
	/// Default implementation of the <see cref="IModelTreeResolver"/>
	/// </summary>
	public class DefaultModelTreeResolver : IModelTreeResolver
	{
		public IModelTreeNode GetRootNode()
		{
			// Depends on a knowledge base being open, because WorkingEnvironment is null
			// otherwise.
			return new ModelRootNode(UIServices.KB.WorkingEnvironment);
		}

		public bool HasRootModule
		{
			get { return true; }
		}

		public System.Collections.Generic.IEnumerable<IModelTreeNode> GetRootObjects()
		{
			// The default resolver contributes no extra root objects.
			yield break;
		}

		public IModelTreeNode GetNode(KBObject kbObject)
		{
			if (kbObject is Folder)
			{
				return new FolderNode((Folder)kbObject);
			}
			else
			{
				return ObjectNode.Create(kbObject, false);
			}
		}
	}
}
