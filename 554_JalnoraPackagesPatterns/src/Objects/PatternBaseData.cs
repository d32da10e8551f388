/*
 * Fixed snapshot of a pattern object: the internal constructor copies its model, key, name, module
 * and the object itself. For a PatternInstance it also records the instance's KBObject as the
 * parent. All of these are fixed after construction, while SerializationFormat can be set later
 * from within the assembly.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Patterns.Objects
{
	public class PatternBaseData
	{
		internal PatternBaseData(PatternBase patternObj)
		{
			if (patternObj == null)
				throw new ArgumentNullException("patternObj");

			Model = patternObj.Model;
			Key = patternObj.Key;
			Name = patternObj.Name;
			Object = patternObj;
			Module = patternObj.Module;

			// For any other pattern object, ParentObject stays null.
			if (patternObj is PatternInstance)
				ParentObject = ((PatternInstance)patternObj).KBObject;
		}

		public KBModel Model
		{
			get;
			private set;
		}

		public EntityKey Key
		{
			get;
			private set;
		}

		public string Name
		{
			get;
			private set;
		}

		public KBObject Object
		{
			get;
			private set;
		}

		public KBObject ParentObject
		{
			get;
			private set;
		}

		public Module Module
		{
			get;
			private set;
		}

		public SerializationFormat SerializationFormat
		{
			get;
			internal set;
		}
	}
}
