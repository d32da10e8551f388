/*
 * Produces lazy, filtered sequences over the in-memory database's model entity version and model
 * cross-reference dictionaries, plus a keyed cross-reference lookup. Each sequence class is both
 * the enumerable and its own enumerator. A caller creates it in state -2 with public filter
 * members set. GetEnumerator copies those filters into private fields and returns either the same
 * object (first call on the creating thread) or a fresh one in state 0. MoveNext then walks the
 * shared dictionary's values and pauses at each match. Nothing is read from a dictionary until the
 * first MoveNext, so results reflect its contents at iteration time, not at creation.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers;
using Jalnora.Udm.Layers.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Layers.BL;
using Jalnora.Common.Helpers;

namespace MemoryDbProviders
{
	internal partial class MemoryDbProviderFactory : IProviderFactory
	{
		private partial class ModelEntityVersionProvider2 : IModelEntityVersionProvider
		{
			internal sealed partial class ModelEntityVersionsByPartialModelTypeAndNameEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerator<ModelEntityVersionData>
			{
				/// <summary>
				/// Records the creating thread so GetEnumerator can hand this same object only to
				/// that thread; -2 makes a fresh enumerable, 0 an enumerator ready to start.
				/// </summary>
				public ModelEntityVersionsByPartialModelTypeAndNameEnumerable(int initialState)
				{
					state = initialState;
					initialThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Only states -3 (scanning) and 1 (paused after a match) hold a live dictionary
				/// enumerator, so only they need releasing; in any other state this does nothing,
				/// so disposing twice is harmless.
				/// </summary>
				void IDisposable.Dispose()
				{
					if (state == -3 || state == 1)
					{
						DisposeEnumerator();
					}
				}

				/// <summary>
				/// State 0 starts a scan of the shared dictionary values and state 1 resumes the
				/// same scan after the last match. Any other state returns false at once: -1 means
				/// finished or disposed, and -2 means GetEnumerator never handed this object out.
				/// </summary>
				bool IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (state)
						{
							case 0:
								// State stays -1 while the dictionary enumerator is obtained, so a
								// failure here leaves nothing for Dispose to release.
								state = -1;
								valueEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values.GetEnumerator();
								state = -3;
								break;
							case 1:
								// Back to -3 so that an exception from the resumed scan makes the
								// finally block dispose the enumerator.
								state = -3;
								break;
							default:
								finished = true;
								return false;
						}

						while (valueEnumerator.MoveNext())
						{
							ModelEntityVersionData data = valueEnumerator.Current;
							// Matches on model key and entity type id, plus a lower-cased prefix
							// of the name; a null or empty name filter accepts every version of
							// that model and type. For example, filter "ord" matches "OrderV2"
							// because "orderv2" starts with "ord".
							if ((data.UdmModelKey == udmModel) && (data.EntityTypeId == entityType.Id)
								&& ((string.IsNullOrEmpty(modelEntityVersionName) || (data.Name.ToLower().StartsWith(modelEntityVersionName.ToLower())))))
							{
								// Setting state 1 before returning lets the next MoveNext continue
								// from this position instead of restarting the scan.
								current = data;
								state = 1;
								finished = true;
								return true;
							}
						}

						// Scan exhausted: the enumerator is released and reset to default so no
						// reference to the collection remains; state is now -1, so further calls
						// return false.
						DisposeEnumerator();
						valueEnumerator = default(Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						// finished stays false only when an exception escapes, for example when
						// the dictionary is changed during the scan and its enumerator throws;
						// disposing here leaves the object in state -1 before the exception
						// propagates.
						if (!finished)
						{
							((IDisposable)this).Dispose();
						}
					}
				}

				/// <summary>
				/// State is set to -1 first so the object counts as finished and a later Dispose
				/// call skips this.
				/// </summary>
				private void DisposeEnumerator()
				{
					state = -1;
					valueEnumerator.Dispose();
				}

				/// <summary>
				/// Holds the last match: the default null before the first successful MoveNext, and
				/// still the last match after the scan ends.
				/// </summary>
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					get { return current; }
				}

				/// <summary>
				/// Restarting is not supported; calling GetEnumerator again gives a new instance
				/// with a fresh scan, because this object has left state -2.
				/// </summary>
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				object IEnumerator.Current
				{
					get { return current; }
				}

				/// <summary>
				/// The first call on the creating thread reuses this object, moving it from -2 to
				/// 0. Later calls, or calls from another thread, get a new instance starting at 0,
				/// so several scans can run independently. Either way the filters are copied in
				/// now, so changing them afterwards does not affect the returned enumerator.
				/// </summary>
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionsByPartialModelTypeAndNameEnumerable enumerator;
					if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
					{
						state = 0;
						enumerator = this;
					}
					else
					{
						enumerator = new ModelEntityVersionsByPartialModelTypeAndNameEnumerable(0);
					}
					enumerator.udmModel = UdmModel;
					enumerator.entityType = EntityType;
					enumerator.modelEntityVersionName = ModelEntityVersionName;
					return enumerator;
				}

				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Uses the same state machine as the partial-name enumerable, but filters on model key
			/// and a whole name compared without regard to case, and does not test the entity type.
			/// </summary>
			internal sealed class ModelEntityVersionExactEnumerator : IEnumerable<ModelEntityVersionData>, IEnumerator<ModelEntityVersionData>
			{
				private int state;
				private ModelEntityVersionData current;
				private int initialThreadId;
				private UdmModelKey udmModel;
				/// <summary>
				/// Filter set by the creator; MoveNext reads only the private udmModel copy made in
				/// GetEnumerator.
				/// </summary>
				public UdmModelKey UdmModelFilter;
				private string modelEntityVersionName;
				public string NameFilter;
				private Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator valueEnumerator;

				public ModelEntityVersionExactEnumerator(int initialState)
				{
					state = initialState;
					initialThreadId = Environment.CurrentManagedThreadId;
				}

				void IDisposable.Dispose()
				{
					if (state == -3 || state == 1)
					{
						DisposeEnumerator();
					}
				}

				bool IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (state)
						{
							case 0:
								state = -1;
								valueEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values.GetEnumerator();
								state = -3;
								break;
							case 1:
								state = -3;
								break;
							default:
								finished = true;
								return false;
						}

						while (valueEnumerator.MoveNext())
						{
							ModelEntityVersionData data = valueEnumerator.Current;
							// string.Compare with ignoreCase true, so "Order" matches "ORDER" but
							// not "Order2"; unlike the prefix filters, a null name filter is no
							// wildcard, since null compares equal only to a null name.
							if ((data.UdmModelKey == udmModel) && (string.Compare(data.Name, modelEntityVersionName, true) == 0))
							{
								current = data;
								state = 1;
								finished = true;
								return true;
							}
						}

						DisposeEnumerator();
						valueEnumerator = default(Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						if (!finished)
						{
							((IDisposable)this).Dispose();
						}
					}
				}

				private void DisposeEnumerator()
				{
					state = -1;
					valueEnumerator.Dispose();
				}

				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					get { return current; }
				}

				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				object IEnumerator.Current
				{
					get { return current; }
				}

				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionExactEnumerator enumerator;
					if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
					{
						state = 0;
						enumerator = this;
					}
					else
					{
						enumerator = new ModelEntityVersionExactEnumerator(0);
					}
					enumerator.udmModel = UdmModelFilter;
					enumerator.modelEntityVersionName = NameFilter;
					return enumerator;
				}

				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Matches on model key and a lower-cased name prefix, without the entity type test of
			/// the partial-name enumerable.
			/// </summary>
			internal sealed class ModelEntityVersionPrefixEnumerator : IEnumerable<ModelEntityVersionData>, IEnumerator<ModelEntityVersionData>
			{
				private int state;
				private ModelEntityVersionData current;
				private int initialThreadId;
				private UdmModelKey udmModel;
				public UdmModelKey UdmModelFilter;
				private string modelEntityVersionName;
				public string NameFilter;
				private Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator valueEnumerator;

				public ModelEntityVersionPrefixEnumerator(int initialState)
				{
					state = initialState;
					initialThreadId = Environment.CurrentManagedThreadId;
				}

				void IDisposable.Dispose()
				{
					if (state == -3 || state == 1)
					{
						DisposeEnumerator();
					}
				}

				bool IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (state)
						{
							case 0:
								state = -1;
								valueEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values.GetEnumerator();
								state = -3;
								break;
							case 1:
								state = -3;
								break;
							default:
								finished = true;
								return false;
						}

						while (valueEnumerator.MoveNext())
						{
							ModelEntityVersionData data = valueEnumerator.Current;
							// A null or empty filter returns every version in the model; filter
							// "V" matches both "v1" and "Version".
							if ((data.UdmModelKey == udmModel) && (string.IsNullOrEmpty(modelEntityVersionName) || (data.Name.ToLower().StartsWith(modelEntityVersionName.ToLower()))))
							{
								current = data;
								state = 1;
								finished = true;
								return true;
							}
						}

						DisposeEnumerator();
						valueEnumerator = default(Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						if (!finished)
						{
							((IDisposable)this).Dispose();
						}
					}
				}

				private void DisposeEnumerator()
				{
					state = -1;
					valueEnumerator.Dispose();
				}

				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					get { return current; }
				}

				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				object IEnumerator.Current
				{
					get { return current; }
				}

				/// <summary>
				/// The reuse rule and filter copying are the same as in the other enumerables; only
				/// UdmModelFilter and NameFilter are carried over.
				/// </summary>
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionPrefixEnumerator enumerator;
					if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
					{
						state = 0;
						enumerator = this;
					}
					else
					{
						enumerator = new ModelEntityVersionPrefixEnumerator(0);
					}
					enumerator.udmModel = UdmModelFilter;
					enumerator.modelEntityVersionName = NameFilter;
					return enumerator;
				}

				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}
		}

		private partial class ModelCrossReferenceProvider2 : IModelCrossReferenceProvider
		{

			/// <summary>
			/// Returns null rather than throwing when the key is absent; the key test and the
			/// indexer are two separate lookups on the shared dictionary.
			/// </summary>
			public ModelCrossReferenceData Get(ModelCrossReferenceKey key)
			{
				if (Jalnora.Core.Layers.Data.MemoryDB.Database.ModelCrossReferences.ContainsKey(key))
				{
					return Jalnora.Core.Layers.Data.MemoryDB.Database.ModelCrossReferences[key];
				}

				return null;
			}

			/// <summary>
			/// Nothing is read here: the returned object sits in state -2 and scans
			/// ModelCrossReferences only when enumerated, once per GetEnumerator call, so results
			/// reflect the dictionary at that time.
			/// </summary>
			public IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
			{
				CrossReferenceByModelAndEntitiesEnumerator result = new CrossReferenceByModelAndEntitiesEnumerator(-2);
				result.UdmModelFilter = udmModel;
				result.ToEntityFilter = toEntity;
				result.FromEntityFilter = fromEntity;
				return result;
			}

			/// <summary>
			/// Yields cross references whose model, target and source entity keys all equal the
			/// filters; unlike the name filters there is no wildcard, so every one of the three
			/// keys must match.
			/// </summary>
			internal sealed class CrossReferenceByModelAndEntitiesEnumerator : IEnumerable<ModelCrossReferenceData>, IEnumerator<ModelCrossReferenceData>
			{
				private int state;
				private ModelCrossReferenceData current;
				private int initialThreadId;
				private UdmModelKey udmModel;
				public UdmModelKey UdmModelFilter;
				private UdmEntityKey toEntity;
				public UdmEntityKey ToEntityFilter;
				private UdmEntityKey fromEntity;
				public UdmEntityKey FromEntityFilter;
				private Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>.ValueCollection.Enumerator valueEnumerator;

				public CrossReferenceByModelAndEntitiesEnumerator(int initialState)
				{
					state = initialState;
					initialThreadId = Environment.CurrentManagedThreadId;
				}

				void IDisposable.Dispose()
				{
					if (state == -3 || state == 1)
					{
						DisposeEnumerator();
					}
				}

				bool IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (state)
						{
							case 0:
								state = -1;
								valueEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.ModelCrossReferences.Values.GetEnumerator();
								state = -3;
								break;
							case 1:
								state = -3;
								break;
							default:
								finished = true;
								return false;
						}

						while (valueEnumerator.MoveNext())
						{
							ModelCrossReferenceData data = valueEnumerator.Current;
							// Direction matters: a reference with the same model but with from and
							// to entities swapped does not match.
							if ((data.UdmModelKey == udmModel) && (data.ToEntityKey == toEntity) && (data.FromEntityKey == fromEntity))
							{
								current = data;
								state = 1;
								finished = true;
								return true;
							}
						}

						// Same end-of-scan cleanup as the entity version enumerators: the state
						// becomes -1 and the dictionary enumerator is dropped.
						DisposeEnumerator();
						valueEnumerator = default(Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						if (!finished)
						{
							((IDisposable)this).Dispose();
						}
					}
				}

				private void DisposeEnumerator()
				{
					state = -1;
					valueEnumerator.Dispose();
				}

				ModelCrossReferenceData IEnumerator<ModelCrossReferenceData>.Current
				{
					get { return current; }
				}

				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				object IEnumerator.Current
				{
					get { return current; }
				}

				/// <summary>
				/// The first call on the creating thread reuses this object, later calls get a new
				/// one; all three filters are copied so each enumerator keeps the values current at
				/// this call.
				/// </summary>
				IEnumerator<ModelCrossReferenceData> IEnumerable<ModelCrossReferenceData>.GetEnumerator()
				{
					CrossReferenceByModelAndEntitiesEnumerator enumerator;
					if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
					{
						state = 0;
						enumerator = this;
					}
					else
					{
						enumerator = new CrossReferenceByModelAndEntitiesEnumerator(0);
					}
					enumerator.udmModel = UdmModelFilter;
					enumerator.toEntity = ToEntityFilter;
					enumerator.fromEntity = FromEntityFilter;
					return enumerator;
				}

				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelCrossReferenceData>)this).GetEnumerator();
				}
			}
		}
	}
}
