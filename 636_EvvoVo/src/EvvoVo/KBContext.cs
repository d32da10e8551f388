/*
 * Keeps a per-thread current knowledge base and resolves models from it by id. Setting it also
 * points the process working directory and the SQL connection at its location; the getters read it
 * back through a weak reference and throw InvalidOperationException when its Target is null.
 */
using System;
using EvvoVo;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Service;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Errors;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Udm.Framework;

namespace EvvoVo
{
	public class KBContext
	{
		/// <summary>
		/// ThreadStatic gives each thread its own slot, so a knowledge base set on one thread is
		/// not seen by another.
		/// </summary>
		[ThreadStatic]
		private static Jalnora.Common.WeakReference<KnowledgeBase> m_CurrentKB;

		/// <summary>
		/// This overload leaves m_CurrentKB as it was, so GetModel keeps using whatever knowledge
		/// base this thread set earlier.
		/// </summary>
		public static void SetCurrentKB(string location)
		{
			Environment.CurrentDirectory = location;
			Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.SetCurrentConnection(location);
		}

		public static void SetCurrentKB(KnowledgeBase kb)
		{
			m_CurrentKB = new Jalnora.Common.WeakReference<KnowledgeBase>(kb);
			string location = kb.Location;
			Environment.CurrentDirectory = location;
			Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.SetCurrentConnection(location);
		}

		public static KBModel GetModel(int modelId)
		{
			KnowledgeBase kb = m_CurrentKB.Target;
			if(kb != null)
				return kb.GetModel(new EntityKey(EntityType.BuiltInType.Model, modelId));
			else
				throw new InvalidOperationException("KBContext knowledge base is not set");

		}

		public static KBModel GetDesignModel(int modelId)
		{
			KnowledgeBase kb = m_CurrentKB.Target;
			if(kb != null)
				return kb.GetModel(new EntityKey(EntityType.BuiltInType.Model, modelId)).GetDesignModel();
			else
				throw new InvalidOperationException("KBContext knowledge base is not set");
		}
	}
}
