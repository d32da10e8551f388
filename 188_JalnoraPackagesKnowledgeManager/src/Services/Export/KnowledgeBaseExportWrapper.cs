/*
 * Wraps a KB model as the root object KmwWriter exports, exposing its KB properties, a version
 * model and environment models through Kmw attributes. Before any of them is written,
 * EntityPropertiesRequest is raised so a handler can cancel, and progress lines go to an
 * OutputFilter set to the options' output level. PropertiesSerializer calls these hooks and then
 * hands the value to the default serializer.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Attributes;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Services;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Storage;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Categories;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	public class KnowledgeBaseExportWrapper
	{
		private readonly KBModel m_Model;
		private KBModel m_VersionProperties;
		private readonly ExportOptions m_Options;
		private IEnumerable<KBModel> m_Environments;
		/// <summary>
		/// Comma-separated names passed as IgnoreElementList for the Version element.
		/// </summary>
		private const string KM_VERSION_FILTER = "name,description,user,type";

		public KnowledgeBaseExportWrapper(KBModel model, ExportOptions options)
		{
			m_Model = model;
			m_Options = options;
			Output = new OutputFilter(options.OutputLevel);
			m_Environments = new List<KBModel>();
		}

		protected OutputFilter Output { get; set; }

		public event EventHandler<EntityStatusArgs> EntityPropertiesRequest;

		/// <summary>
		/// The progress line is always written. Returns false only when a handler sets Cancel, and
		/// true when no one subscribes.
		/// </summary>
		protected bool OnEnvironmentRequest(KBModel environment)
		{
			Output.AddLine(Messages.FormatExportingObject(environment.GetFullName()));

			if (EntityPropertiesRequest != null)
			{
				EntityStatusArgs args = new EntityStatusArgs(environment.KB, EntityStatus.BeforePropertiesSerialized, environment);
				EntityPropertiesRequest(null, args);
				return !args.Cancel;
			}
			return true;
		}

		/// <summary>
		/// Unlike OnEnvironmentRequest, the progress line is written only when a handler is
		/// subscribed.
		/// </summary>
		protected bool OnKBPropertiesRequest(KnowledgeBase kb)
		{
			if (EntityPropertiesRequest != null)
			{
				Output.AddLine(Messages.FormatExportingObject("Knowledge Base Properties"));
				EntityStatusArgs args = new EntityStatusArgs(kb, EntityStatus.BeforePropertiesSerialized, "KB Properties");
				EntityPropertiesRequest(null, args);
				return !args.Cancel;
			}
			return true;
		}

		[KmwElement(UseElementRoot = false, CustomSerializerType = typeof(PropertiesSerializer))]
		public KBProperties Properties { get { return m_Model.KB.Properties; } }

		[KmwElement(CustomPropertyFilterType = typeof(KmwPropertyFilter), IgnoreElementList = KM_VERSION_FILTER, CustomSerializerType = typeof(PropertiesSerializer))]
		public KBModel Version { get { return m_VersionProperties; } set { m_VersionProperties = value; } }

		/// <summary>
		/// Each read of this getter raises the request for every environment, but the cancel
		/// results are not used; the full sequence is returned either way.
		/// </summary>
		[KmwCollection]
		public IEnumerable<KBModel> Environments
		{
			get
			{
				foreach (KBModel environment in m_Environments)
					OnEnvironmentRequest(environment);

				return m_Environments;
			}
			set { m_Environments = value; }
		}

		private class PropertiesSerializer : KmwDefaultSerializer
		{
			/// <summary>
			/// Only Version, when set, and Properties, when the ExportKBProperties option is true,
			/// are written. Anything else, or a container that is not this wrapper, writes nothing
			/// and returns true.
			/// </summary>
			public override bool Serialize(object container, string property, Type propertyType, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				bool continueOperation = true;
				bool serialize = false;
				KnowledgeBaseExportWrapper parent = container as KnowledgeBaseExportWrapper;
				if (parent != null)
				{
					if ((property == "Version") && (parent.Version != null))
					{
						continueOperation = parent.OnEnvironmentRequest((KBModel)value);
						serialize = continueOperation;
					}
					else if ((property == "Properties") && (parent.m_Options.GetPropertyValue<bool>("ExportKBProperties")))
					{
						continueOperation = parent.OnKBPropertiesRequest(((KBProperties)value).KB);
						serialize = continueOperation;
					}
				}

				if (serialize)
				{
					// The custom serializer type is cleared just for the base call and then
					// restored, so later writes of this property still use PropertiesSerializer.
					// The result is true only if both the handler and the base call allow
					// continuing.
					Type serializerType = options.CustomSerializerType;
					options.CustomSerializerType = null;
					continueOperation = base.Serialize(container, property, propertyType, value, writer, options, context) && continueOperation;
					options.CustomSerializerType = serializerType;
				}
				return continueOperation;
			}
		}
	}
}
