using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// What a KMW export records of an object it writes only by reference: its type and, as asked,
	/// its Guid, name, module and parent, so that a reader can find the object again. A writer keeps
	/// the link it is writing and the queue of the links it has met.
	/// </summary>
	public class KBObjectKmwLink
	{
		private class WriterLinks
		{
			public KBObjectKmwLink Current;
			public readonly Queue<KBObjectKmwLink> Queue = new Queue<KBObjectKmwLink>();
		}

		private static readonly ConditionalWeakTable<IKmwWriter, WriterLinks> s_WriterLinks = new ConditionalWeakTable<IKmwWriter, WriterLinks>();

		/// <param name="owner">The link this one is written within; null for a link of its own.</param>
		public KBObjectKmwLink(KBObjectKmwLink owner)
		{
			Owner = owner;
		}

		public KBObjectKmwLink Owner { get; }

		public Guid Type { get; private set; }

		public Guid Guid { get; private set; }

		public string Name { get; private set; }

		public Guid ModuleGuid { get; private set; }

		public KBObjectKmwLink Parent { get; private set; }

		/// <summary>
		/// Records the object's type and the parts of its identity that the flags ask for; the
		/// parent is recorded as a link of its own, within this one.
		/// </summary>
		public void CollectKBObject(KBObject obj, bool withParent, bool withModule, bool withName, bool withGuid)
		{
			Type = obj.Type;
			if (withGuid)
				Guid = obj.Guid;
			if (withName)
				Name = obj.QualifiedName?.ToString();
			if (withModule && obj.Module != null)
				ModuleGuid = obj.Module.Guid;
			if (withParent && obj.Parent != null)
			{
				Parent = new KBObjectKmwLink(this);
				Parent.CollectKBObject(obj.Parent, false, withModule, withName, withGuid);
			}
		}

		/// <summary>
		/// Makes the link the one the writer is writing.
		/// </summary>
		public static void Set(KBObjectKmwLink link, IKmwWriter writer)
		{
			s_WriterLinks.GetOrCreateValue(writer).Current = link;
		}

		/// <summary>
		/// Adds the link to the writer's queue of the links it has met.
		/// </summary>
		public static void Enqueue(KBObjectKmwLink link, IKmwWriter writer)
		{
			s_WriterLinks.GetOrCreateValue(writer).Queue.Enqueue(link);
		}
	}
}
