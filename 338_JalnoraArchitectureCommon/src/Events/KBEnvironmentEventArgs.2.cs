/*
 * Event data carrying a design and a target model. It takes its KB from the design model and holds
 * both models through weak references, so the event data does not keep them alive.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using System;

namespace Jalnora.Architecture.Common.Events
{
	public class KBEnvironmentEventArgs : KBEventArgs
	{
		private readonly WeakReference<KBModel> m_DesignModel;
		private readonly WeakReference<KBModel> m_TargetModel;

		public KBEnvironmentEventArgs(KBModel design, KBModel target) : base(design.KB)
		{
			this.m_DesignModel = new WeakReference<KBModel>(design);
			this.m_TargetModel = new WeakReference<KBModel>(target);
		}

		public KBModel DesignModel
		{
			get { return m_DesignModel.GetTarget(); }
		}

		public KBModel TargetModel
		{
			get { return m_TargetModel.GetTarget(); }
		}

	}
}
