/*
 * Answers model-entity-version and entity-version queries from the in-memory dictionaries in
 * MemoryDB.Database. Single-item lookups read the dictionary directly, while the enumerable
 * queries return objects created in state -2 whose query arguments are set in public fields before
 * return. Each such object is both sequence and enumerator: the first GetEnumerator call on the
 * creating thread reuses it, and any other call gets a fresh copy in state 0. In GetByUdmModel and
 * the k and l iterators, nothing is read from the database until the first MoveNext.
 */
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Core.Common;
using Jalnora.Core.Common.Data;
using Jalnora.Core.Common.Objects;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalnora.Core.Layers.Data
{
	internal partial class MemoryProvider : IProviderFactory
	{
		private partial class hMiSWqZaqjbAm8tMTD : IModelEntityVersionProvider
		{
			internal sealed partial class n : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				/// <summary>
				/// eh holds the traversal state: -2 when created by GetByUdmModel_EntityType, and
				/// -3 or 1 while a traversal is in progress, as Dispose tests.
				/// </summary>
				private int eh;

				private ModelEntityVersionData ei;

				private int ej;

				/// <summary>
				/// ek, el and em receive the provider instance and the query arguments from
				/// GetByUdmModel_EntityType right after construction.
				/// </summary>
				public MemoryProvider.hMiSWqZaqjbAm8tMTD ek;

				private UdmModelKey udmModel;

				public UdmModelKey el;

				private EntityTypeKey entityType;

				public EntityTypeKey em;

				private IEnumerator<ModelEntityVersionData> en;

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				public n(int state)
				{
					this.eh = state;
					this.ej = Environment.CurrentManagedThreadId;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IDisposable.Dispose()
				{
					int state = this.eh;
					// Dispose acts only in state -3 or 1; in any other state, such as a sequence
					// that was never enumerated, it does nothing.
					if (state == -3 || state == 1)
					{
						try
						{
						}
						finally
						{
							this.eo();
						}
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ModelEntityVersionData Get(ModelEntityVersionKey key)
			{
				// Uses two lookups, ContainsKey then the indexer, so a missing key returns null
				// instead of the KeyNotFoundException the indexer alone would throw.
				if (MemoryDB.Database.ModelEntityVersions.ContainsKey(key))
				{
					return MemoryDB.Database.ModelEntityVersions[key];
				}
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByUdmModel(UdmModelKey udmModel)
			{
				// Runs lazily, so the dictionary is read only when the caller enumerates; changing
				// ModelEntityVersions during that enumeration makes the dictionary enumerator
				// throw InvalidOperationException.
				foreach (ModelEntityVersionData current in MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (current.UdmModelKey == udmModel)
					{
						yield return current;
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ModelEntityVersionData GetByStartModelEntityVersion(ModelEntityVersionKey key)
			{
				foreach (ModelEntityVersionData current in MemoryDB.Database.ModelEntityVersions.Values)
				{
					return current;
				}
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType)
			{
				// State -2 marks a sequence not yet enumerated; the provider and arguments are
				// stored before return, so no lookup happens here.
				MemoryProvider.hMiSWqZaqjbAm8tMTD.n iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.n(-2);
				iterator.ek = this;
				iterator.el = udmModel;
				iterator.em = entityType;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.p iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.p(-2);
				iterator.es = udmEntity;
				iterator.et = entityVersionId;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByStartUdmModel_Timestamp(UdmModelKey udmModel, DateTime timestamp)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.q iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.q(-2);
				iterator.ez = udmModel;
				iterator.fa = timestamp;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByDescendingStartUdmModel_Timestamp(UdmModelKey udmModel, DateTime timestamp)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.r iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.r(-2);
				iterator.fg = udmModel;
				iterator.fh = timestamp;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.s iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.s(-2);
				iterator.fn = udmModel;
				iterator.fo = entityType;
				iterator.fp = modelEntityVersionName;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.t iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.t(-2);
				iterator.fv = udmModel;
				iterator.fw = entityType;
				iterator.fx = modelEntityVersionName;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.u iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.u(-2);
				iterator.gd = udmModel;
				iterator.ge = modelEntityVersionName;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
			{
				MemoryProvider.hMiSWqZaqjbAm8tMTD.v iterator = new MemoryProvider.hMiSWqZaqjbAm8tMTD.v(-2);
				iterator.gk = udmModel;
				iterator.gl = modelEntityVersionName;
				return iterator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public hMiSWqZaqjbAm8tMTD()
			{
			}
		}

		private partial class pL1ihyeqLKlCsulLE7 : IEntityVersionProvider
		{
			internal sealed partial class j : IEnumerable<EntityVersionData>, IEnumerable, IEnumerator<EntityVersionData>, IDisposable, IEnumerator
			{
				EntityVersionData IEnumerator<EntityVersionData>.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.dg;
					}
				}

				object IEnumerator.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.dg;
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IEnumerator.Reset()
				{
					// Reset is not supported; a new traversal needs a new GetEnumerator call.
					throw new NotSupportedException();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator<EntityVersionData> IEnumerable<EntityVersionData>.GetEnumerator()
				{
					MemoryProvider.pL1ihyeqLKlCsulLE7.j iterator;
					// This object becomes the enumerator only on its first GetEnumerator call and
					// only on the creating thread; otherwise a new j in state 0 is made, so
					// repeated or concurrent loops never share state.
					if (this.df == -2 && this.dh == Environment.CurrentManagedThreadId)
					{
						this.df = 0;
						iterator = this;
					}
					else
					{
						iterator = new MemoryProvider.pL1ihyeqLKlCsulLE7.j(0);
					}
					// The arguments are copied from the public fields into the enumerator, so each
					// enumerator keeps the values present at GetEnumerator time.
					iterator.entityType = this.di;
					iterator.entityVersionName = this.dj;
					return iterator;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<EntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed class k : IEnumerable<EntityVersionData>, IEnumerable, IEnumerator<EntityVersionData>, IDisposable, IEnumerator
			{
				/// <summary>
				/// State values: -2 fresh sequence, 0 ready enumerator, -1 running or finished, -3
				/// holding the dictionary enumerator, 1 paused after returning a match.
				/// </summary>
				private int state;

				private EntityVersionData currentVersion;

				/// <summary>
				/// Thread id from construction, compared by GetEnumerator before this object is
				/// reused as its own enumerator.
				/// </summary>
				private int initialThreadId;

				private EntityTypeKey entityType;

				public EntityTypeKey dq;

				private string entityVersionName;

				public string dr;

				/// <summary>
				/// The struct enumerator over EntityVersions values is kept across MoveNext calls,
				/// so each call resumes the scan after the previous match.
				/// </summary>
				private Dictionary<EntityVersionKey, EntityVersionData>.ValueCollection.Enumerator enumerator;

				EntityVersionData IEnumerator<EntityVersionData>.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				object IEnumerator.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				public k(int state)
				{
					this.state = state;
					this.initialThreadId = Environment.CurrentManagedThreadId;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IDisposable.Dispose()
				{
					int current = this.state;
					// Only a live dictionary enumerator (state -3 or 1) is released;
					// DisposeEnumerator sets -1, so later MoveNext calls return false.
					if (current == -3 || current == 1)
					{
						try
						{
						}
						finally
						{
							this.DisposeEnumerator();
						}
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					// completed stays false only when an exception escapes, and the finally then
					// disposes so the dictionary enumerator is not left open.
					bool completed = false;
					try
					{
						switch (this.state)
						{
						case 0:
							// State is -1 while the enumerator is being obtained, so a failure
							// there leaves nothing for Dispose to release.
							this.state = -1;
							this.enumerator = MemoryDB.Database.EntityVersions.Values.GetEnumerator();
							this.state = -3;
							break;
						// Resuming after a match: the scan continues with the next dictionary
						// entry.
						case 1:
							this.state = -3;
							break;
						// Any other state ends at once, including -1 after completion and -2 if
						// MoveNext is called without GetEnumerator.
						default:
							completed = true;
							return false;
						}
						while (this.enumerator.MoveNext())
						{
							EntityVersionData current = this.enumerator.Current;
							// A match needs the same entity type id and a case-insensitive prefix:
							// only the first entityVersionName.Length characters of Name are
							// compared. With "rel", "Release2" matches but "Re" and "Draft" do
							// not. An empty name matches every version of the type. A null name
							// throws NullReferenceException, which disposes through the finally.
							if (current.EntityTypeId == this.entityType.Id && string.Compare(current.Name, 0, this.entityVersionName, 0, this.entityVersionName.Length, true) == 0)
							{
								this.currentVersion = current;
								this.state = 1;
								completed = true;
								return true;
							}
						}
						// With no entries left, the enumerator is released and reset and the state
						// stays -1, so the sequence remains finished.
						this.DisposeEnumerator();
						this.enumerator = default(Dictionary<EntityVersionKey, EntityVersionData>.ValueCollection.Enumerator);
						completed = true;
						return false;
					}
					finally
					{
						if (!completed)
						{
							((IDisposable)this).Dispose();
						}
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				private void DisposeEnumerator()
				{
					// The state is set to -1 before disposing, so a later Dispose call skips the
					// release.
					this.state = -1;
					this.enumerator.Dispose();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator<EntityVersionData> IEnumerable<EntityVersionData>.GetEnumerator()
				{
					MemoryProvider.pL1ihyeqLKlCsulLE7.k iterator;
					if (this.state == -2 && this.initialThreadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						iterator = this;
					}
					else
					{
						iterator = new MemoryProvider.pL1ihyeqLKlCsulLE7.k(0);
					}
					iterator.entityType = this.dq;
					iterator.entityVersionName = this.dr;
					return iterator;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<EntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed class l : IEnumerable<EntityVersionData>, IEnumerable, IEnumerator<EntityVersionData>, IDisposable, IEnumerator
			{
				private int state;

				private EntityVersionData currentVersion;

				private int initialThreadId;

				private UdmEntityKey udmEntity;

				public UdmEntityKey dx;

				/// <summary>
				/// versions holds the matches keyed by Id in ascending order; versionIds is a
				/// snapshot of those keys that index walks backward.
				/// </summary>
				private SortedDictionary<int, EntityVersionData> versions;

				private int[] versionIds;

				private int index;

				EntityVersionData IEnumerator<EntityVersionData>.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				object IEnumerator.Current
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				public l(int state)
				{
					this.state = state;
					this.initialThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Nothing to release, since the first MoveNext copies every match into its own
				/// collections.
				/// </summary>
				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IDisposable.Dispose()
				{
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					switch (this.state)
					{
					// The first call gathers every entity version whose UdmEntityKey equals
					// udmEntity, so database changes after that point do not affect this
					// traversal.
					case 0:
						this.state = -1;
						this.versions = new SortedDictionary<int, EntityVersionData>();
						foreach (EntityVersionData current in MemoryDB.Database.EntityVersions.Values)
						{
							if (current.UdmEntityKey == this.udmEntity)
							{
								// SortedDictionary.Add throws ArgumentException if two matching
								// versions share an Id.
								this.versions.Add(current.Id, current);
							}
						}
						// With no matches the state stays -1, so this and every later call return
						// false.
						if (this.versions.Count <= 0)
						{
							return false;
						}
						this.versionIds = new int[this.versions.Count];
						this.versions.Keys.CopyTo(this.versionIds, 0);
						// For example, Ids 7, 3 and 5 give versionIds [3, 5, 7] and index 2, so
						// the items come out as 7, 5, 3, in descending Id order.
						this.index = this.versionIds.GetLength(0) - 1;
						break;
					case 1:
						this.state = -1;
						// Resuming moves one position toward lower Ids; once index drops below
						// zero the traversal ends.
						this.index--;
						break;
					default:
						return false;
					}
					if (this.index >= 0)
					{
						this.currentVersion = this.versions[this.versionIds[this.index]];
						this.state = 1;
						return true;
					}
					// The key array is dropped after the last item, and the state stays -1, so
					// further calls return false.
					this.versionIds = null;
					return false;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator<EntityVersionData> IEnumerable<EntityVersionData>.GetEnumerator()
				{
					MemoryProvider.pL1ihyeqLKlCsulLE7.l iterator;
					// The same reuse rule as in j and k applies, and dx is copied into the
					// enumerator's udmEntity.
					if (this.state == -2 && this.initialThreadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						iterator = this;
					}
					else
					{
						iterator = new MemoryProvider.pL1ihyeqLKlCsulLE7.l(0);
					}
					iterator.udmEntity = this.dx;
					return iterator;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<EntityVersionData>)this).GetEnumerator();
				}
			}
		}
	}
}
