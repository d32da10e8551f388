/*
 * Nested enumerable classes that stream model entity version records matching a query, reading
 * either from the shared Database.ModelEntityVersions dictionary or from the provider's
 * GetByUdmModel result. Each class is both the sequence and its cursor: a caller sets the public
 * argument fields, and GetEnumerator copies them into private fields on either this instance or a
 * fresh one. MoveNext runs an integer state machine: 0 means not started, -3 and 1 mean a source
 * enumerator is open, and -1 means finished. Dispose releases the source only in the open states,
 * and Reset always throws. Most classes filter lazily, while the two timestamp classes collect and
 * sort all matches on the first MoveNext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;
using static Jalnora.Core.Layers.Data.MemoryDB;

namespace MemoryDbProviders
{
	internal partial class MemoryDbProviderFactory : IProviderFactory
	{
		private partial class ModelEntityVersionProvider2 : IModelEntityVersionProvider
		{
			internal sealed partial class EnumerableStub : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					// Forwards to the generic GetEnumerator, so both interface paths share the
					// same argument copying and instance reuse rules.
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Yields the records of one model whose EntityTypeId equals the Id of the given entity
			/// type, by filtering what the provider returns for that model.
			/// </summary>
			internal sealed class ModelAndEntityTypeEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				/// <summary>
				/// -2 marks an instance still usable as a sequence, 0 marks one not yet started, -3
				/// and 1 mark an open inner enumerator (running or suspended after a yield), and -1
				/// marks one that is finished.
				/// </summary>
				private int state;
				private ModelEntityVersionData current;
				/// <summary>
				/// Records the creating thread, so GetEnumerator hands back this same instance only
				/// on that thread and builds a separate copy for any other caller.
				/// </summary>
				private int threadId;
				/// <summary>
				/// Must be set before the first MoveNext, which calls GetByUdmModel on it;
				/// GetEnumerator copies it into any new instance.
				/// </summary>
				public ModelEntityVersionProvider2 Provider;
				/// <summary>
				/// Private copy taken by GetEnumerator, so changing the public UdmModel afterwards
				/// does not alter an enumeration already handed out.
				/// </summary>
				private UdmModelKey udmModel;
				public UdmModelKey UdmModel;
				private EntityTypeKey entityType;
				public EntityTypeKey EntityType;
				/// <summary>
				/// The open enumerator over the provider's records for the model; it is non-null
				/// only while state is -3 or 1.
				/// </summary>
				private IEnumerator<ModelEntityVersionData> innerEnumerator;

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ModelAndEntityTypeEnumerable(int initialState)
				{
					// GetEnumerator constructs its copies with 0 so they are ready to run, and
					// reuses this instance only if it was built with -2.
					this.state = initialState;
					this.threadId = Environment.CurrentManagedThreadId;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IDisposable.Dispose()
				{
					int num = this.state;
					// States 0, -1 and -2 hold no inner enumerator, so Dispose has nothing to
					// release in them.
					if (num == -3 || num == 1)
					{
						try
						{
						}
						finally
						{
							this.ReleaseInner();
						}
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					// Stays false only when an exception escapes before a return statement, and
					// the finally block then disposes so the inner enumerator is not left open.
					bool completed = false;
					try
					{
						switch (this.state)
						{
						case 0:
							// State is -1 while GetByUdmModel runs, so if that call throws, the
							// cleanup Dispose sees a finished state and releases nothing.
							this.state = -1;
							this.innerEnumerator = this.Provider.GetByUdmModel(this.udmModel).GetEnumerator();
							this.state = -3;
							break;
						case 1:
							// Resuming after a yield marks the enumerator as running again before
							// it reads further from the inner enumerator.
							this.state = -3;
							break;
						default:
							// A finished enumerator (-1) or an instance not obtained through
							// GetEnumerator (-2) yields nothing.
							completed = true;
							return false;
						}
						while (this.innerEnumerator.MoveNext())
						{
							ModelEntityVersionData data = this.innerEnumerator.Current;
							// Example: with entityType.Id 7 and model records whose EntityTypeIds
							// are 3, 7, 7, the first record is skipped and the next two are
							// yielded on successive calls.
							if (data.EntityTypeId != this.entityType.Id)
							{
								continue;
							}
							this.current = data;
							// State 1 keeps the inner enumerator open so the next MoveNext
							// continues from the record after this one.
							this.state = 1;
							completed = true;
							return true;
						}
						// The source is exhausted: release it, then drop the reference so a later
						// Dispose has nothing left to touch.
						this.ReleaseInner();
						this.innerEnumerator = null;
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
				private void ReleaseInner()
				{
					// Marks the enumerator finished before disposing, so further MoveNext calls
					// return false at once.
					this.state = -1;
					bool flag = this.innerEnumerator != null;
					if (flag)
					{
						this.innerEnumerator.Dispose();
					}
				}

				[DebuggerHidden]
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Holds the last yielded record; it is default before the first successful
						// MoveNext and keeps its last value after the end.
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IEnumerator.Reset()
				{
					// An enumeration cannot be rewound; a new GetEnumerator call starts a fresh
					// pass.
					throw new NotSupportedException();
				}

				[DebuggerHidden]
				object IEnumerator.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelAndEntityTypeEnumerable enumerable;
					// Reuse is limited to a never-started instance on its creating thread; every
					// other call gets an independent enumerator, so two concurrent passes do not
					// share state.
					if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new ModelAndEntityTypeEnumerable(0)
						{
							Provider = this.Provider
						};
					}
					// The arguments are copied at this point, so every enumerator works from the
					// values the public fields held when GetEnumerator was called.
					enumerable.udmModel = this.UdmModel;
					enumerable.entityType = this.EntityType;
					return enumerable;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Scans every record in Database.ModelEntityVersions and yields each one whose
			/// UdmEntityKey and EntityVersionId both match, with no provider involved.
			/// </summary>
			internal sealed class EntityVersionEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				private int state;
				private ModelEntityVersionData current;
				private int threadId;
				private UdmEntityKey udmEntity;
				public UdmEntityKey UdmEntity;
				private int entityVersionId;
				public int EntityVersionId;
				/// <summary>
				/// Struct enumerator over the dictionary values; it is live only while state is -3
				/// or 1.
				/// </summary>
				private Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator valueEnumerator;

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public EntityVersionEnumerable(int initialState)
				{
					this.state = initialState;
					this.threadId = Environment.CurrentManagedThreadId;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IDisposable.Dispose()
				{
					int num = this.state;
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

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					bool completed = false;
					try
					{
						switch (this.state)
						{
						case 0:
							this.state = -1;
							// Enumerates the live dictionary, so changing
							// Database.ModelEntityVersions between MoveNext calls makes the
							// dictionary enumerator throw, and the finally block then disposes
							// this one.
							this.valueEnumerator = Database.ModelEntityVersions.Values.GetEnumerator();
							this.state = -3;
							break;
						case 1:
							this.state = -3;
							break;
						default:
							completed = true;
							return false;
						}
						while (this.valueEnumerator.MoveNext())
						{
							ModelEntityVersionData data = this.valueEnumerator.Current;
							// Example: for entity E and version 2, records (E,1), (E,2) and (F,2)
							// produce only (E,2); if several records match, all of them are
							// yielded in dictionary order.
							if (data.UdmEntityKey == this.udmEntity && data.EntityVersionId == this.entityVersionId)
							{
								this.current = data;
								this.state = 1;
								completed = true;
								return true;
							}
						}
						this.ReleaseEnumerator();
						// Resets the struct to its default so no reference to the dictionary's
						// value collection is kept after the end.
						this.valueEnumerator = default(Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator);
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
				private void ReleaseEnumerator()
				{
					this.state = -1;
					this.valueEnumerator.Dispose();
				}

				[DebuggerHidden]
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[DebuggerHidden]
				object IEnumerator.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					EntityVersionEnumerable enumerable;
					if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						enumerable = this;
					}
					else
					{
						// Needs no provider, because the records come straight from the static
						// Database.
						enumerable = new EntityVersionEnumerable(0);
					}
					enumerable.udmEntity = this.UdmEntity;
					enumerable.entityVersionId = this.EntityVersionId;
					return enumerable;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Yields the records of one model whose Timestamp is at or after the given time, in
			/// ascending Timestamp order.
			/// </summary>
			internal sealed class ModelEntityVersionsFromTimestampEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				private int state;
				private ModelEntityVersionData current;
				private int threadId;
				private UdmModelKey startUdmModel;
				public UdmModelKey StartUdmModel;
				private DateTime timestamp;
				public DateTime Timestamp;
				/// <summary>
				/// Walks the sorted snapshot built on the first MoveNext, not the live database.
				/// </summary>
				private SortedDictionary<DateTime, ModelEntityVersionData>.ValueCollection.Enumerator sortedEnumerator;

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ModelEntityVersionsFromTimestampEnumerable(int initialState)
				{
					this.state = initialState;
					this.threadId = Environment.CurrentManagedThreadId;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IDisposable.Dispose()
				{
					int num = this.state;
					if (num == -3 || num == 1)
					{
						try
						{
						}
						finally
						{
							this.ReleaseSorted();
						}
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					bool completed = false;
					try
					{
						switch (this.state)
						{
						case 0:
						{
							this.state = -1;
							// The snapshot is built once, so records added to the database after
							// the first MoveNext are not seen by this enumeration.
							SortedDictionary<DateTime, ModelEntityVersionData> sorted = new SortedDictionary<DateTime, ModelEntityVersionData>();
							foreach (ModelEntityVersionData data in Database.ModelEntityVersions.Values)
							{
								// The bound is inclusive. Example: with timestamp 10:00 and
								// matching-model records at 09:00, 11:00 and 10:00, the sequence
								// yields 10:00 and then 11:00.
								bool flag = data.UdmModelKey == this.startUdmModel && data.Timestamp >= this.timestamp;
								if (flag)
								{
									// Add throws if two matching records share a Timestamp; state
									// is -1 here, so the resulting Dispose releases nothing and
									// the exception reaches the caller.
									sorted.Add(data.Timestamp, data);
								}
							}
							this.sortedEnumerator = sorted.Values.GetEnumerator();
							this.state = -3;
							break;
						}
						case 1:
							this.state = -3;
							break;
						default:
							completed = true;
							return false;
						}
						// A plain if is enough here, because every entry in the snapshot already
						// passed the filter.
						if (this.sortedEnumerator.MoveNext())
						{
							this.current = this.sortedEnumerator.Current;
							this.state = 1;
							completed = true;
							return true;
						}
						this.ReleaseSorted();
						this.sortedEnumerator = default(SortedDictionary<DateTime, ModelEntityVersionData>.ValueCollection.Enumerator);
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
				private void ReleaseSorted()
				{
					this.state = -1;
					this.sortedEnumerator.Dispose();
				}

				[DebuggerHidden]
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[DebuggerHidden]
				object IEnumerator.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionsFromTimestampEnumerable enumerable;
					if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new ModelEntityVersionsFromTimestampEnumerable(0);
					}
					enumerable.startUdmModel = this.StartUdmModel;
					enumerable.timestamp = this.Timestamp;
					return enumerable;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed class ModelEntityVersionsDescendingFromTimestampEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				private int state;
				private ModelEntityVersionData current;
				private int threadId;
				private UdmModelKey startUdmModel;
				public UdmModelKey StartUdmModel;
				private DateTime timestamp;
				public DateTime Timestamp;
				/// <summary>
				/// Matches copied out in ascending Timestamp order; the enumerator reads this array
				/// from its end toward its start.
				/// </summary>
				private KeyValuePair<DateTime, ModelEntityVersionData>[] sortedEntries;
				/// <summary>
				/// One past the position of the next record to yield; yielding stops when it
				/// reaches 0.
				/// </summary>
				private int index;

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ModelEntityVersionsDescendingFromTimestampEnumerable(int initialState)
				{
					this.state = initialState;
					this.threadId = Environment.CurrentManagedThreadId;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IDisposable.Dispose()
				{
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					// This MoveNext has no try/finally, so an exception from the
					// duplicate-timestamp Add leaves state at -1 and the exception reaches the
					// caller.
					switch (this.state)
					{
					case 0:
					{
						this.state = -1;
						SortedDictionary<DateTime, ModelEntityVersionData> sorted = new SortedDictionary<DateTime, ModelEntityVersionData>();
						foreach (ModelEntityVersionData data in Database.ModelEntityVersions.Values)
						{
							bool flag = data.UdmModelKey == this.startUdmModel && data.Timestamp >= this.timestamp;
							if (flag)
							{
								sorted.Add(data.Timestamp, data);
							}
						}
						// With no matches, state stays -1 and sortedEntries stays null.
						if (sorted.Count <= 0)
						{
							return false;
						}
						this.sortedEntries = new KeyValuePair<DateTime, ModelEntityVersionData>[sorted.Count];
						sorted.CopyTo(this.sortedEntries, 0);
						// Example: with matches A < B < C, index starts at 3 and yields C; the
						// next calls set it to 2 and 1, yielding B and then A; at 0 the array is
						// dropped.
						this.index = this.sortedEntries.GetLength(0);
						break;
					}
					case 1:
						// State drops to -1 before the decrement, so once index reaches 0 the
						// enumerator remains finished.
						this.state = -1;
						this.index = this.index - 1;
						break;
					default:
						return false;
					}
					if (this.index > 0)
					{
						this.current = this.sortedEntries[this.index - 1].Value;
						this.state = 1;
						return true;
					}
					// Releases the array once the walk ends, leaving state at -1.
					this.sortedEntries = null;
					return false;
				}

				[DebuggerHidden]
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[DebuggerHidden]
				object IEnumerator.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionsDescendingFromTimestampEnumerable enumerable;
					if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						enumerable = this;
					}
					else
					{
						enumerable = new ModelEntityVersionsDescendingFromTimestampEnumerable(0);
					}
					enumerable.startUdmModel = this.StartUdmModel;
					enumerable.timestamp = this.Timestamp;
					return enumerable;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			/// <summary>
			/// Yields records of one model and entity type whose Name equals the given name,
			/// ignoring case.
			/// </summary>
			internal sealed class ModelEntityVersionsByModelTypeAndNameEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				private int state;
				private ModelEntityVersionData current;
				private int threadId;
				private UdmModelKey udmModel;
				public UdmModelKey UdmModel;
				private EntityTypeKey entityType;
				public EntityTypeKey EntityType;
				private string modelEntityVersionName;
				public string ModelEntityVersionName;
				/// <summary>
				/// Struct enumerator over the live dictionary values; it is open only while state
				/// is -3 or 1.
				/// </summary>
				private Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator valueEnumerator;

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				public ModelEntityVersionsByModelTypeAndNameEnumerable(int initialState)
				{
					this.state = initialState;
					this.threadId = Environment.CurrentManagedThreadId;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IDisposable.Dispose()
				{
					int num = this.state;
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

				[MethodImpl(MethodImplOptions.NoInlining)]
				bool IEnumerator.MoveNext()
				{
					bool completed = false;
					try
					{
						switch (this.state)
						{
						case 0:
							this.state = -1;
							this.valueEnumerator = Database.ModelEntityVersions.Values.GetEnumerator();
							this.state = -3;
							break;
						case 1:
							this.state = -3;
							break;
						default:
							completed = true;
							return false;
						}
						while (this.valueEnumerator.MoveNext())
						{
							ModelEntityVersionData data = this.valueEnumerator.Current;
							// string.Compare with ignoreCase true uses the current culture, so the
							// result can depend on it; a null search name matches only records
							// whose Name is null.
							bool flag = data.UdmModelKey == this.udmModel && data.EntityTypeId == this.entityType.Id && string.Compare(data.Name, this.modelEntityVersionName, true) == 0;
							if (flag)
							{
								this.current = data;
								this.state = 1;
								completed = true;
								return true;
							}
						}
						// No record remains, so release the dictionary enumerator before reporting
						// the end.
						this.ReleaseEnumerator();
						this.valueEnumerator = default(Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator);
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
				private void ReleaseEnumerator()
				{
					this.state = -1;
					this.valueEnumerator.Dispose();
				}

				[DebuggerHidden]
				ModelEntityVersionData IEnumerator<ModelEntityVersionData>.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				void IEnumerator.Reset()
				{
					throw new NotSupportedException();
				}

				[DebuggerHidden]
				object IEnumerator.Current
				{
					[DebuggerHidden]
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return this.current;
					}
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator<ModelEntityVersionData> IEnumerable<ModelEntityVersionData>.GetEnumerator()
				{
					ModelEntityVersionsByModelTypeAndNameEnumerable enumerable;
					if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
					{
						this.state = 0;
						enumerable = this;
					}
					else
					{
						// A fresh instance starts in state 0 and receives all three arguments in
						// the lines that follow.
						enumerable = new ModelEntityVersionsByModelTypeAndNameEnumerable(0);
					}
					enumerable.udmModel = this.UdmModel;
					enumerable.entityType = this.EntityType;
					// The name is copied with the other arguments, so later changes to the public
					// field do not affect this enumeration.
					enumerable.modelEntityVersionName = this.ModelEntityVersionName;
					return enumerable;
				}

				[DebuggerHidden]
				[MethodImpl(MethodImplOptions.NoInlining)]
				IEnumerator IEnumerable.GetEnumerator()
				{
					return ((IEnumerable<ModelEntityVersionData>)this).GetEnumerator();
				}
			}

			internal sealed partial class ModelEntityVersionsByPartialModelTypeAndNameEnumerable : IEnumerable<ModelEntityVersionData>, IEnumerable, IEnumerator<ModelEntityVersionData>, IDisposable, IEnumerator
			{
				/// <summary>
				/// Holds the same kind of state code as the other enumerables in this class.
				/// </summary>
				private int state;
				private ModelEntityVersionData current;
				/// <summary>
				/// Thread that created the instance, kept for the same reuse check the other
				/// enumerables make.
				/// </summary>
				private int initialThreadId;
				private UdmModelKey udmModel;
				/// <summary>
				/// Public argument fields paired with private copies, in the same layout as the
				/// exact-name enumerable above.
				/// </summary>
				public UdmModelKey UdmModel;
				private EntityTypeKey entityType;
				public EntityTypeKey EntityType;
				private string modelEntityVersionName;
				public string ModelEntityVersionName;
				/// <summary>
				/// Struct enumerator over the Database.ModelEntityVersions values, in the same role
				/// as in the exact-name enumerable.
				/// </summary>
				private Dictionary<ModelEntityVersionKey, ModelEntityVersionData>.ValueCollection.Enumerator valueEnumerator;
			}
		}
	}
}
