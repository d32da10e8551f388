/*
 * Builds per-object coverage and timing statistics from a debug trace. The GXDebugItem overload
 * works as follows: REGISTER_PGM opens a frame keyed by SId and tied to a parent SId and an object
 * slot. PGM_TRACE items add line timings to the frame's slot, PGM_INFO supplies line counts and
 * CRCs, and OBJ_CLEANUP folds a finished frame's ticks into its parent. The MessageCollection
 * overload first gives each message a duration from the next message for the same object, then
 * records lines and calls. Both end with ComputeDurationPercent, and when no listener is passed
 * the class acts as its own no-op progress listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Debugx.Common.Coverage;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Debugx.Common.Performance
{
	public class PerformanceData : IProgressListener
	{
		/// <summary>
		/// Replaced at the start of each Load, so a second Load discards earlier results.
		/// </summary>
		private Dictionary<EntityKey, ObjectDataSlot> m_objects;
		private TimeSpan m_totalTime;
		/// <summary>
		/// Pairs of object key and session already counted, so Hits rises once per distinct session
		/// in the message-based Load.
		/// </summary>
		private List<String> m_sessionKeys;

		public TimeSpan TotalTime
		{
			get { return m_totalTime; }
		}
		public IEnumerable<ObjectDataSlot> Objects
		{
			get
			{
				foreach (ObjectDataSlot slot in m_objects.Values)
					yield return slot;
			}
		}

		public void Load(IList<GXDebugItem> items, KBModel model)
		{
			this.Load(items, model, this );
		}
		/// <summary>
		/// Current starts at 2 after the first item and ends at items.Count + 2 after the
		/// percentages, matching Total.
		/// </summary>
		internal void Load(IList<GXDebugItem> items, KBModel model, IProgressListener listener)
		{
			int n = 1;
			listener.Total = items.Count + 2;
			m_objects = new Dictionary<EntityKey, ObjectDataSlot>();
			m_totalTime = new TimeSpan(0);
			m_sessionKeys = new List<string>();
			// Active frames keyed by the SId of their REGISTER_PGM item; an entry lives until its
			// OBJ_CLEANUP.
			Dictionary<int, SIdInfo> sids = new Dictionary<int, SIdInfo>();
			foreach (GXDebugItem item in items)
			{
				switch (item.MsgType)
				{
					case GXDebugMsgType.SYSTEM:
						switch ((GXDebugMsgCode)(byte)item.Arg1)
						{
							case GXDebugMsgCode.OBJ_CLEANUP:
								// The finished frame's ticks are added to the parent frame's ticks
								// and to the parent slot's total with children, so nested time
								// rolls up the call chain. Without a parent frame, the entry is
								// only removed.
								if (item.ArgObj is int)
								{
									int clnsid = (int)item.ArgObj;
									SIdInfo si;
									SIdInfo si2;
									if (sids.TryGetValue(clnsid, out si))
									{
										if (sids.TryGetValue(si.Parent, out si2))
										{
											si2.ObjectDataSlot.AddChildTime(new TimeSpan(si.Ticks));
											si2.Ticks += si.Ticks;
											sids.Remove(clnsid);
										}
										else
										{
											sids.Remove(clnsid);
										}
									}
								}
								break;
							case GXDebugMsgCode.PGM_INFO:
								{
									object obj = item.ArgObj;
									// ArgObj holds ((short object class, object id), (object
									// lines, CRC)); unknown short classes are ignored.
									if (obj is KeyValuePair<object, object>)
									{
										KeyValuePair<object, object> kvp = (KeyValuePair<object, object>)obj;
										KeyValuePair<int, int> prgkvp = (KeyValuePair<int, int>)kvp.Key;
										KeyValuePair<int, long> objlines = (KeyValuePair<int, long>)kvp.Value;
										Guid costId;
										if (ObjClass.TryFromShortObjClass(prgkvp.Key, out costId))
										{
											EntityKey objk = new EntityKey(costId, prgkvp.Value);
											long crc = objlines.Value;
											ObjectDataSlot objSlot;
											if (m_objects.TryGetValue(objk, out objSlot))
											{
												// Means objects has already been loaded by previous call to PGM_INFO
												if (crc != 0 && crc != objSlot.CRC && objSlot.CRC != 0)
												{
													// A different nonzero CRC for a slot that already
													// has a nonzero CRC sets MULTIPLE_CRCs, which makes
													// InvalidCRC true; ObjectLines is left unchanged.
													objSlot.CRC = objSlot.CRC == 0 ? crc : ObjectDataSlot.MULTIPLE_CRCs;
												}
												else 
												{
													// Otherwise the reported CRC and line count replace
													// the stored ones.
													objSlot.CRC = crc; 
													objSlot.ObjectLines = objlines.Key;
												}
											}
											else
											{
												// The first report for an object creates its slot
												// with source, line count and CRC.
												objSlot = new ObjectDataSlot(objk, model, objlines.Key, crc);
												m_objects[objk] = objSlot;
											}
										}
									}
								}
								break;
							default: break;
						}
						break;
					case GXDebugMsgType.REGISTER_PGM:
						{
							object obj = item.ArgObj;
							// ArgObj is (short object class, object id) and Arg1 is the parent
							// SId; the parent is looked up only when Arg1 is positive.
							if (obj is KeyValuePair<int, int>)
							{
								KeyValuePair<int, int> kvp = (KeyValuePair<int, int>)obj;
								Guid ct;
								if (ObjClass.TryFromShortObjClass(kvp.Key, out ct))
								{
									EntityKey key = new EntityKey(ct, kvp.Value);
									ObjectDataSlot slot2;
									if (!m_objects.ContainsKey(key))
									{
										slot2 = new ObjectDataSlot(key, model);
										m_objects[key] = slot2;
									}
									else
									{
										slot2 = m_objects[key];
									}
									// Hits counts every registration of the object, including
									// repeated runs.
									slot2.Hits++;

									sids[item.DbgInfo.SId] = new SIdInfo(item.Arg1, slot2);

									sids[item.DbgInfo.SId] = new SIdInfo(item.Arg1, slot2);
									SIdInfo siParent;
									// If the parent frame is still active, the call is recorded
									// both ways: in the parent's Called and in the child's
									// Callers.
									if (item.Arg1>0 && sids.TryGetValue(item.Arg1, out siParent))
									{
										ObjectDataSlot slotParent = siParent.ObjectDataSlot; 
										slotParent.AddCall(key);
										slot2.AddCaller(slotParent.Object);
									}
								}
							}
						}
						break;
					case GXDebugMsgType.PGM_TRACE:
						{
							SIdInfo si;
							// Trace items whose SId has no active frame are dropped. Arg1 is the
							// line and Arg2 the column. The ticks also go into the frame so that
							// OBJ_CLEANUP can pass them to the parent.
							if (sids.TryGetValue(item.DbgInfo.SId, out si))
							{
								si.Ticks += item.Ticks;
								si.ObjectDataSlot.AddLine(item.Arg1, item.Arg2, new TimeSpan(item.Ticks), CommandType.Unknown);
							}
						}
						break;
					case GXDebugMsgType.PGM_TRACE_RANGE:
					case GXDebugMsgType.PGM_TRACE_RANGE_WITH_COLS:
						{
							SIdInfo si;
							if (sids.TryGetValue(item.DbgInfo.SId, out si))
							{
								si.Ticks += item.Ticks;
								int firstCol = ((KeyValuePair<int, int>)item.ArgObj).Key;
								LineDataSlot lslot = si.ObjectDataSlot.AddLine(item.Arg1, firstCol, new TimeSpan(item.Ticks), CommandType.Unknown);
								if (lslot != null)
								{
									lslot.LineSpan = (short)(item.Arg2 - item.Arg1);
								}
							}
						}
						break;
				}
				listener.Current = ++n;
			}
			// Each frame never cleaned up adds one to MissingCleanup of its slot.
			if (sids.Count > 0)
			{
				foreach (SIdInfo info in sids.Values)
				{
					info.ObjectDataSlot.MissingCleanup++;
				}
			}
			ComputeDurationPercent();
			listener.Current = ++n;
		}

		internal void Load(MessageCollection messages, IProgressListener progress)
		{
			m_objects = new Dictionary<EntityKey, ObjectDataSlot>();
			m_totalTime = new TimeSpan(0);
			m_sessionKeys = new List<string>();
			if (progress == null)
				progress = this;
			// The messages are walked twice, so Total is twice their count.
			progress.Total = messages.Count * 2;
			progress.Current = 0;

			int n = 0;
			Dictionary<EntityKey, PerformanceMessage> tempMessages = new Dictionary<EntityKey, PerformanceMessage>();
			foreach (PerformanceMessage msg in messages)
			{
				// First pass: each coverage or performance message gets as its Duration the time
				// until the next such message for the same object. Messages for A at 100 and 130
				// give the first one 30; the last message of an object keeps the Duration it
				// already had.
				msg.Step = MessageHelper.GetStep(msg.String);
				if ((msg.Step.Type == Step.StepType.Coverage) || (msg.Step.Type == Step.StepType.Performance))
				{
					if (tempMessages.ContainsKey(msg.Step.ObjectKey))
						tempMessages[msg.Step.ObjectKey].Duration = msg.Timestamp - tempMessages[msg.Step.ObjectKey].Timestamp;

					tempMessages[msg.Step.ObjectKey] = msg;
				}

				progress.Current = ++n;
			}
			tempMessages.Clear();

			// Holds the slot of the previous message when its command was Call. The next coverage
			// or performance message is taken as the call's target and linked both ways.
			ObjectDataSlot lastCaller = null;
			foreach (PerformanceMessage msg in messages)
			{
				// A message that throws while being processed is skipped; progress still advances
				// in finally.
				try
				{
					Step step = msg.Step;

					if ((step.Type == Step.StepType.Coverage) || (step.Type == Step.StepType.Performance))
					{
						ObjectDataSlot call;
						if (!m_objects.ContainsKey(step.ObjectKey))
						{
							call = new ObjectDataSlot(step.ObjectKey);
							m_objects[step.ObjectKey] = call;
						}
						else
						{
							call = m_objects[step.ObjectKey];
						}
						if (lastCaller != null)
						{
							lastCaller.AddCall(call.Object);
							call.AddCaller(lastCaller.Object);
							lastCaller = null;
						}
						if (step.Cmd == CommandType.Call)
						{
							lastCaller = call;
						}
						else
						{
							lastCaller = null;
						}
						call.AddLine(step.LineNro, msg.Duration, step.Cmd);
						// TotalTime sums the Durations of all counted messages, Call lines
						// included.
						m_totalTime = m_totalTime.Add(msg.Duration);

						string key = String.Format("{0}_{1}", step.ObjectKey.ToString(), step.SessionId);
						if (!m_sessionKeys.Contains(key))
						{
							m_sessionKeys.Add(key);
							call.Hits++;
						}
					}
				}
				catch { }
				finally
				{
					progress.Current = ++n;
				}
			}
			ComputeDurationPercent();
		}

		/// <summary>
		/// Each slot's Percent is its time without children divided by the sum of that time over
		/// all slots, times 100; for example, 30 ms of 120 ms gives 25. If the sum is 0, every slot
		/// gets 100.
		/// </summary>
		private void ComputeDurationPercent()
		{
			double totalMs = 0;

			foreach (ObjectDataSlot slot in Objects)
				totalMs += slot.TotalWithoutChildren.TotalMilliseconds;

			foreach (ObjectDataSlot slot in Objects)
				slot.Percent = totalMs != 0 ? (((decimal)slot.TotalWithoutChildren.TotalMilliseconds * 100) / (decimal)totalMs) : 100;
		}

		/// <summary>
		/// Empty members let the class pass itself as the listener when none is supplied.
		/// </summary>
		int IProgressListener.Total
		{
			set
			{
			}
		}
		int IProgressListener.Current
		{
			set
			{
			}
		}

		/// <summary>
		/// Frame of one registered run: parent SId, ticks gathered from its traces and cleaned-up
		/// children, and its object slot.
		/// </summary>
		private class SIdInfo
		{
			public SIdInfo(int parentSid, ObjectDataSlot objDataSlot)
			{
				Parent = parentSid;
				ObjectDataSlot = objDataSlot;
			}

			internal int Parent
			{
				get;
				set;
			}
			internal long Ticks
			{
				get;
				set;
			}
			internal ObjectDataSlot ObjectDataSlot
			{
				get;
				set;
			}
		}
	}
}
