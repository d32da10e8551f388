/*
 * Describes one type of KB object part on top of BaseDescriptor, with flags for default support,
 * visibility, identifiable info, interface and default-property behavior, and a SourcePartType
 * link to another descriptor. Static Get takes a Guid and returns a descriptor, and
 * Create<TObjectPart> takes a name and returns one. CreateInstance takes a KBObject and returns a
 * KBObjectPart. Icon, description and name are each requested for a given part, and
 * GetFromProvider takes a function over IObjectPartTypeProvider2 plus a function that yields a
 * default value.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;


namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBObjectPartDescriptor : BaseDescriptor
	{
		public enum DefaultPropertyBehavior
		{
			JustDefaultProperty,
			DefaultPropertyAndProviderData,
			WhenLoaded
		}

		private bool supportDefault;
		private bool visible;
		private bool hasIdentifiableInfo;
		private KBObjectPartDescriptor.DefaultPropertyBehavior isDefaultBehavior;
		private bool hasInterface;

		public bool SupportDefault
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool Visible
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool HasIdentifiableInfo
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public KBObjectPartDescriptor.DefaultPropertyBehavior IsDefaultBehavior
		{
			get
			{
				// The default of DefaultPropertyBehavior is its zero value, which is the first
				// member, JustDefaultProperty.
				return default(KBObjectPartDescriptor.DefaultPropertyBehavior);
			}
			set
			{
			}
		}

		public bool HasInterface
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool IsVirtualPart
		{
			get
			{
				return true;
			}
		}

		public bool IsIndexablePart
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Same value as the inherited Id, exposed under the name Guid without a field of its own.
		/// </summary>
		public Guid Guid => Id;

		public KBObjectPartDescriptor SourcePartType { get; set; }

		public IObjectPartTypeProvider Provider
		{
			get
			{
				return null;
			}
		}

		public KBObjectPart CreateInstance(KBObject kbObject)
		{
			return null;
		}

		/// <summary>
		/// The class constraint limits T to reference types, so null is a valid result.
		/// </summary>
		private T GetFromProvider<T>(Func<IObjectPartTypeProvider2, T> func, Func<T> defaultValue) where T : class
		{
			return null;
		}

		public Icon GetIcon(KBObjectPart part)
		{
			return null;
		}

		public string GetDescription(KBObjectPart part)
		{
			return null;
		}

		public string GetName(KBObjectPart part)
		{
			return null;
		}

		public static KBObjectPartDescriptor Get(Guid guid)
		{
			return null;
		}

		public static KBObjectPartDescriptor Create<TObjectPart>(string name)
		{
			return null;
		}
	}
}
