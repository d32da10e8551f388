/*
 * Event argument types for a build: a base that exposes a build's arguments and its main entity
 * key, a cancellable variant whose success and cancel flags can only move one way, and a result
 * variant built from any base instance plus a boolean outcome.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	public class BuildBaseEventArgs : EventArgs
	{
		private readonly BuildArgs m_BuildArgs;
		private readonly EntityKey m_MainObject;

		/// <summary>
		/// Copies the other instance's build arguments and main object, so a derived args type
		/// describes the same build.
		/// </summary>
		protected BuildBaseEventArgs(BuildBaseEventArgs other) :
			this(other.BuildArgs, other.MainObject)
		{
		}

		protected BuildBaseEventArgs(BuildArgs buildArgs, EntityKey mainObject)
		{
			m_BuildArgs = buildArgs;
			m_MainObject = mainObject;
		}

		public BuildArgs BuildArgs
		{
			get { return m_BuildArgs; }
		}

		public KBModel DesignModel
		{
			get { return m_BuildArgs.DesignModel; }
		}

		public KBModel TargetModel
		{
			get { return m_BuildArgs.TargetModel; }
		}

		public BuildOptions Options
		{
			get { return m_BuildArgs.Options; }
		}

		public EntityKey MainObject
		{
			get { return m_MainObject; }
		}

		public IEnumerable<EntityKey> BuildObjects
		{
			get { return m_BuildArgs.BuildObjKeys; }
		}
	}

	public class BuildEventArgs : BuildBaseEventArgs, ICancelEventArgs
	{
		private bool m_Succeeded;
		private bool m_Cancel;

		public BuildEventArgs(BuildArgs buildArgs, EntityKey mainObject)
			: base(buildArgs, mainObject)
		{
			m_Succeeded = true;
		}

		public bool Succeeded
		{
			get { return m_Succeeded; }
			// Starts true and ANDs each assignment, so once any handler sets false, a later true
			// has no effect.
			set { m_Succeeded &= value; }
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			// ORs each assignment, so one handler's true cannot be undone by a later false.
			set { m_Cancel |= value; }
		}

		public string CancelMessage
		{
			get;
			set;
		}
	}

	public class BuildResultEventArgs : BuildBaseEventArgs
	{
		private readonly bool m_Result;

		internal BuildResultEventArgs(BuildBaseEventArgs baseArgs, bool result)
			: base(baseArgs)
		{
			m_Result = result;
		}

		public bool Result
		{
			get { return m_Result; }
		}
	}
}
