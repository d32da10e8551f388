/*
 * Serves as the dashboard's UI package through a lazily created shared instance. It also queues
 * conversion actions that run when a dashboard instance becomes ready.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.Dashboard
{
	public class DashboardPackage : AbstractPackageUI, IGetPatternMessageChannel
	{
		private static DashboardPackage s_Package;
		private IList<Action<PatternInstance>> s_ConvertList;

		public static DashboardPackage Package
		{
			get
			{
				if (s_Package == null)
				{
					s_Package = new DashboardPackage();
				}

				return s_Package;
			}
		}

		public override string Name
		{
			get { return "Dashboard"; }
		}

		public override void OnKBObjectReady(KBObject kbObject, Jalnora.Architecture.Common.Services.IReferenceResolver resolver, OutputMessages output)
		{
			PatternInstance instance = kbObject as PatternInstance;
			// Only instances of the dashboard pattern run the queue, and other objects pass
			// through untouched.
			if (instance != null && instance.Definition.Id == DashboardPattern.Id)
			{
				if (s_ConvertList != null)
				{
					foreach (Action<PatternInstance> convert in s_ConvertList)
					{
						convert(instance);
					}

					// Clearing the list means each queued action runs once, on the first dashboard
					// instance that becomes ready after the action was added.
					s_ConvertList = null;
				}
			}
		}

		public void AddOnKBObjectReady(Action<PatternInstance> convert)
		{
			if (s_ConvertList == null)
			{
				s_ConvertList = new List<Action<PatternInstance>>();
			}
			s_ConvertList.Add(convert);
		}

		public IPatternMessageChannel GetMessageChannel()
		{
			// Each call creates a new message channel.
			return new Jalnora.Packages.Patterns.PatternEngine.SimplePatternMessageChannel();
		}
	}
}
