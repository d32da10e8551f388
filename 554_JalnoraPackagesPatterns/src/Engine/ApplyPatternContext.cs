/*
 * Keeps one ambient apply context per thread, since the static slot is ThreadStatic. The first
 * Context built on a thread while none is current becomes Current, and nested contexts built after
 * it do not replace it. Disposing clears Current only when the context being disposed is the one
 * stored there.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Patterns.Engine
{
	public static class ApplyPatternContext
	{
		public class Context : IDisposable
		{
			internal Context(PatternInstance instance, ApplySettings settings)
			{
				this.Instance = instance;
				this.Settings = settings;
				this.Bag = new Dictionary<string, object>();

				if (s_CurrentContext == null)
				{
					s_CurrentContext = this;
				}
			}

			public PatternInstance Instance { get; private set; }
			public ApplySettings Settings { get; private set; }
			public Dictionary<string, object> Bag { get; private set; }

			void IDisposable.Dispose()
			{
				if (object.ReferenceEquals(s_CurrentContext, this)) s_CurrentContext = null;
			}
		}

		[ThreadStatic]
		static Context s_CurrentContext;

		public static Context Current
		{
			get
			{
				return s_CurrentContext;
			}
		}
	}
}
