using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	/// <summary>
	/// This class is a kmw filter to ouput only a subset of the properties of the ExportFile class.
	/// This class is used by the KMWEvaluator.
	/// </summary>
	internal class ExportFilePropertyFilter : KmwPropertyFilter
	{

		/// <summary>
		/// Determines whether or not to serialize a property.
		/// </summary>
		/// <param name="container">Property container</param>
		/// <param name="property">Property Name</param>
		/// <param name="value">Property Value</param>
		/// <param name="context">Serialization context.</param>
		/// <returns>True if this property needs to be serialized in this context, false otherwise.</returns>
		public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
		{
			// Settings are written only when a value is present; all other properties follow the
			// base filter.
			if (property == "Settings")
				return (value != null);
			else
				return base.ShouldSerialize(container, property, value, context);
		}
	}
	
	/// <summary>
	/// Export file built from a list of KBObjects, attributes and models.
	/// </summary>
	[KmwElement(Name = "ExportFile")]
	internal class ExportKBObjectList : ExportFile
	{
		private readonly ExportKBObjectList.IObjectCollection m_ObjectCollection;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportKBObjectList"/> class.
		/// </summary>
		/// <param name="model">The model the objects belong to.</param>
		/// <param name="entities">The KBObjects that are to be exported.</param>
		/// <param name="actions">The actions to be executed over the exported files.</param>
		/// <param name="options">The options that where used to initialize the export.</param>
		public ExportKBObjectList(KBModel model, IEnumerable<Entity> entities, IEnumerable<ExportAction> actions, ExportOptions options)
			: base(model, options, actions)
		{
			List<KBModel> environments = new List<KBModel>(); 

			// Permanent exports keep weak references so large knowledge bases need not hold every
			// object in memory; otherwise a plain queue is used.
			if (options.UsePermanentExport)
			{
				m_ObjectCollection = new PermaExportObjectCollection(model);
			}
			else
			{
				m_ObjectCollection = new ObjectCollection();
			}

			foreach (Entity entity in entities)
			{
				if (entity.Type == EntityType.BuiltInType.Model)
				{
					KBModel env = (KBModel)entity;
					// The wrapper is created at most once, on the first model entity, and the
					// handler is attached only at creation.
					if (m_ExportableKB == null)
					{
						m_ExportableKB = new KnowledgeBaseExportWrapper(model, options);
						m_ExportableKB.EntityPropertiesRequest += OnEntityRequest;
					}
					if (env != null)
					{
						// A knowledge base model becomes the exported version; if several are
						// given, the last one wins. Every other model is collected as an
						// environment.
						if (env.Type == ModelType.KnowledgeBase)
						m_ExportableKB.Version = env;
						else
							environments.Add(env);
					}
				}
				else if (entity.Type == ObjClass.Attribute)
				{
					m_ObjectCollection.AddAttribute(entity as Jalnora.Elderen.Common.Objects.Attribute);
				}
				else
				{
					// Any entity that is neither a model nor an attribute is added as a KBObject;
					// one that does not cast is added as null and skipped during enumeration.
					m_ObjectCollection.AddKBObject(entity as KBObject);
				}
			}

			// Environments are assigned only when at least one model entity created the wrapper.
			if (m_ExportableKB != null)
			{
				m_ExportableKB.Environments = environments;
			}

            if (options != null)
            {
			    // KB properties still need the wrapper even when no model entity was passed; in
			    // that case no environments or version are set.
			    if (options.ExportKBProperties && m_ExportableKB == null)
			    {
			        m_ExportableKB = new KnowledgeBaseExportWrapper(model, options);
			        m_ExportableKB.EntityPropertiesRequest += OnEntityRequest;
			    }
            }
		}

		/// <summary>
		/// With this property we can get al the objects that form part of the query.
		/// </summary>
		[KmwCollection]
		public override IEnumerable<KBObject> Objects
		{
			get 
			{
				foreach(KBObject obj in m_ObjectCollection.Objects)
				{
					// Cancellation is checked before each item, so once a request is refused, the
					// next item stops the enumeration; the refused item itself is still returned.
					if (Cancelled) 
						break;

					// Null entries from the collection are skipped, as are objects not accepted by
					// IsExportableObject.
					if ((obj != null) && IsExportableObject(obj))
					{
						// A false result from the request handler marks the export as cancelled,
						// but dependencies and mappings are still recorded for this object.
						Cancelled = !OnKBObjectRequest(obj);
						AddDependencies(obj);
						AddMapping(obj);
						yield return obj;
					}
				}
			}
		}

		/// <summary>
		/// Gets all the Attributes in the query.
		/// </summary>
		[KmwCollection]
		public override IEnumerable<Attribute> Attributes
		{
			get
			{
				foreach (Attribute attribute in m_ObjectCollection.Attributes)
				{
					if (Cancelled)
						break;
					// Unlike Objects, attributes are not filtered for null or exportability before
					// the request is raised.
					Cancelled = !OnKBObjectRequest(attribute);
					AddDependencies(attribute);
					AddMapping(attribute);
					yield return attribute;
				}
			}
		}

		/// <summary>
		/// This type of collection just holds a queue of objects and attributes.
		/// </summary>
		private class ObjectCollection : ExportKBObjectList.IObjectCollection
		{
			private readonly Queue<KBObject> m_SpecificObjs;
			private readonly Queue<Attribute> m_Attributes;

			/// <summary>
			/// Initializes a new instance of the <see cref="ObjectCollection"/> class.
			/// </summary>
			public ObjectCollection()
			{
				m_SpecificObjs = new Queue<KBObject>();
				m_Attributes = new Queue<Attribute>();
			}

			/// <summary>
			/// Adds an object to the collection.
			/// </summary>
			/// <param name="obj"></param>
			public void AddKBObject(KBObject obj)
			{
				m_SpecificObjs.Enqueue(obj);
			}

			/// <summary>
			/// Adds an attribute to the collection.
			/// </summary>
			/// <param name="att"></param>
			public void AddAttribute(Attribute att)
			{
				m_Attributes.Enqueue(att);
			}

			/// <summary>
			/// Gets all the stored objects.
			/// </summary>
			public IEnumerable<KBObject> Objects
			{
				get
				{
					// Dequeuing drains the queue, so this sequence yields each object once; a
					// second enumeration of Objects returns nothing.
					while (m_SpecificObjs.Any())
					{
						yield return m_SpecificObjs.Dequeue();
					}
				}
			}

			/// <summary>
			/// Gets all the attributes.
			/// </summary>
			public IEnumerable<Attribute> Attributes
			{
				get
				{
					// Same draining rule as Objects: attributes are removed as they are handed
					// out, so they can be enumerated only once.
					while (m_Attributes.Any())
					{
						yield return m_Attributes.Dequeue();
					}

				}
			}	
		}

		/// <summary>
		/// This type of collection holds the references to the objects. It is used when we are expecting large kb sizes.
		/// </summary>
		private class PermaExportObjectCollection : ExportKBObjectList.IObjectCollection
		{
			private readonly List<KBObjectWeakReference> m_SpecificObjs;
			private readonly List<Attribute> m_Attributes;
			private KBModel m_Model;

			/// <summary>
			/// Initializes a new instance of the <see cref="PermaExportObjectCollection"/> class.
			/// </summary>
			public PermaExportObjectCollection(KBModel model)
			{
				m_SpecificObjs = new List<KBObjectWeakReference>();
				m_Attributes = new List<Attribute>();
				m_Model = model;
			}

			/// <summary>
			/// Adds an object to the collection.
			/// </summary>
			/// <param name="obj"></param>
			public void AddKBObject(KBObject obj)
			{
				m_SpecificObjs.Add(new KBObjectWeakReference(obj));
			}

			/// <summary>
			/// Adds an attribute to the collection.
			/// </summary>
			/// <param name="att"></param>
			public void AddAttribute(Attribute att)
			{
				m_Attributes.Add(att);
			}

			/// <summary>
			/// Gets all the stored objects.
			/// </summary>
			public IEnumerable<KBObject> Objects
			{
				get
				{
					// Only weak references are kept, so an object may be reloaded from the model
					// on each enumeration, and the list can be walked more than once.
					foreach (KBObjectWeakReference ref_obj in m_SpecificObjs)
					{
						KBModel env = ref_obj.Model;
						KBObject obj;

						// When the reference still has its model, the instance comes from the
						// reference; otherwise the object is looked up again by key in the model
						// given to the constructor. The result may be null, which Objects filters
						// out.
						if (env != null)
						{
							obj = ref_obj.Instance;
						}
						else
						{
							obj = m_Model.Objects.Get(ref_obj.Key);
						}

						yield return obj;
					}
				}
			}

			/// <summary>
			/// Gets all the attributes.
			/// </summary>
			public IEnumerable<Attribute> Attributes
			{
				get
				{
					foreach (Attribute att in m_Attributes)
					{
						yield return att;
					}

				}
			}
		}

		/// <summary>
		/// This interface abstracts the type of objects list that is generated. It can be one that just hold references to
		/// the KBObjects that are to be exported or one that also stores the reference to the Model where they can be obtained
		/// again. 
		/// </summary>
		private interface IObjectCollection
		{
			void AddKBObject(KBObject obj);
			void AddAttribute(Attribute att);
			IEnumerable<KBObject> Objects { get;}
			IEnumerable<Attribute> Attributes { get;}
		}
	}
}
