/*
 * Turns data types into Prolog facts and makes sure each structure is defined at most once per
 * `defined` collection. AssertType runs the SDT, external-object or web-service spec code while
 * `Global.Prolog` points at an AssertStructurePrologFunctions, so its assertions are recorded
 * instead of sent. Publish then replays them into the real Prolog. A recorder that is published
 * while another recorder is active is attached as a predecessor of that one. The static caches
 * keep recorders across calls, and CacheCleaner empties them around database creation, impact
 * analysis and specification runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Specifier.Helper.ToProlog
{
	public class StructureSpec
	{
		/// <summary>
		/// Recorders keyed by the string from GetCacheKey, so equal type descriptions share one
		/// recorder.
		/// </summary>
		static readonly IDictionary<string, AssertStructurePrologFunctions> _StructuresCache = new Dictionary<string, AssertStructurePrologFunctions>();
		/// <summary>
		/// Recorders keyed by the structure object's key. A second type description for the same
		/// object can then publish through the first recorder instead of recording again.
		/// </summary>
		static readonly IDictionary<EntityKey, AssertStructurePrologFunctions> _StructuresObjCache = new Dictionary<EntityKey, AssertStructurePrologFunctions>();
		/// <summary>
		/// Built by the static initializer, so the event subscriptions exist once this type is
		/// first used.
		/// </summary>
		static CacheCleaner _CacheCleaner = new CacheCleaner();

		/// <summary>
		/// Records Assert, SetError and SetWarning calls in order and replays them later. Query
		/// calls throw, so code run while this recorder is active must only assert.
		/// </summary>
		class AssertStructurePrologFunctions : IPrologFunctions
		{
			enum ePrologFunction
			{
				Assert,
				SetError,
				SetWarning
			}

			readonly string _StructureKey;
			readonly EntityKey _RootKey;
			/// <summary>
			/// Recorded calls in arrival order. Replay keeps this order.
			/// </summary>
			readonly ICollection<KeyValuePair<ePrologFunction, string>> _Functions = new List<KeyValuePair<ePrologFunction, string>>();
			/// <summary>
			/// Recorders published while this one was active. They are published after this one's
			/// own lines, and a repeated entry does nothing because Publish checks `defined`.
			/// </summary>
			readonly ICollection<AssertStructurePrologFunctions> _PreccessorStructures = new List<AssertStructurePrologFunctions>();
			/// <summary>
			/// Set when another recorder already covers the same object. Publishing is then
			/// delegated to it.
			/// </summary>
			AssertStructurePrologFunctions _OverridenBy;

			public AssertStructurePrologFunctions(string structureKey, KBObject rootObj)
			{
				_StructureKey = structureKey;
				if (rootObj != null)
					_RootKey = rootObj.Key;
			}

            public string StructureKey
            { get { return _StructureKey; } }

			public void Assert(string prologLine)
			{
				_Functions.Add(new KeyValuePair<ePrologFunction, string>(ePrologFunction.Assert, prologLine));
			}

			public void SetError(string prologLine)
			{
				_Functions.Add(new KeyValuePair<ePrologFunction, string>(ePrologFunction.SetError, prologLine));
			}

			public void SetWarning(string prologLine)
			{
				_Functions.Add(new KeyValuePair<ePrologFunction, string>(ePrologFunction.SetWarning, prologLine));
			}

			/// <summary>
			/// No recorded answer exists to return, so Call, CallBacktrack and CallCut all throw.
			/// </summary>
			public string Call(string prologLine)
			{
				throw new Exception(Text.AN_);
			}

			public string CallBacktrack()
			{
				throw new Exception(Text.AN_);
			}

			public void CallCut()
			{
				throw new Exception(Text.AN_);
			}

			/// <summary>
			/// Sends each recorded line to whatever `Global.Prolog` is at replay time.
			/// </summary>
			void ReplayFunctions()
			{
				foreach (var obj in _Functions)
				{
					switch (obj.Key)
					{
						case ePrologFunction.Assert:
							Global.Prolog.Assert(obj.Value);
							break;
						case ePrologFunction.SetError:
							Global.Prolog.SetError(obj.Value);
							break;
						case ePrologFunction.SetWarning:
							Global.Prolog.SetWarning(obj.Value);
							break;
					}
				}
			}

			public void Publish(ICollection<EntityKey> defined)
			{
				// While an outer recorder is active, this one is queued under it and published
				// later by that outer recorder.
				if (Global.Prolog is AssertStructurePrologFunctions)
				{
					((AssertStructurePrologFunctions)Global.Prolog)._PreccessorStructures.Add(this);
					return;
				}

				// A recorder with no root key never replays. A root key already in `defined` is
				// skipped, so each structure is emitted once per collection.
				if (_RootKey != null && !defined.Contains(_RootKey))
				{
					// Does not publish if it has an overriden... the root of the overriden it is going to publish it 
					// and then define all the predecessors with the same key
					if (_OverridenBy != null)
					{
						_OverridenBy.Publish(defined);
						return;
					}

					// The key is added before replaying and before the predecessors are published,
					// so a cycle back to this root stops at the Contains check.
					defined.Add(_RootKey);
					this.ReplayFunctions();

					foreach (var structure in this._PreccessorStructures)
					{
						structure.Publish(defined);
					}
				}
			}

			public void Override(AssertStructurePrologFunctions caller)
			{
				_OverridenBy = caller;
			}
		}

		/// <summary>
		/// Each handler empties both caches, so recorders never live across database creation,
		/// impact analysis, specify or specify-daemon runs.
		/// </summary>
		class CacheCleaner
		{
			public CacheCleaner()
			{
				EventsService.Events.Participate(this);
			}

			[EventSubscription("event://Genexus/BeforeCreateDatabase")]
			public void OnBeforeCreateDatabase(object sender, KBModelCancelEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/AfterCreateDatabase")]
			public void OnAfterCreateDatabase(object sender, ImpactAnalysisEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/BeforeImpactAnalysis")]
			public void OnBeforeImpactAnalysis(object sender, KBModelCancelEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/AfterImpactAnalysis")]
			public void OnAfterImpactAnalysis(object sender, ImpactAnalysisEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/BeforeSpecify")]
			public void OnBeforeSpecify(object sender, KBModelCancelEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/AfterSpecify")]
			public void OnAfterSpecify(object sender, SpecificationEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/BeforeSpecifyDaemon")]
			public void OnBeforeSpecifyDaemon(object sender, KBModelCancelEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}

			[EventSubscription("event://Genexus/AfterSpecifyDaemon")]
			public void OnAfterSpecifyDaemon(object sender, SpecificationEventArgs args)
			{
				StructureSpec.ClearTypeCache();
			}
		}

		public static void AssertReferencedStructures(KBObject obj, List<EntityKey> defined)
		{
			AssertReferencedStructures(obj, defined, new HashSet<KBObject>());
		}

        /// <summary>
        /// `visited` stops infinite recursion when data selectors refer to each other. External
        /// objects and data-provider outputs are asserted, and data selectors are followed to their
        /// own references.
        /// </summary>
        public static void AssertReferencedStructures(KBObject obj, List<EntityKey> defined, HashSet<KBObject> visited)
		{
			if (obj == null || visited.Contains(obj))
				return;

			visited.Add(obj);

			foreach (EntityReference reference in obj.GetReferences())
			{
				if (reference.To.Type == ObjClass.ExternalObject)
				{
					AssertStructure(obj.Model, reference.To, defined);
				}
                else if (reference.To.Type == ObjClass.DataSelector && reference.To != reference.From)
                {
                    // Self references are excluded so a selector does not recurse into itself.
                    AssertReferencedStructures(KBObject.Get(obj.Model, reference.To), defined, visited);
                }
                else if (reference.To.Type == ObjClass.DataProvider)
                {
                    // Only the provider's output structure is asserted. A provider with no output
                    // reference adds nothing.
                    var structureRef = DataProvider.Get(obj.Model, reference.To.Id).GetPropertyValue<DataProviderOutputReference>(Properties.DATAPROVIDER.Output_DataProviderOutputReference);
                    if (structureRef != null)
                    {
                        AssertStructure(obj.Model, structureRef.EntityKey, defined);
                    }
                }
			}
		}

		
        /// <summary>
        /// Asserts the types of the part's variables, the parent object's structure and the output
        /// structures of referenced data providers.
        /// </summary>
        public static void AssertStructures(VariablesPart part, List<EntityKey> defined)
        {
            if (part.Variables != null)
            {
                foreach (Variable var in part.Variables)
                {
                    AttCustomType attType = var.GetPropertyValue<AttCustomType>(Properties.ATT.Type); ;
                    StructureSpec.AssertType(var.Model, defined, ElderenType.Create(var, attType));
                }
            }

            // Asserted with a null first argument, the same way AssertStructure calls SDTsSpec.
            KBObjectReference objRef = part.KBObject.GetPropertyValue<KBObjectReference>(Properties.KBOBJECT.Parent_KBObjectReference);

            if (objRef != null && objRef.EntityKey!=null)
                SDTsSpec.AssertStructure(null, defined, KBObject.Get(part.Model, objRef.EntityKey));

			foreach (var reference in part.KBObject.GetReferences())
			{
				if (reference.To.Type == ObjClass.DataProvider)
				{
					var structureRef = DataProvider.Get(part.Model, reference.To.Id).GetPropertyValue<DataProviderOutputReference>(Properties.DATAPROVIDER.Output_DataProviderOutputReference);
					if (structureRef != null)
					{
						AssertStructure(part.Model, structureRef.EntityKey, defined);
					}
				}
			}
		}

        /// <summary>
        /// A null key does nothing. External objects go through AssertType so they use the recorder
        /// and cache, and any other key is handed to SDTsSpec.
        /// </summary>
        public static void AssertStructure(KBModel model, EntityKey structureKey, List<EntityKey> defined)
		{
			if (structureKey != null)
			{
				if (structureKey.Type == ObjClass.ExternalObject)
				{
					StructureSpec.AssertType(model, defined, ElderenType.CreateFromObject(null, structureKey, eDBType.EXTERNAL_OBJECT));
					return;
				}
                SDTsSpec.AssertStructure(null, defined, KBObject.Get(model, structureKey));
			}
		}

		public static void ClearTypeCache()
		{
			_StructuresCache.Clear();
			_StructuresObjCache.Clear();
		}

		/// <summary>
		/// Builds the key from the data type, then the content if present. External objects also
		/// get a hyphen and the current generator, so the same object under two generators gets two
		/// entries. `useCache` turns off reuse through the object cache.
		/// </summary>
		static string GetCacheKey(ElderenType type, out bool useCache)
		{
			useCache = true;

			string key = type.DataType.ToString();
			if (type.Content != null)
				key += type.Content.ToString();
			if ((eDBType)type.DataType == eDBType.EXTERNAL_OBJECT)
			{
				key += "-" + Global.CurrentGenerator.ToString();
				// Depends on the current generator, so an already defined object must not be reused
				useCache = false;
			}

			return key;
		}

		public static object AssertType(KBModel model, ICollection<EntityKey> defined, ElderenType type)
		{
			return AssertType(model, defined, type, null);
		} 
		/// <summary>
		/// Returns the numeric data type for non-structured types. Otherwise it returns the
		/// structure's Prolog key after making sure its definition has been published.
		/// </summary>
		public static object AssertType(KBModel model, ICollection<EntityKey> defined, ElderenType type, SpecifierContext context)
		{
			if(!StructureHelper.IsStructuredType(type.DataType, type.Content))
			{
				return (int)type.DataType;
			}

			bool useCache;
			string cacheKey = GetCacheKey(type, out useCache);
			AssertStructurePrologFunctions localFunctions;
			// On a cache hit nothing is recorded again, and only Publish runs below.
			if (!_StructuresCache.TryGetValue(cacheKey, out localFunctions))
			{
				// Lets get the non instantiated type
				KBObject structureObj;
				string structureKey = StructureInfoProvider.GetKeyToProlog(model, type, out structureObj);
                _StructuresCache[cacheKey] = localFunctions = new AssertStructurePrologFunctions(structureKey, structureObj);
				// Allow structure without key, wsdl
				if (structureObj != null)
				{
					AssertStructurePrologFunctions tmp;
					// Reuse happens only when another type description already recorded the same
					// object.
					if (useCache && _StructuresObjCache.TryGetValue(structureObj.Key, out tmp))
					{
						// Already defined for the same object, publish through it
						localFunctions.Override(tmp);
					}
					else
					{
                        IPrologFunctions prologFunction = Global.Prolog;
						// Registered in the object cache before the spec code runs, so nested
						// lookups of the same object find this recorder and override to it.
						Global.Prolog = _StructuresObjCache[structureObj.Key] = localFunctions;
						try
						{
							if ((eDBType)type.DataType == eDBType.STRUCTURE || (eDBType)type.DataType == eDBType.COLLECTION || (eDBType)type.DataType == eDBType.STRUCTURE_LEVEL)
							{
								SDTsSpec.AssertSDT(model, defined, type, context);
							}
							else if ((eDBType)type.DataType == eDBType.EXTERNAL_OBJECT)
							{
								ExternalObjectsSpec.AssertExternalObject(model, defined, structureObj);
							}
                            else if ((eDBType)type.DataType == eDBType.WEB_SERVICE)
                            {
                                SDTsSpec.AssertWebService(model, defined, type);
                            }
						}
						finally
						{
							// Restored even if the spec code throws, so later assertions are not
							// captured by a half-filled recorder.
							Global.Prolog = prologFunction;
						}
					}
				}
			}
			// Runs on every call, including cache hits. Repeats are harmless because of the
			// `defined` check.
			localFunctions.Publish(defined);
			return localFunctions.StructureKey;
		}

        /// <summary>
        /// `prologLine` is a format string: {0} receives the property name and {1} its value. A
        /// missing object or type asserts only an unknown type.
        /// </summary>
        public static void AssertTypeProperty(KBModel model, string prologLine, ICollection<EntityKey> defined, ITypedObject typedObj, ElderenType type)
		{
			if (typedObj == null || type == null)
			{
				Global.Prolog.Assert(string.Format(prologLine, Text.TYPE, Text.UNKNOWN));
				return;
			}
			StructureSpec.AssertTypeProperty(prologLine, StructureSpec.AssertType(model, defined, type), type.DataType, typedObj.Length, typedObj.Decimals, typedObj.Signed);
		}

		/// <summary>
		/// Asserts length, decimals, signed (numeric types only, as 1 or 0) and finally the
		/// combined type definition built from `typeKey`.
		/// </summary>
		public static void AssertTypeProperty(string prologLine, object typeKey, eDBType type, int length, int decimals, bool signed)
		{
			string typeDef = string.Format(Text.T_P_LEN_ND, typeKey, length, decimals);

			Global.Prolog.Assert(string.Format(prologLine, Text.LENGTH, length));
			Global.Prolog.Assert(string.Format(prologLine, Text.DECIMALS, decimals));
            if (type == eDBType.NUMERIC)
			    Global.Prolog.Assert(string.Format(prologLine, Text.SIGNED, signed ? 1 : 0));
			Global.Prolog.Assert(string.Format(prologLine, Text.TYPE, typeDef));
		}
	}
}
