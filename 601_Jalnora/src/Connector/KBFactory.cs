/*
 * Builds knowledge bases and their models. New creates a ModelFactory and passes it to the
 * KnowledgeBase constructor. It then gives the factory a back-reference to the knowledge base and
 * connects the business layer. The factory uses that reference for every KBModel it constructs or
 * clones.
 */
using System;
using System.Linq.Expressions;

using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Layers.BL;

namespace Connector
{
	public class KBFactory : IKnowledgeBaseFactory
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public KnowledgeBase New()
		{
			// The knowledge base takes the factory in its constructor, so the back-reference can
			// only be set afterwards.
			ModelFactory factory = new ModelFactory();
			KnowledgeBase kb = new KnowledgeBase(factory);
			factory.KB = kb;
			BLLayer.Connect(kb);
			return kb;
		}
	}

	public class ModelFactory : Jalnora.Udm.Framework.IModelFactory
	{
		/// <summary>
		/// Held weakly, so the factory alone does not keep its knowledge base alive.
		/// </summary>
		private System.WeakReference<KnowledgeBase> _KB;
		public KnowledgeBase KB
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._KB.GetTarget(); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _KB = new System.WeakReference<KnowledgeBase>(value); }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Model ConstructModel(string modelName)
		{
			KBModel model = new KBModel(this.KB, modelName);
			model.Objects = new Jalnora.Layers.BL.Loaders.KBModelObjects(model);
			return model;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Model ConstructModel(int modelId)
		{
			KBModel model = new KBModel(this.KB, modelId);
			model.Objects = new Jalnora.Layers.BL.Loaders.KBModelObjects(model);
			return model;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Model CloneModel(Model source)
		{
			// Throws InvalidCastException for any model that is not a KBModel.
			KBModel sourceModel = (KBModel)source;

			KBModel dest = new KBModel(sourceModel);
			IKBModelObjectsConfiguration objectsCloner = sourceModel.Objects as IKBModelObjectsConfiguration;
			// Uses the source objects' own Clone when they implement IKBModelObjectsConfiguration;
			// otherwise the copy starts with an empty KBModelObjects.
			dest.Objects = objectsCloner?.Clone(dest) ?? new Jalnora.Layers.BL.Loaders.KBModelObjects(dest);

			Jalnora.Udm.Framework.Entity.LoadFrom(dest, source);
			dest.Type = sourceModel.Type;
			dest.AllowSave = sourceModel.AllowSave;
			((Jalnora.Udm.Framework.Entity)dest).Mode = default(Jalnora.Common.Mode);
			dest.AllowSaveInReadOnly = sourceModel.AllowSaveInReadOnly;
			// Restores AllowSave if the setters after it left it false while the source allows
			// saving.
			if (!dest.AllowSave && sourceModel.AllowSave)
			{
				dest.AllowSave = true;
			}
			return dest;
		}
	}
}
