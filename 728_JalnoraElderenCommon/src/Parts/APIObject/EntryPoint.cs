/*
 * Exposes a service group's public methods as controls: APIObjectHelper yields one EntryPoint per
 * normalized public method name. Each EntryPoint acts as a fixed typed object whose only members
 * are the Before and After events. Its name serves as both TypedObject and FullName, and it
 * reports zero ids, an empty namespace, and no properties or parent.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using static Jalnora.Elderen.Common.Services.ControlDefinition;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.APIObject {
	public static class APIObjectHelper{
		/// <summary>
		/// Runs lazily, so GetNormalizedPublicMethods is called only when a caller enumerates the
		/// result.
		/// </summary>
		internal static IEnumerable<IGxControl> GetPartControls(ServiceGroupSourcePart groupSource) {
			foreach(string entryPoint in groupSource.GetNormalizedPublicMethods()) {
				yield return new EntryPoint(entryPoint);
			}
		}
	}
		public class EntryPoint : ITypedObjectInfo, IGxControl {
		private readonly List<IMemberInfo> m_events = new List<IMemberInfo> {
			new EventDefinition("Before"),
			new EventDefinition("After"),
		};

		public EntryPoint(string entryPointName) {
			Name = entryPointName;
		}

		public string Name { get; set; }
		public bool IsBasicType {
			get { return true; }
		}

		public bool IsPublic {
			get { return true; }
		}

		public string TypeId {
			get { return "entrypoint"; }
		}

		/// <summary>
		/// Reports info for every type and modifier, even though GetPEMsByType returns members only
		/// for events.
		/// </summary>
		public bool HasInfo(PEMType type, PEMModifier modifier) {
			return true;
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier) {
			return GetPEMsByType(type, modifier, PEMFlags.Default);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags) {
			// Unknown is treated like Event, so an unfiltered query still finds Before and After;
			// every other type gets a new empty list.
			if(type == PEMType.Event || type == PEMType.Unknown) {
				return m_events;
			}
			return new List<IMemberInfo>();
		}

		public IEnumerable<IMemberInfo> GetPEMs(){
			return new List<IMemberInfo>();
		}

		public object TypedObject {
			get { return Name; }
		}

		public string Namespace {
			get { return ""; }
		}

		public string FullName {
			get { return Name; }
		}

		public int Id {
			get { return 0; }
		}

		public int AttributeId {
			get { return 0; }
		}

		public RuntimeControlType Type {
			get { return RuntimeControlType.CTRL_qty; }
		}

		PropertiesObject IGxControl.Properties{
			get { return null; }
		}

		public IGxControl IGxControlParent {
			get { return null; }
		}
	}
}
