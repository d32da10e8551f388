/*
 * Answers entity-version and model-entity-version queries against the in-memory tables
 * `Database.EntityVersions` and `Database.ModelEntityVersions`. Most queries return an object that
 * is both the sequence and its enumerator, and it reads the table lazily. The caller's filters sit
 * in public fields and are copied into private fields when `GetEnumerator` runs. A state integer
 * then drives `MoveNext` through start, suspended-after-yield and finished. The by-entity query
 * instead takes a sorted snapshot on its first step and yields it from highest Id down, and the
 * order-by-name query builds and sorts a list at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MemoryDbProviders
{
	internal partial class MemoryDbProviderFactory : Jalnora.Udm.Architecture.Layers.Providers.IProviderFactory
	{
		private partial class EntityVersionProvider2 : Jalnora.Udm.Architecture.Layers.Providers.IEntityVersionProvider
		{
			internal sealed partial class EntityVersionByTypeAndNameEnumerable : System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.IDisposable, System.Collections.IEnumerator
			{
				/// <summary>
				/// Iteration state: -2 means built but not yet enumerated, 0 means ready to open
				/// the table, -3 means scanning with a live table enumerator, 1 means paused just
				/// after yielding a match, and -1 means finished or released. `Dispose` and
				/// `MoveNext` both branch on these exact values.
				/// </summary>
				private int currentState;

				/// <summary>
				/// The match most recently yielded, returned by both `Current` properties; it stays
				/// at its default until the first successful `MoveNext`.
				/// </summary>
				private Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData currentVersion;

				/// <summary>
				/// The thread that built this object, so `GetEnumerator` reuses the instance only
				/// on that thread and gives any other thread a fresh copy.
				/// </summary>
				private int ownerThreadId;

				/// <summary>
				/// Working copy of the type filter, taken from `EntityTypeFilter` inside
				/// `GetEnumerator`; later writes to the public field do not reach an enumeration
				/// already handed out.
				/// </summary>
				private Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType;

				public Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey EntityTypeFilter;

				/// <summary>
				/// Working copy of `NameFilter`, compared case-insensitively with the current
				/// culture against each version's `Name`.
				/// </summary>
				private string entityVersionName;

				public string NameFilter;

				/// <summary>
				/// Live enumerator over the table's values, kept open across yields; if
				/// `Database.EntityVersions` is modified between two `MoveNext` calls, the next
				/// call throws `InvalidOperationException`.
				/// </summary>
				private Dictionary<Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.ValueCollection.Enumerator versionEnumerator;

				/// <summary>
				/// Callers pass -2 for a sequence that has not been enumerated yet, or 0 for an
				/// enumerator about to start.
				/// </summary>
				[DebuggerHidden]
				public EntityVersionByTypeAndNameEnumerable(int state)
				{
					this.currentState = state;
					this.ownerThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Only states -3 and 1 hold an open table enumerator, so only those release it;
				/// disposing in any other state does nothing, and a second dispose is harmless
				/// because the release sets the state to -1.
				/// </summary>
				[DebuggerHidden]
				void System.IDisposable.Dispose()
				{
					int num = this.currentState;
					if (num == -3 || num == 1)
					{
						try
						{
						}
						finally
						{
							this.ReleaseEnumerator();
						}
					}
				}

				/// <summary>
				/// Resumes the scan where the last match left off: state 0 opens the table
				/// enumerator, state 1 continues after the previous yield, and any other state
				/// means the sequence is already done.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						// The state is set to -1 before `GetEnumerator()` and to -3 after it, so
						// an exception while opening leaves nothing for `Dispose` to release.
						switch (this.currentState)
						{
						case 0:
							this.currentState = -1;
							this.versionEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersions.Values.GetEnumerator();
							this.currentState = -3;
							break;
						case 1:
							this.currentState = -3;
							break;
						default:
							finished = true;
							return false;
						}
						// Versions match when their `EntityTypeId` equals the filter key's `Id`
						// and their `Name` equals the filter ignoring case, for example "Order"
						// matches "ORDER".
						while (this.versionEnumerator.MoveNext())
						{
							Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData current = this.versionEnumerator.Current;
							if (current.EntityTypeId == this.entityType.Id && string.Compare(current.Name, this.entityVersionName, true) == 0)
							{
								this.currentVersion = current;
								this.currentState = 1;
								// Setting `finished` before returning stops the `finally` block
								// from disposing the enumerator that the next call must resume.
								finished = true;
								return true;
							}
						}
						// No match is left, so the enumerator is released and the field cleared;
						// later calls fall into the default branch and return false.
						this.ReleaseEnumerator();
						this.versionEnumerator = default(Dictionary<Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						// Reached with `finished` still false only when an exception escaped the
						// scan, and then the open table enumerator is released before the
						// exception propagates.
						if (!finished)
						{
							((System.IDisposable)this).Dispose();
						}
					}
				}

				/// <summary>
				/// Marks the iteration finished before disposing, so a later `MoveNext` or
				/// `Dispose` does not touch the enumerator again.
				/// </summary>
				private void ReleaseEnumerator()
				{
					this.currentState = -1;
					this.versionEnumerator.Dispose();
				}

				[DebuggerHidden]
				Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.Current
				{
					get
					{
						return this.currentVersion;
					}
				}

				/// <summary>
				/// Restarting is not supported; call `GetEnumerator` again for a new pass.
				/// </summary>
				[DebuggerHidden]
				void System.Collections.IEnumerator.Reset()
				{
					throw new System.NotSupportedException();
				}

				object System.Collections.IEnumerator.Current
				{
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				/// <summary>
				/// The first call on the creating thread, while the state is still -2, turns this
				/// object into its own enumerator. Every other call gets a new instance in state 0,
				/// so several enumerations can run at once without sharing scan state. The filters
				/// are copied into the chosen instance in both cases.
				/// </summary>
				[DebuggerHidden]
				System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData> System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.GetEnumerator()
				{
					MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionByTypeAndNameEnumerable enumerable;
					if (this.currentState == -2 && this.ownerThreadId == Environment.CurrentManagedThreadId)
					{
						this.currentState = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionByTypeAndNameEnumerable(0);
					}
					enumerable.entityType = this.EntityTypeFilter;
					enumerable.entityVersionName = this.NameFilter;
					return enumerable;
				}

				[DebuggerHidden]
				System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
				{
					return ((System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed class EntityVersionByTypeAndNamePrefixEnumerable : System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.IDisposable, System.Collections.IEnumerator
			{
				/// <summary>
				/// Same state values as the exact-name enumerable: -2 unstarted, 0 ready, -3
				/// scanning, 1 paused after a yield, -1 done.
				/// </summary>
				private int currentState;

				private Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData currentVersion;

				private int ownerThreadId;

				private Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType;

				public Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey EntityTypeFilter;

				/// <summary>
				/// Prefix text copied from `NameFilter` at `GetEnumerator` time; its `Length` is
				/// read on every candidate row, so a null filter throws `NullReferenceException`
				/// once a row's type matches.
				/// </summary>
				private string entityVersionName;

				public string NameFilter;

				private Dictionary<Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.ValueCollection.Enumerator versionEnumerator;

				[DebuggerHidden]
				public EntityVersionByTypeAndNamePrefixEnumerable(int state)
				{
					this.currentState = state;
					this.ownerThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Releases the live table enumerator only if a scan is open (state -3) or paused
				/// after a yield (state 1).
				/// </summary>
				[DebuggerHidden]
				void System.IDisposable.Dispose()
				{
					int num = this.currentState;
					if (num == -3 || num == 1)
					{
						try
						{
						}
						finally
						{
							this.ReleaseEnumerator();
						}
					}
				}

				/// <summary>
				/// Lazily yields versions of the filtered entity type whose names start with the
				/// filter text, in the dictionary's value order, resuming from the paused
				/// enumerator on each call.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (this.currentState)
						{
						case 0:
							this.currentState = -1;
							this.versionEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersions.Values.GetEnumerator();
							this.currentState = -3;
							break;
						case 1:
							this.currentState = -3;
							break;
						default:
							finished = true;
							return false;
						}
						while (this.versionEnumerator.MoveNext())
						{
							Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData current = this.versionEnumerator.Current;
							// Compares at most `entityVersionName.Length` leading characters of
							// both strings, ignoring case. With prefix "Cust", "customer" matches,
							// but "Cu" does not, because its shorter substring differs from
							// "Cust". An empty prefix matches every name of the type.
							if (current.EntityTypeId == this.entityType.Id && string.Compare(current.Name, 0, this.entityVersionName, 0, this.entityVersionName.Length, true) == 0)
							{
								this.currentVersion = current;
								this.currentState = 1;
								finished = true;
								return true;
							}
						}
						// Scan exhausted: release and reset the enumerator so the sequence stays
						// finished.
						this.ReleaseEnumerator();
						this.versionEnumerator = default(Dictionary<Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						// Only an exception leaves `finished` false, and this path then releases
						// the table enumerator.
						if (!finished)
						{
							((System.IDisposable)this).Dispose();
						}
					}
				}

				private void ReleaseEnumerator()
				{
					this.currentState = -1;
					this.versionEnumerator.Dispose();
				}

				[DebuggerHidden]
				Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.Current
				{
					get
					{
						return this.currentVersion;
					}
				}

				[DebuggerHidden]
				void System.Collections.IEnumerator.Reset()
				{
					throw new System.NotSupportedException();
				}

				object System.Collections.IEnumerator.Current
				{
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				/// <summary>
				/// Hands out this object on its first use by the building thread, otherwise a new
				/// state-0 instance, then copies the type and prefix filters into it.
				/// </summary>
				[DebuggerHidden]
				System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData> System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.GetEnumerator()
				{
					MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionByTypeAndNamePrefixEnumerable enumerable;
					if (this.currentState == -2 && this.ownerThreadId == Environment.CurrentManagedThreadId)
					{
						this.currentState = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionByTypeAndNamePrefixEnumerable(0);
					}
					enumerable.entityType = this.EntityTypeFilter;
					enumerable.entityVersionName = this.NameFilter;
					return enumerable;
				}

				[DebuggerHidden]
				System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
				{
					return ((System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed class EntityVersionsByUdmEntityEnumerable : System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>, System.IDisposable, System.Collections.IEnumerator
			{
				private int currentState;

				private Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData currentVersion;

				private int ownerThreadId;

				/// <summary>
				/// Working copy of `UdmEntityFilter`, set by `GetEnumerator`; rows match when their
				/// `UdmEntityKey` compares equal to it with `==`.
				/// </summary>
				private Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey udmEntity;

				public Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey UdmEntityFilter;

				/// <summary>
				/// Snapshot of the matching versions keyed by `Id`, filled once on the first
				/// `MoveNext`; later changes to the database do not appear in a running
				/// enumeration.
				/// </summary>
				private SortedDictionary<int, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData> versionsById;

				/// <summary>
				/// The snapshot's Ids in ascending order, walked from the end to yield versions
				/// from highest Id to lowest.
				/// </summary>
				private int[] sortedIds;

				/// <summary>
				/// Position in `sortedIds` of the version to yield next; it counts down, and the
				/// enumeration ends below zero.
				/// </summary>
				private int currentIndex;

				[DebuggerHidden]
				public EntityVersionsByUdmEntityEnumerable(int state)
				{
					this.currentState = state;
					this.ownerThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Nothing to release: the table is read inside a `using` block during the first
				/// step, and later steps only touch the private snapshot.
				/// </summary>
				[DebuggerHidden]
				void System.IDisposable.Dispose()
				{
				}

				/// <summary>
				/// The first call copies every matching version into the sorted snapshot and starts
				/// at the last Id. Each later call steps one position back. For matching Ids 7, 3
				/// and 12 the snapshot holds 3, 7, 12, and the calls yield 12, then 7, then 3, then
				/// false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					switch (this.currentState)
					{
					case 0:
						this.currentState = -1;
						this.versionsById = new SortedDictionary<int, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>();
						using (Dictionary<Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.ValueCollection.Enumerator enumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersions.Values.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData current = enumerator.Current;
								if (current.UdmEntityKey == this.udmEntity)
								{
									// `Add` throws `ArgumentException` if two matching versions
									// share an `Id`, since the snapshot is keyed by it.
									this.versionsById.Add(current.Id, current);
								}
							}
						}
						// With no matches the first call returns false, and the state stays -1, so
						// later calls also return false.
						if (this.versionsById.Count <= 0)
						{
							return false;
						}
						this.sortedIds = new int[this.versionsById.Count];
						this.versionsById.Keys.CopyTo(this.sortedIds, 0);
						if (this.sortedIds == null)
						{
							return false;
						}
						// Starts at the highest index, so the largest `Id` comes out first.
						this.currentIndex = this.sortedIds.GetLength(0) - 1;
						break;
					// Resuming after a yield: the state drops to -1 during the step and returns to
					// 1 only if another version is produced.
					case 1:
						this.currentState = -1;
						this.currentIndex--;
						break;
					default:
						return false;
					}
					if (this.currentIndex >= 0)
					{
						this.currentVersion = this.versionsById[this.sortedIds[this.currentIndex]];
						this.currentState = 1;
						return true;
					}
					// Past the first element, so the Id array is dropped and the state stays -1,
					// which makes later calls return false.
					this.sortedIds = null;
					return false;
				}

				[DebuggerHidden]
				Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.Current
				{
					get
					{
						return this.currentVersion;
					}
				}

				[DebuggerHidden]
				void System.Collections.IEnumerator.Reset()
				{
					throw new System.NotSupportedException();
				}

				object System.Collections.IEnumerator.Current
				{
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				/// <summary>
				/// Copies the entity filter into either this object (first use on the building
				/// thread, state -2) or a fresh state-0 instance, so parallel enumerations each
				/// build their own snapshot.
				/// </summary>
				[DebuggerHidden]
				System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData> System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>.GetEnumerator()
				{
					MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionsByUdmEntityEnumerable enumerable;
					if (this.currentState == -2 && this.ownerThreadId == Environment.CurrentManagedThreadId)
					{
						this.currentState = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new MemoryDbProviderFactory.EntityVersionProvider2.EntityVersionsByUdmEntityEnumerable(0);
					}
					enumerable.udmEntity = this.UdmEntityFilter;
					return enumerable;
				}

				[DebuggerHidden]
				System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
				{
					return ((System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionData>)this).GetEnumerator();
				}
			}
		}

		private partial class ModelEntityVersionProvider2 : Jalnora.Udm.Architecture.Layers.Providers.IModelEntityVersionProvider
		{
			internal sealed partial class EnumerableStub : System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>, System.IDisposable, System.Collections.IEnumerator
			{
				/// <summary>
				/// State values -2, 0, -3, 1 and -1 carry the same meanings as in the
				/// entity-version enumerables above.
				/// </summary>
				private int currentState;

				private Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData currentVersion;

				private int ownerThreadId;

				/// <summary>
				/// Model filter copied from `UdmModelFilter` when enumeration begins; rows match
				/// when their `UdmModelKey` compares equal to it with `==`.
				/// </summary>
				private Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel;

				public Jalnora.Udm.Architecture.Common.Keys.UdmModelKey UdmModelFilter;

				/// <summary>
				/// Open enumerator over `Database.ModelEntityVersions` values, held across yields;
				/// changing that table mid-enumeration makes the next `MoveNext` throw
				/// `InvalidOperationException`.
				/// </summary>
				private Dictionary<Jalnora.Udm.Architecture.Common.Keys.ModelEntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>.ValueCollection.Enumerator versionEnumerator;

				[DebuggerHidden]
				public EnumerableStub(int state)
				{
					this.currentState = state;
					this.ownerThreadId = Environment.CurrentManagedThreadId;
				}

				/// <summary>
				/// Disposes the table enumerator only when one is open (state -3) or paused after a
				/// yield (state 1).
				/// </summary>
				[DebuggerHidden]
				void System.IDisposable.Dispose()
				{
					int num = this.currentState;
					if (num == -3 || num == 1)
					{
						try
						{
						}
						finally
						{
							this.ReleaseEnumerator();
						}
					}
				}

				/// <summary>
				/// Lazily yields every model entity version of the filtered model, in dictionary
				/// value order, pausing after each match in state 1.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					bool finished = false;
					try
					{
						switch (this.currentState)
						{
						case 0:
							this.currentState = -1;
							this.versionEnumerator = Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values.GetEnumerator();
							this.currentState = -3;
							break;
						case 1:
							this.currentState = -3;
							break;
						default:
							finished = true;
							return false;
						}
						while (this.versionEnumerator.MoveNext())
						{
							Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current = this.versionEnumerator.Current;
							if (current.UdmModelKey == this.udmModel)
							{
								this.currentVersion = current;
								this.currentState = 1;
								finished = true;
								return true;
							}
						}
						// All rows scanned: the enumerator is released and replaced with its
						// default value so nothing further is read.
						this.ReleaseEnumerator();
						this.versionEnumerator = default(Dictionary<Jalnora.Udm.Architecture.Common.Keys.ModelEntityVersionKey, Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>.ValueCollection.Enumerator);
						finished = true;
						return false;
					}
					finally
					{
						// Reached only when an exception escaped; the open enumerator is disposed
						// before the exception continues upward.
						if (!finished)
						{
							((System.IDisposable)this).Dispose();
						}
					}
				}

				private void ReleaseEnumerator()
				{
					this.currentState = -1;
					this.versionEnumerator.Dispose();
				}

				[DebuggerHidden]
				Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>.Current
				{
					get
					{
						return this.currentVersion;
					}
				}

				[DebuggerHidden]
				void System.Collections.IEnumerator.Reset()
				{
					throw new System.NotSupportedException();
				}

				object System.Collections.IEnumerator.Current
				{
					[DebuggerHidden]
					get
					{
						return this.currentVersion;
					}
				}

				/// <summary>
				/// The first enumeration on the creating thread reuses this instance; any other
				/// gets a new state-0 copy, and the model filter is copied into it.
				/// </summary>
				[DebuggerHidden]
				System.Collections.Generic.IEnumerator<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>.GetEnumerator()
				{
					MemoryDbProviderFactory.ModelEntityVersionProvider2.EnumerableStub enumerable;
					if (this.currentState == -2 && this.ownerThreadId == Environment.CurrentManagedThreadId)
					{
						this.currentState = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.EnumerableStub(0);
					}
					enumerable.udmModel = this.UdmModelFilter;
					return enumerable;
				}
			}

			/// <summary>
			/// Looks the key up twice, once to test and once to read, and returns null instead of
			/// throwing when the key is absent.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData Get(Jalnora.Udm.Architecture.Common.Keys.ModelEntityVersionKey key)
			{
				if (Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.ContainsKey(key))
				{
					return Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions[key];
				}
				return null;
			}

			/// <summary>
			/// Returns a sequence in state -2 that does no work until enumerated, and each
			/// enumeration rescans the whole table.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.EnumerableStub enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.EnumerableStub(-2);
				enumerable.UdmModelFilter = udmModel;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData GetByStartModelEntityVersion(Jalnora.Udm.Architecture.Common.Keys.ModelEntityVersionKey modelEntityVersionKey)
			{
				foreach (Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values)
				{
					return current;
				}
				return null;
			}

			/// <summary>
			/// Packs the provider, model and entity type into a new enumerable in state -2 and
			/// returns it as the sequence.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel_EntityType(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelAndEntityTypeEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelAndEntityTypeEnumerable(-2);
				enumerable.Provider = this;
				enumerable.UdmModel = udmModel;
				enumerable.EntityType = entityType;
				return enumerable;
			}

			/// <summary>
			/// Stores the entity key and version Id on a new state-2-pending enumerable, which is
			/// returned as the sequence.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmEntity_EntityVersionId(Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey udmEntity, int entityVersionId)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.EntityVersionEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.EntityVersionEnumerable(-2);
				enumerable.UdmEntity = udmEntity;
				enumerable.EntityVersionId = entityVersionId;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByStartUdmModel_Timestamp(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, DateTime modelEntityVersionTimestamp)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsFromTimestampEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsFromTimestampEnumerable(-2);
				enumerable.StartUdmModel = udmModel;
				enumerable.Timestamp = modelEntityVersionTimestamp;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByDescendingStartUdmModel_Timestamp(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, DateTime timestamp)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsDescendingFromTimestampEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsDescendingFromTimestampEnumerable(-2);
				enumerable.StartUdmModel = udmModel;
				enumerable.Timestamp = timestamp;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel_EntityType_ModelEntityVersionName(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType, string modelEntityVersionName)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsByModelTypeAndNameEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsByModelTypeAndNameEnumerable(-2);
				enumerable.UdmModel = udmModel;
				enumerable.EntityType = entityType;
				enumerable.ModelEntityVersionName = modelEntityVersionName;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByPartialUdmModel_EntityType_ModelEntityVersionName(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType, string modelEntityVersionName)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsByPartialModelTypeAndNameEnumerable enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionsByPartialModelTypeAndNameEnumerable(-2);
				enumerable.UdmModel = udmModel;
				enumerable.EntityType = entityType;
				enumerable.ModelEntityVersionName = modelEntityVersionName;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel_ModelEntityVersionName(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, string modelEntityVersionName)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionExactEnumerator enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionExactEnumerator(-2);
				enumerable.UdmModelFilter = udmModel;
				enumerable.NameFilter = modelEntityVersionName;
				return enumerable;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByPartialUdmModel_ModelEntityVersionName(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, string modelEntityVersionName)
			{
				MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionPrefixEnumerator enumerable = new MemoryDbProviderFactory.ModelEntityVersionProvider2.ModelEntityVersionPrefixEnumerator(-2);
				enumerable.UdmModelFilter = udmModel;
				enumerable.NameFilter = modelEntityVersionName;
				return enumerable;
			}

			/// <summary>
			/// Deferred: nothing is read until enumeration, and each enumeration scans every model
			/// entity version, yielding those whose model key, parent entity type Id and parent
			/// entity Id all match.
			/// </summary>
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel_ModelParentEntityTypeId_ModelParentEntityId(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, int modelParentEntityTypeId, int modelParentEntityId)
			{
				foreach (Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (current.UdmModelKey == udmModel && current.ModelParentEntityTypeId == modelParentEntityTypeId && current.ModelParentEntityId == modelParentEntityId)
					{
						yield return current;
					}
				}
			}

			/// <summary>
			/// Deferred scan that yields versions of the model whose `Timestamp` equals the
			/// argument; `DateTime` equality compares ticks only, so values differing only in
			/// `Kind` still match.
			/// </summary>
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModel_ModelEntityVersionTimestamp(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, DateTime modelEntityVersionTimestamp)
			{
				foreach (Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (current.UdmModelKey == udmModel && current.Timestamp == modelEntityVersionTimestamp)
					{
						yield return current;
					}
				}
			}

			/// <summary>
			/// Deferred scan using string `==`, which is ordinal and case-sensitive, unlike the
			/// name filters above; a null `kb` matches only rows whose `KB` is null.
			/// </summary>
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByKB(string kb)
			{
				foreach (Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (current.KB == kb)
					{
						yield return current;
					}
				}
			}

			/// <summary>
			/// Eager rather than deferred: the table is scanned and the result sorted before
			/// returning, so the list is a snapshot.
			/// </summary>
			public IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> GetByUdmModelEntityTypeOrderByName(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey udmModel, Jalnora.Udm.Architecture.Common.Keys.EntityTypeKey entityType)
			{
				List<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData> sorted = new List<Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData>();
				foreach (Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityVersionData current in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityVersions.Values)
				{
					if (current.UdmModelKey == udmModel && current.EntityTypeId == entityType.Id)
					{
						sorted.Add(current);
					}
				}
				// Sorts by name, ordinal and ignoring case: "beta", "Alpha", "alpha2" become
				// "Alpha", "alpha2", "beta". Null names sort first, and `List.Sort` is unstable,
				// so names equal apart from case may come out in either order.
				sorted.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
				return sorted;
			}
		}
	}
}
