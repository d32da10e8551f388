using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Definition;


namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Represents an item of the virtual object part of <see cref="PatternVirtualPart"/>.
	/// Stores the value of the properties "Apply Pattern" of each object.
	/// </summary>
	public class PatternVirtualPartItem
	{
		/// <summary>
		/// Cached <see cref="PatternInstance"/>.
		/// </summary>
		private PatternInstance m_PatternInstance;

		internal PatternVirtualPartItem(PatternVirtualPart part, PatternDefinition pattern)
		{
			Part = part;
			Pattern = pattern;
		}

		internal KBObject Object
		{
			get { return Part.KBObject; }
		}

		private PatternVirtualPart Part
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the pattern that defines the <see cref="PatternInstance"/> instance and <see cref="ApplyPattern"/> property.
		/// </summary>
		/// <value>The pattern definition.</value>
		public PatternDefinition Pattern
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the pattern is applied for this item.
		/// </summary>
		/// <value>
		/// <c>true</c> if pattern is applied; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The property is resolved with a <c>PatternApplyResolver</c> class, which
		/// is declared inside the <see cref="PatternDefinition"/> object to personalize the
		/// pattern settings in the properties window.
		/// </remarks>
		public bool ApplyPattern
		{
			get
			{
				return Object.GetPropertyValue<bool>(Pattern.ApplyPatternPropertyName);
			}
			set
			{
				// Writes only on change so an unchanged value does not mark the part dirty.
				if (Object.GetPropertyValue<bool>(Pattern.ApplyPatternPropertyName) != value)
				{
					// If it's false just reset the property
					if (value)
					{
						Object.SilentSetPropertyValue(Pattern.ApplyPatternPropertyName, true);
					}
					else
					{
						// False is stored by resetting, so the property falls back to its default
						// rather than being saved explicitly.
						Object.SilentResetProperty(Pattern.ApplyPatternPropertyName);
					}
					Part.Dirty = true;
				}
			}
		}

		internal Jalnora.Udm.Framework.EntityKey InstanceKey
		{
			get
			{
				// Uses the cached instance when there is one; otherwise looks up without creating,
				// so reading the key never creates an instance.
				if (this.m_PatternInstance != null)
					return this.m_PatternInstance.Key;
				var instance = GetPatternInstance(false);
				if (instance != null)
					return instance.Key;
				return null;
			}
		}
		/// <summary>
		/// Gets the pattern instance.
		/// </summary>
		/// <value>The pattern instance.</value>
		public PatternInstance PatternInstance
		{
			get
			{
				if (this.m_PatternInstance == null)
				{
					this.m_PatternInstance = GetPatternInstance(true);
				}
				return this.m_PatternInstance;
			}
			set
			{
				this.m_PatternInstance = value;
			}
		}

		internal PatternInstance GetPatternInstance(bool createIfMissing)
		{
			PatternInstance instance = null;
			// Objects with id 0 are treated as unsaved and never get an instance; the result is
			// null even when createIfMissing is set.
			if (this.Object.Id != 0)
			{
				string instanceName = Pattern.FormatInstanceName(Object);
				instance = PatternInstance.Get(this.Object, this.Pattern.Id);
				
				//In version 9 with Pattern Database Modifications, it could be the case we didn't find any instance because there is no reference with the parent.
				// So, will try to find by name.
				if (instance == null)
				{
					instance = PatternInstance.Get(this.Object.Model, this.Pattern.Id, new Jalnora.Architecture.Common.Objects.QualifiedName( Object.Module, instanceName));
				}
				if (createIfMissing && instance == null)
				{
					instance = CreatePatternInstance();
					instance.Name = instanceName;
					instance.InitializeDefault();
				}
				// Sync name because object could have changed name since last time
				if (instance != null)
				{
					instance.Name = instanceName;
					instance.KBObjectKey = this.Object.Key;
					// Add a reference to allow EldeRen to calculate objects dependencies
					instance.Parent = this.Object;
				}
			}
			return instance;
		}

		private PatternInstance CreatePatternInstance()
		{
			var instance = new PatternInstance(Object, Pattern.Id);
			// Guid derived from object guid and pattern id, so the same object and pattern always
			// give the same instance guid.
			instance.Guid = GuidHelper.XOR(Object.Guid, Pattern.Id);
			return instance;
		}

		internal Mode InstanceMode
		{
			get {
				// Undefined until PatternInstance has been fetched and cached on this item.
				return m_PatternInstance == null ? Mode.Undefined : m_PatternInstance.Mode;
			}
		}

		internal static IEnumerable<PatternVirtualPartItem> ItemsOf(KBObject parentObject)
		{
			// Only types whose descriptor declares the virtual part are queried; others yield
			// nothing.
			if (KBObjectDescriptor.Get(parentObject.Type).Parts.Contains(PatternPartType.Virtual))
			{
				PatternVirtualPart part = parentObject.Parts.Get<PatternVirtualPart>();
				if (part != null)
					foreach (var item in part.Items)
						yield return item;
			}
		}

		internal static IEnumerable<PatternVirtualPartItem> ItemsToApplyOnSave(KBObject parentObject)
		{
			foreach (PatternVirtualPartItem item in ItemsOf(parentObject))
			{
				if (item.ApplyPattern)
				{
					yield return item;
				}
			}
		}

		public bool ValidateData(OutputMessages output)
		{
			if (m_PatternInstance != null)
			{
				// Validates when the pattern is applied or the instance is not being removed;
				// uncached instances are skipped.
				if (ApplyPattern || InstanceMode != Mode.Remove)
				{
					OutputMessages patternOutput = new OutputMessages();
					bool result = this.PatternInstance.Validate(patternOutput);
					// Positions are bound to this virtual part before merging, so errors point
					// inside the parent object.
					PatternElementPosition.SetPart(Part, patternOutput);
					output.AddRange(patternOutput);
					return result;
				}
			}
			return true;
		}
	}
}
