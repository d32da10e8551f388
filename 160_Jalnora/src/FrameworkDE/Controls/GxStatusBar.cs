/*
 * Builds a Windows Forms status bar that holds a stretching text area, an owner-drawn progress
 * panel, three line, column and character panels, a build-status panel and an insert-mode panel,
 * with keyed extra panels created on demand at the left. Text setters check
 * UIServices.Environment.InvokeRequired and marshal onto the UI thread before touching a panel.
 * Progress lets one caller at a time own the progress panel through an id passed by ref. The
 * nested BuildStatusPanel collects build counters and timings through its IBuildStatus calls and,
 * by way of OnDrawItem, draws counts, elapsed time or a remaining-time estimate, cycled by clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Panels end up in this order: text, progress, the three information panels, build status,
	/// insert mode. Keyed panels from SetText(panelKey, text) are inserted at index 0, in front of
	/// all of them.
	/// </summary>
	public class GxStatusBar : StatusBar
	{
		private StatusBarPanel m_TextArea;
		private ProgressStatusBarPanel m_ProgressBarArea;
		private InformationArea m_EditorInformationArea;
		private BuildStatusPanel m_BuildStatusArea;
		private StatusBarPanel m_EditorInsertMode;
		/// <summary>
		/// Id of the caller that currently owns the progress panel; 0 means the panel is free.
		/// </summary>
		private int m_StatusBarCurrentUser;
		/// <summary>
		/// Last id handed out by Progress, so the first id given out is 1.
		/// </summary>
		private int m_StatusBarUserIds;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Panels created by SetPanelTextHandler, keyed by the caller's panelKey; Clear blanks them
		/// but keeps them.
		/// </summary>
		private Dictionary<string, StatusBarPanel> m_AdditionalPanels = new Dictionary<string, StatusBarPanel>();

		public GxStatusBar()
		{
			InitializeComponent();
			// CreatePanels must run first so that the build-status and insert-mode panels are
			// appended after the information panels.
			CreatePanels();
			CreateEditorPanels();
			this.PanelClick += new StatusBarPanelClickEventHandler(GxStatusBar_PanelClick);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Componentes Designer generados

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GxStatusBar));

            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");

            this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// The progress panel is matched by its type name, so only that exact class takes the
		/// filled-bar path. The build-status panel draws itself only after IsOwnerDraw turns true,
		/// meaning a build has been counted; every other case goes to the base class, which raises
		/// DrawItem.
		/// </summary>
		protected override void OnDrawItem(StatusBarDrawItemEventArgs sbdievent)
		{
			if (sbdievent.Panel.GetType().Name == "ProgressStatusBarPanel")
			{
				ProgressStatusBarPanel pbp = sbdievent.Panel as ProgressStatusBarPanel;

				// A zero Maximum or a Value at or below Minimum (default 1) leaves the drawing to
				// the base class instead of filling a bar.
				if ((pbp.Maximum > 0) && (pbp.Value > pbp.Minimum))
				{
					// Multiplies before dividing so integer math keeps precision: Value 30, Width
					// 200, Maximum 100 gives w = 60 pixels.
					int w = pbp.Value * pbp.Width / pbp.Maximum;
					Rectangle r = sbdievent.Bounds;
					r.Height -= 2;
					r.Width -= 2;
					// Shrinks the rectangle by one pixel on each side so the fill stays inside the
					// sunken border.
					r.Location = new System.Drawing.Point(r.X + 1, r.Y + 1);
					SolidBrush b = new SolidBrush(pbp.ForeColor);
					// The fill width comes from the panel's full Width, not from the shrunken
					// rectangle.
					r.Width = w;
					using (Region rgn = new Region(r))
					{
						sbdievent.Graphics.FillRegion(b, rgn);
						b.Dispose();
					}
				}
				else
				{
					base.OnDrawItem(sbdievent);
				}
			}
			else if (sbdievent.Panel is BuildStatusPanel
				&& m_BuildStatusArea.IsOwnerDraw())
			{
				(sbdievent.Panel as BuildStatusPanel).OnDraw(sbdievent);
			}
			else
			{
				base.OnDrawItem(sbdievent);
			}
		}

		private void CreatePanels()
		{
			m_TextArea = new StatusBarPanel();
			InitializePanel(m_TextArea);
			// Spring gives this panel whatever width the fixed-size panels leave over.
			m_TextArea.AutoSize = StatusBarPanelAutoSize.Spring;

			m_ProgressBarArea = new ProgressStatusBarPanel();
			InitializePanel(m_ProgressBarArea);
			m_ProgressBarArea.Maximum = 0;
			m_ProgressBarArea.Maximum = 100;

			// The information area owns its three panels; they are also added to this bar's Panels
			// so both lists refer to the same objects.
			m_EditorInformationArea = new InformationArea();

			Panels.Add(m_TextArea);
			Panels.Add(m_ProgressBarArea);

			foreach (StatusBarPanel panel in m_EditorInformationArea.Panels)
			{
				Panels.Add(panel);
			}
			// Without ShowPanels the StatusBar shows only its single Text and none of the panels.
			this.ShowPanels = true;
		}

		/// <summary>
		/// Can be called any number of times: each panel is created once and re-added only when it
		/// is missing. Clear removes the insert-mode panel, and SetInsertMode calls this method to
		/// put it back at the end.
		/// </summary>
		private void CreateEditorPanels()
		{
			if (m_BuildStatusArea == null)
			{
				m_BuildStatusArea = new BuildStatusPanel();
				InitializePanel(m_BuildStatusArea);
				m_BuildStatusArea.AutoSize = StatusBarPanelAutoSize.None;
			}
			if (!this.Panels.Contains(m_BuildStatusArea))
			{
				this.Panels.Add(m_BuildStatusArea);
			}

			if (m_EditorInsertMode == null)
			{
				m_EditorInsertMode = new StatusBarPanel();
				m_EditorInsertMode.Width = 40;
				InitializePanel(m_EditorInsertMode);
			}
			if (!this.Panels.Contains(m_EditorInsertMode))
			{
				this.Panels.Add(m_EditorInsertMode);
			}
		}

		private void InitializePanel(StatusBarPanel panel)
		{
			panel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
		}

		/// <summary>
		/// Resets every text but keeps the keyed panels. The build panel's Clear sets its count
		/// back to -1, which stops it from owner-drawing. The insert-mode panel stays off the bar
		/// until the next SetInsertMode.
		/// </summary>
		public void Clear()
		{
			m_TextArea.Text = string.Empty;

			m_EditorInformationArea.Initialize();
			foreach (StatusBarPanel panel in m_AdditionalPanels.Values)
			{
				panel.Text = string.Empty;
			}
			
			if (m_BuildStatusArea != null)
			{
				m_BuildStatusArea.Clear();
			}

			if (m_EditorInsertMode != null && this.Panels.Contains(m_EditorInsertMode))
			{
				this.Panels.Remove(m_EditorInsertMode);
			}
		}

		/// <summary>
		/// Invoke is synchronous, so a worker thread waits here until the UI thread has set the
		/// text.
		/// </summary>
		public void SetText(string text)
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new SetTextDelegate(SetTextHandler), new object[] { text });
			else
				SetTextHandler(text);
		}

		public void SetText(string panelKey, string text)
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new SetPanelTextDelegate(SetPanelTextHandler), new object[] { panelKey, text });
			else
				SetPanelTextHandler(panelKey, text);
		}


		private void SetTextHandler(string text)
		{
			m_TextArea.Text = text;
		}

		/// <summary>
		/// The first text for an unknown key creates a content-sized panel at index 0, so the
		/// newest key sits leftmost. Later texts for the same key reuse that panel. A null key
		/// throws from the dictionary lookup.
		/// </summary>
		private void SetPanelTextHandler(string panelKey, string text)
		{
			StatusBarPanel panel;
			if (!m_AdditionalPanels.TryGetValue(panelKey, out panel))
			{
				panel = new StatusBarPanel();
				InitializePanel(panel);
				panel.AutoSize = StatusBarPanelAutoSize.Contents;
				Panels.Insert(0, panel);
				m_AdditionalPanels[panelKey] = panel;
			}
			panel.Text = text;
		}

		/// <summary>
		/// Only build-status panels react. A click count of 1 goes to OnClick, 2 goes to
		/// OnDoubleClick, and any other count is ignored.
		/// </summary>
		private void GxStatusBar_PanelClick(object sender, StatusBarPanelClickEventArgs e)
		{
			if (e.StatusBarPanel is BuildStatusPanel)
			{
				BuildStatusPanel buildPanel = e.StatusBarPanel as BuildStatusPanel;
				switch (e.Clicks)
				{
					case 1:
						buildPanel.OnClick(sender);
						break;
					case 2:
						buildPanel.OnDoubleClick(sender);
						break;
				}
			}
		}

		public void SetEditorInformation(ILineInformation li)
		{
			// Thread marshalling happens inside SetLineInformation, which posts with BeginInvoke
			// and so does not wait, unlike SetText.
			m_EditorInformationArea.SetLineInformation(li);
		}

		/// <summary>
		/// Trace: the bar is free and a caller passes user 0, so it gets ++m_StatusBarUserIds, say
		/// 1, written back through ref, and keeps passing 1 afterwards. While the bar is owned, any
		/// other caller is ignored and its id stays 0. Any call whose value equals its maximum
		/// frees the bar, whether or not that caller owns it.
		/// </summary>
		public void Progress(ref int user, int progressValue, int progressMaximum)
		{
			if (m_StatusBarCurrentUser == 0)
			{
				if (user == 0)
				{
					user = ++m_StatusBarUserIds;
				}
				m_StatusBarCurrentUser = user;
			}
			// Solo hago Progress si la barra es mia!!!
			if (m_StatusBarCurrentUser == user)
			{
				m_ProgressBarArea.Value = progressValue;
				m_ProgressBarArea.Maximum = progressMaximum;
				// Refresh repaints at once, so OnDrawItem redraws the bar while the caller's loop
				// is still running.
				this.Refresh();
			}
			if (progressValue == progressMaximum)
			{
				// Libero la barra
				m_StatusBarCurrentUser = 0;
			}
		}

		public IBuildStatus GetBuildStatus()
		{
			return m_BuildStatusArea;
		}

		public void SetInsertMode(int mode)
		{
			// Restores the insert-mode panel if Clear removed it.
			this.CreateEditorPanels();

			// Mode 0 shows INS, 1 shows OVR, and any other value blanks the panel.
			switch (mode)
			{
				case 0:
					m_EditorInsertMode.Text = InternalMessages.INS;
					break;
				case 1:
					m_EditorInsertMode.Text = InternalMessages.OVR;
					break;
				default:
					m_EditorInsertMode.Text = string.Empty;
					break;
			}
			this.Refresh();
		}

		/// <summary>
		/// Holds three sunken panels, 70 pixels wide, for row, column and character, in that index
		/// order. They are not tied to any status bar; CreatePanels adds them.
		/// </summary>
		private class InformationArea
		{
			private System.Collections.ArrayList m_Panels;

			public InformationArea()
			{
				m_Panels = new System.Collections.ArrayList();

				for (int i = 0; i < 3; i++)
				{
					StatusBarPanel panel = new StatusBarPanel();
					panel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
					panel.Width = 70;
					m_Panels.Add(panel);
				}

			}

			public System.Collections.IList Panels
			{
				get	{return m_Panels;}
			}

			public void Initialize()
			{
				foreach (StatusBarPanel panel in this.Panels)
				{
					panel.Text = string.Empty;
				}
			}

			public void SetLineInformation(ILineInformation li)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					// Posts the same call to the UI thread and returns at once; the panels change
					// later, on that thread.
					UIServices.Environment.BeginInvoke(new MethodInvoker(() => this.SetLineInformation(li)));
					return;
				}

				// A null li blanks all three panels.
				if (li != null)
				{
					((StatusBarPanel)Panels[0]).Text = string.Format(System.Globalization.CultureInfo.CurrentCulture,
						Messages.Line, li.Row);
					((StatusBarPanel)Panels[1]).Text = string.Format(System.Globalization.CultureInfo.CurrentCulture,
						Messages.Column, li.Column);
					((StatusBarPanel)Panels[2]).Text = string.Format(System.Globalization.CultureInfo.CurrentCulture,
						Messages.Character, li.Character);
				}
				else
				{
					((StatusBarPanel)Panels[0]).Text = string.Empty;
					((StatusBarPanel)Panels[1]).Text = string.Empty;
					((StatusBarPanel)Panels[2]).Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Delegate types used for Invoke by SetText and SetText with a key.
		/// </summary>
		private delegate void SetTextDelegate(string text);
		private delegate void SetPanelTextDelegate(string panelKey, string text);

		/// <summary>
		/// Implements IBuildStatus by counting objects and phases and by timing them to estimate
		/// what remains. toSpec stays -1 until IncTotal, and until then the panel is not
		/// owner-drawn.
		/// </summary>
		public class BuildStatusPanel : StatusBarPanel, IBuildStatus
		{
			/* status data */
			private int specDone, specErr, specWarn, toGen, genDone;
			/// <summary>
			/// Number of open phases. Each BeginSpec, BeginCompile or successful BeginGen adds one,
			/// and the matching End call removes one.
			/// </summary>
			private short buildingProcs;
			/// <summary>
			/// buildingGen is true only while a Gen phase is open; buildingGenStarted stays true
			/// from the first BeginGen until Clear.
			/// </summary>
			private bool buildingGen, buildingGenStarted;
			/// <summary>
			/// Repaints every 1.5 seconds while a time view is shown and a phase is open.
			/// </summary>
			private System.Timers.Timer timer;
			private bool timerEnabled;
			/// <summary>
			/// Once set, the Begin and End calls return early until Clear resets it.
			/// </summary>
			private bool buildCancelled;
			private DateTime buildStart, buildEnd, lastDoneBuildSpec, lastDoneBuildGen;
			private TimeSpan totalBuildTimeSpec, totalBuildTimeGen;
			/// <summary>
			/// Time from buildStart to BeginGen, increased by each idle gap StartBuildObject
			/// measures before a TYPE_GEN object.
			/// </summary>
			private TimeSpan buildGenStartDelay, concurrentBuildTime;
			/// <summary>
			/// Sum of idle gaps between finishing one object and starting the next, added to the
			/// remaining-time estimate.
			/// </summary>
			private TimeSpan extraSpanTime;
			/// <summary>
			/// Set by CheckSufficientStatistics; until it is true the remaining-time view shows
			/// Calculating.
			/// </summary>
			private bool sufficientStatistics;
			private int totalObjects, totalUnknownObjects;
			private StatusType showType;
			private SolidBrush blackBrush = new SolidBrush(System.Drawing.Color.Black);
			/// <summary>
			/// Draws a non-zero warning count, in dark gray.
			/// </summary>
			private SolidBrush orangeBrush = new SolidBrush(System.Drawing.Color.DarkGray);
			private SolidBrush redBrush = new SolidBrush(System.Drawing.Color.Red);
			private SolidBrush blueBrush = new SolidBrush(System.Drawing.Color.Blue);
			/// <summary>
			/// These three point at the shared brushes above and are not disposed on their own.
			/// </summary>
			private SolidBrush specDoneBrush;
			private SolidBrush genDoneBrush;
			private SolidBrush darkOliveGreenBrush = new SolidBrush(System.Drawing.Color.DarkOliveGreen);
			private SolidBrush buildDoneBrush;

			/* constants */
			private const int TYPE_WINTE = 0;
			/// <summary>
			/// Together with TYPE_WINTE, selects index 0 or 1 of ObjClassInfo.ticks and which
			/// running total receives the time.
			/// </summary>
			private const int TYPE_GEN = 1;
			private const string CONST_CALCULATING = "Calculating";
			/// <summary>
			/// A remaining time above 24 hours is shown as Calculating instead of a clock.
			/// </summary>
			private static TimeSpan MaxSpanTime = new TimeSpan(24, 0, 0);
			/// <summary>
			/// Fraction of the overlapping time that OnDrawRemainingTime removes when more than one
			/// phase is open.
			/// </summary>
			private const double CONCURRENT_SHARED_RATIO = 0.775;
			/// <summary>
			/// Pixels per digit slot; DoRefresh sets Width to digits times this value.
			/// </summary>
			private const int DIGIT_LENGTH = 45;

			private int toSpec = -1;		/* -1: no build has been started, >= 0: build has been started */
			private int lastDigits = -1;	/* required to recalc the panel width */

			/* memory for performance stats */
			protected IDictionary<string, BuildPerfItem> JointPerfData;

			/// <summary>
			/// Per object class: two objid-to-ticks maps indexed by type, and counts of objects
			/// with known and with estimated times.
			/// </summary>
			private class ObjClassInfo
			{
				/* dictionaries for build times */
				public IDictionary<string, long>[] ticks;

				/* objects for which time is known and estimated */
				public int knownTimeObjs;
				public int unknownTimeObjs;

				public ObjClassInfo()
				{
					IDictionary<string, long>[] newTicks = new Dictionary<string, long>[] {
						new Dictionary<string, long>(), new Dictionary<string, long>()
					};
					// Adding the same objid twice to one map throws, because Dictionary.Add
					// rejects duplicate keys.
					this.ticks = newTicks;
				}
			}

			/// <summary>
			/// Keyed by objclass and filled lazily by GetPerfInfo.
			/// </summary>
			private IDictionary<int, BuildStatusPanel.ObjClassInfo> PerfData;

			/// <summary>
			/// OnClick steps through these in declaration order and wraps after REMAINING_TIME.
			/// </summary>
			private enum StatusType
			{
				OBJECT_COUNT,
				ELAPSED_TIME,
				REMAINING_TIME
			}

			private delegate void VoidDelegate();

			public BuildStatusPanel()
			{
				JointPerfData = new Dictionary<string, BuildPerfItem>();
				PerfData = new Dictionary<int, ObjClassInfo>();
				Style = StatusBarPanelStyle.OwnerDraw;
				specDoneBrush = blackBrush;		/* by default, everything is ok */
				genDoneBrush = blackBrush;		/* accordingly */
				buildDoneBrush = blackBrush;	/* also */

				// Created but not started; DoCheckTimer replaces it with a running timer when one
				// is needed.
				timer = new System.Timers.Timer();
				timer.Interval = 1500;
				timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
			}

			/// <summary>
			/// System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
			/// UpdateStatus marshals.
			/// </summary>
			private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
			{
				UpdateStatus();
			}

			public void checkTimer()
			{
				this.DoCheckTimer();
			}

			/// <summary>
			/// Keeps the timer running only while a phase is open and a time view is shown.
			/// Stopping disposes the timer and nulls it; starting always builds a new one.
			/// </summary>
			public void DoCheckTimer()
			{
				if (timerEnabled)
				{
					if (buildingProcs == 0
						|| showType == StatusType.OBJECT_COUNT)
					{
						timerEnabled = false;
						timer.Stop();
						timer.Dispose();
						timer = null;
					}
				}
				else
				{
					if (!timerEnabled
						&& buildingProcs > 0
						&& (showType == StatusType.ELAPSED_TIME || showType == StatusType.REMAINING_TIME))
					{
						timerEnabled = true;
						timer = new System.Timers.Timer();
						timer.Interval = 1500;
						timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
						timer.Start();
					}
				}
			}

			/// <summary>
			/// Disposes only the brushes created here; the specDone, genDone and buildDone fields
			/// just point at them.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				blackBrush.Dispose();
				orangeBrush.Dispose();
				redBrush.Dispose();
				blueBrush.Dispose();
				darkOliveGreenBrush.Dispose();

				if (timer != null)
				{
					timer.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Returns every counter and total to its starting state. toSpec goes back to -1, so
			/// IsOwnerDraw turns false and the bar draws this panel the default way.
			/// </summary>
			public void Clear()
			{
				PerfData.Clear();
				totalBuildTimeSpec = new TimeSpan();
				totalBuildTimeGen = new TimeSpan();
				concurrentBuildTime = new TimeSpan();
				extraSpanTime = new TimeSpan();
				totalObjects = 0;
				totalUnknownObjects = 0;
				sufficientStatistics = false;
				JointPerfData.Clear();
				toSpec = -1;
				specDone = 0;
				specErr = 0;
				specWarn = 0;
				toGen = 0;
				genDone = 0;
				buildingProcs = 0;
				buildingGen = false;
				buildingGenStarted = false;
				buildCancelled = false;
				specDoneBrush = blackBrush;
				this.UpdateStatus();
			}

			/// <summary>
			/// The first call turns -1 into 1, so toSpec then counts objects from one.
			/// </summary>
			public void IncTotal()
			{
				if (toSpec == -1)
				{
					toSpec = 1;
				}
				else
				{
					toSpec++;
				}
				this.UpdateStatus();
			}

			public void IncSpecDone()
			{
				specDone++;
				this.UpdateStatus();
			}

			public void IncSpecErr()
			{
				specErr++;
				this.UpdateStatus();
			}

			public void IncSpecWarn()
			{
				specWarn++;
				this.UpdateStatus();
			}

			/// <summary>
			/// No repaint here; the next UpdateStatus shows the new total.
			/// </summary>
			public void IncGenTotal()
			{
				toGen++;
			}

			public void DecGenTotal()
			{
				toGen--;
				this.UpdateStatus();
			}

			public void IncGenDone()
			{
				genDone++;
				// The count turns green once it reaches the total, for example 5 of 5, and black
				// again if it moves away.
				genDoneBrush = (genDone == toGen) ? darkOliveGreenBrush : blackBrush;
				this.UpdateStatus();
			}

			public void BeginSpec()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return;
				}
				BeginSpec1();
			}

			/// <summary>
			/// Only when no phase is open: the very first phase, with toSpec still -1, starts the
			/// build clock; later phases add the idle time since buildEnd to totalBuildTimeGen. The
			/// timer check must follow the increment so it sees the open phase.
			/// </summary>
			private void BeginSpec1()
			{
				if (buildingProcs == 0)
				{
					if (toSpec == -1)
					{
						buildStart = DateTime.Now;
						lastDoneBuildSpec = DateTime.Now;
					}
					else
					{
						totalBuildTimeGen = totalBuildTimeGen.Add(DateTime.Now.Subtract(buildEnd));
					}
				}
				buildingProcs++;
				this.checkTimer();
				UpdateStatus();
			}

			/// <summary>
			/// While a Gen phase is open, the time since buildStart minus buildGenStartDelay is
			/// counted as concurrent time.
			/// </summary>
			public void EndSpec()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return;
				}
				if (buildingGen)
				{
					concurrentBuildTime = concurrentBuildTime.Add(DateTime.Now.Subtract(buildStart)).Subtract(buildGenStartDelay);
				}
				EndSpec1();
			}

			/// <summary>
			/// Closing the last open phase sets buildEnd, which the elapsed view then uses instead
			/// of the current time.
			/// </summary>
			private void EndSpec1()
			{
				buildingProcs--;
				if (buildingProcs == 0)
				{
					buildEnd = DateTime.Now;
				}
				this.checkTimer();
				this.UpdateStatus();
			}

			/// <summary>
			/// Opens a Gen phase through BeginSpec1 and returns true; it returns false, changing
			/// nothing, when a Gen phase is already open. A cancelled build also returns true.
			/// </summary>
			public bool BeginGen()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return true;
				}
				if (!buildingGen)
				{
					buildGenStartDelay = DateTime.Now.Subtract(buildStart);
					lastDoneBuildGen = DateTime.Now;
					buildingGen = true;
					buildingGenStarted = true;
					BeginSpec1();
					return true;
				}
				return false;
			}

			public void EndGen()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return;
				}
				if (buildingGen)
				{
					buildingGen = false;
					EndSpec1();
				}
			}

			/// <summary>
			/// Counted exactly like a Spec phase.
			/// </summary>
			public void BeginCompile()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return;
				}
				this.BeginSpec();
			}

			public void EndCompile()
			{
				if (buildCancelled)
				{
					/* disable stats updates in case of cancelled builds */
					return;
				}
				this.EndSpec();
			}

			/// <summary>
			/// A second call does nothing. Zeroing the open phases makes checkTimer stop the timer
			/// and freezes the elapsed view at buildEnd.
			/// </summary>
			public void BuildCancelled()
			{
				if (buildCancelled)
				{
					return;
				}
				buildCancelled = true;
				buildingProcs = 0;
				buildingGen = false;
				buildEnd = DateTime.Now;
				this.checkTimer();
				this.UpdateStatus();
			}

			/// <summary>
			/// Records the expected ticks of one object under its class and type and adds them to
			/// that type's total. isEstimated counts the object as unknown. Adding an objid already
			/// recorded for that class and type throws.
			/// </summary>
			public void AddBuildTime(int type, int objclass, string objid, bool isEstimated, long ticks,
				bool concurrent)
			{
				ObjClassInfo info = this.GetPerfInfo(objclass);
				bool suffStatsOld = this.GetSufficientStatistics(info);
				if (isEstimated)
				{
					info.unknownTimeObjs++;
					totalUnknownObjects++;
				}
				else
				{
					info.knownTimeObjs++;
				}
				totalObjects++;
				info.ticks[type].Add(objid, ticks);
				bool suffStatsNew = this.GetSufficientStatistics(info);
				if (type == TYPE_WINTE)
				{
					totalBuildTimeSpec = totalBuildTimeSpec.Add(new TimeSpan(ticks));
				}
				else
				{
					totalBuildTimeGen = totalBuildTimeGen.Add(new TimeSpan(ticks));
				}
				CheckSufficientStatistics(suffStatsOld, suffStatsNew);
			}

			/// <summary>
			/// Passes 0 ticks, so DoneBuildObject computes elapsed as minus the recorded ticks and
			/// takes the object's time back out of its total.
			/// </summary>
			public void RemoveBuildTime(int type, int objclass, string objid, bool wasEstimated)
			{
				totalObjects--;
				this.DoneBuildObject(type, objclass, objid, wasEstimated, 0);
			}

			/// <summary>
			/// Adds the idle gap since the last finished object of the same type to extraSpanTime;
			/// for TYPE_GEN it also lengthens buildGenStartDelay.
			/// </summary>
			public void StartBuildObject(int type, int objclass, string objid)
			{
				if (type == TYPE_WINTE)
				{
					extraSpanTime = extraSpanTime.Add(DateTime.Now.Subtract(lastDoneBuildSpec));
				}
				else
				{
					TimeSpan span = DateTime.Now.Subtract(lastDoneBuildGen);
					extraSpanTime = extraSpanTime.Add(span);
					buildGenStartDelay = buildGenStartDelay.Add(span);
				}
			}

			/// <summary>
			/// Replaces the recorded estimate with the actual time by adding the difference:
			/// recorded 3 s and actual 5 s adds 2 s. An estimated object moves from unknown to
			/// known. The lookup throws if objid was never added, and the entry stays in the map.
			/// </summary>
			public void DoneBuildObject(int type, int objclass, string objid, bool wasEstimated, long ticks)
			{
				ObjClassInfo info = this.GetPerfInfo(objclass);
				bool suffStatsOld = this.GetSufficientStatistics(info);
				bool suffStatsNew = suffStatsOld;
				if (wasEstimated)
				{
					info.unknownTimeObjs--;
					info.knownTimeObjs++;
					totalUnknownObjects--;
					suffStatsNew = this.GetSufficientStatistics(info);
				}
				long elapsed = ticks - info.ticks[type][objid];
				if (type == TYPE_WINTE)
				{
					lastDoneBuildSpec = DateTime.Now;
					totalBuildTimeSpec = this.totalBuildTimeSpec.Add(new TimeSpan(elapsed));
				}
				else
				{
					lastDoneBuildGen = DateTime.Now;
					totalBuildTimeGen = totalBuildTimeGen.Add(new TimeSpan(elapsed));
				}
				CheckSufficientStatistics(suffStatsOld, suffStatsNew);
			}

			public IDictionary<string, BuildPerfItem> GetPerfData()
			{
				return this.JointPerfData;
			}

			/// <summary>
			/// Per class: known*2 &gt;= unknown*3; for example 3 known and 2 unknown gives 6 &gt;=
			/// 6, which is true.
			/// </summary>
			private bool GetSufficientStatistics(ObjClassInfo info)
			{
				return (info.knownTimeObjs * 2 >= info.unknownTimeObjs * 3);
			}

			/// <summary>
			/// Global test: estimated objects may be at most a fifth of all objects, so 2 of 10
			/// gives 10 &lt;= 10, which is true.
			/// </summary>
			private void CheckSufficientStatistics(bool suffStatsOld, bool suffStatsNew)
			{
				this.sufficientStatistics = (totalUnknownObjects * 5 <= totalObjects);
			}

			private ObjClassInfo GetPerfInfo(int objclass)
			{
				if (!PerfData.ContainsKey(objclass))
				{
					PerfData.Add(objclass, new ObjClassInfo());
				}
				return PerfData[objclass];
			}

			/// <summary>
			/// Turns the count green once done, warned and failed objects add up to toSpec; with
			/// toSpec at -1 the sums, which are never negative, cannot match. Invoke makes a
			/// calling worker thread wait for the repaint.
			/// </summary>
			public void UpdateStatus()
			{
				if (toSpec == (specDone + specWarn + specErr))
				{
					specDoneBrush = darkOliveGreenBrush;
				}

				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke(new VoidDelegate(this.DoRefresh), null);
				}
				else
				{
					this.DoRefresh();
				}
			}

			/// <summary>
			/// Width depends on toSpec: up to 99 gives 2 slots (90 px), 100 to 999 gives 3 (135
			/// px), and more gives 4 (180 px). Width is reset only when the slot count changes, so
			/// growth made by DrawString lasts until then.
			/// </summary>
			public void DoRefresh()
			{
				int digits;
				if (toSpec > 999)
				{
					digits = 4;
				}
				else if (toSpec > 99)
				{
					digits = 3;
				}
				else
				{
					digits = 2;
				}
				if (lastDigits != digits)
				{
					lastDigits = digits;
					this.Width = digits * BuildStatusPanel.DIGIT_LENGTH;
				}
				if (Parent != null)
				{
					// Refreshing the parent status bar makes it call OnDrawItem, which draws this
					// panel again.
					this.Parent.Refresh();
				}
			}

			/// <summary>
			/// Moves from counts to elapsed time to remaining time and back, then starts or stops
			/// the timer to match the new view.
			/// </summary>
			public void OnClick(object sender)
			{
				showType++;
				if ((int)showType > 2)
				{
					showType = StatusType.OBJECT_COUNT;
				}
				this.checkTimer();
				this.UpdateStatus();
			}

			public void OnDoubleClick(object sender)
			{
				OnClick(sender);
				// Besides changing the view, dispatches the ViewLastNavigation command.
				UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.ViewLastNavigation);
			}

			public bool IsOwnerDraw()
			{
				return (toSpec != -1);
			}

			public void OnDraw(StatusBarDrawItemEventArgs e)
			{
				switch (showType)
				{
					case StatusType.OBJECT_COUNT:
						OnDrawObjectCount(e);
						break;
					case StatusType.ELAPSED_TIME:
						OnDrawElapsedTime(e);
						break;
					case StatusType.REMAINING_TIME:
						OnDrawRemainingTime(e);
						break;
				}
			}

			/// <summary>
			/// Draws done/warned/failed/total on the left and Gen done/total pushed right so it
			/// ends 10 pixels from the right edge when there is room. Each separator starts 2
			/// pixels left to tighten the spacing.
			/// </summary>
			public void OnDrawObjectCount(StatusBarDrawItemEventArgs e)
			{
				Graphics g = e.Graphics;
				int x0 = e.Bounds.Left;
				int x = x0;
				int y = e.Bounds.Top + 2;

				Font font = e.Font;

				string strSpecDone = specDone.ToString();
				string strSpecWarn = specWarn.ToString();
				string strSpecErr = specErr.ToString();
				string strToSpec = toSpec.ToString();

				string strGenDone = genDone.ToString();
				string strToGen = toGen.ToString();

				/* don't use lang... This panel isn't logically important */
				string strSeparator = "/";

				x = DrawString(strSpecDone, g, font, specDoneBrush, x, y, x0);
				x = DrawString(strSeparator, g, font, blackBrush, x - 2, y, x0);
				x = DrawString(strSpecWarn, g, font, specWarn == 0 ? blackBrush : orangeBrush, x, y, x0);
				x = DrawString(strSeparator, g, font, blackBrush, x - 2, y, x0);
				x = DrawString(strSpecErr, g, font, specErr == 0 ? blackBrush : redBrush, x, y, x0);
				x = DrawString(strSeparator, g, font, blackBrush, x - 2, y, x0);
				x = DrawString(strToSpec, g, font, blackBrush, x, y, x0);
				x += 2;
				int width = (int)g.MeasureString(strGenDone + strSeparator + strToGen, font).Width - 2;
				// For example, Right 200, x 110 and width 40 give padding 40, so the Gen text
				// starts at 150; with no room it follows right after.
				int padding = (e.Bounds.Right - x) - width - 10;
				if (padding > 0)
				{
					x += padding;
				}
				x = DrawString(strGenDone, g, font, genDoneBrush, x, y, x0);
				x = DrawString(strSeparator, g, font, blackBrush, x - 2, y, x0);
				x = DrawString(strToGen, g, font, blackBrush, x, y, x0);
			}

			public void OnDrawElapsedTime(StatusBarDrawItemEventArgs e)
			{
				Graphics g = e.Graphics;
				int x0 = e.Bounds.Left;
				int x = x0;
				int y = e.Bounds.Top + 2;

				Font font = e.Font;

				// Runs live while a phase is open, otherwise from buildStart to buildEnd.
				TimeSpan elapsed = (buildingProcs > 0)
					? DateTime.Now.Subtract(buildStart) : buildEnd.Subtract(buildStart);
				// Shows hh:mm:ss once there are hours, with days folded into the hours, and mm:ss
				// otherwise.
				string text = "Elapsed: " + ((elapsed.Hours > 0)
					? string.Format("{0:D2}:{1:D2}:{2:D2}", elapsed.Hours + elapsed.Days * 24, elapsed.Minutes, elapsed.Seconds)
					: string.Format("{0:D2}:{1:D2}", elapsed.Minutes, elapsed.Seconds));
				x = DrawString(text, g, font, (buildingProcs > 0) ? blueBrush : buildDoneBrush, x, y, x0);
			}

			/// <summary>
			/// Blank when no phase is open after a Gen phase has started. With enough statistics it
			/// estimates the total and subtracts the elapsed time, never going below zero.
			/// </summary>
			public void OnDrawRemainingTime(StatusBarDrawItemEventArgs e)
			{
				Graphics g = e.Graphics;
				int x0 = e.Bounds.Left;
				int x = x0;
				int y = e.Bounds.Top + 2;

				Font font = e.Font;

				string text;
				if (buildingProcs == 0 && buildingGenStarted)
				{
					text = "";
				}
				else if (sufficientStatistics)
				{
					TimeSpan estimation = extraSpanTime.Add(totalBuildTimeSpec);
					TimeSpan elapsed = DateTime.Now.Subtract(buildStart);
					if (buildingProcs > 1)
					{
						// When phases overlap, the shared part is min(Spec total minus Gen start
						// delay, Gen total) times the ratio. For example, Spec 100 s, delay 20 s
						// and Gen 60 s give min(80, 60) = 60, times 0.775 = 46.5 s, so the
						// estimate adds 60 - 46.5 = 13.5 s.
						TimeSpan sharedTicksWinteEstimation = totalBuildTimeSpec.Subtract(buildGenStartDelay);
						if (sharedTicksWinteEstimation.CompareTo(totalBuildTimeGen) > 0)
						{
							sharedTicksWinteEstimation = totalBuildTimeGen;
						}
						sharedTicksWinteEstimation = new TimeSpan((long)(sharedTicksWinteEstimation.Ticks * CONCURRENT_SHARED_RATIO));
						estimation = estimation.Add(totalBuildTimeGen.Subtract(sharedTicksWinteEstimation));
					}
					else
					{
						// With at most one phase open, the whole Gen total is added and the
						// measured concurrent time is taken off.
						estimation = estimation.Add(totalBuildTimeGen).Subtract(concurrentBuildTime);
					}
					TimeSpan timeLeft;
					if (estimation.CompareTo(elapsed) > 0)
					{
						timeLeft = estimation.Subtract(elapsed);
					}
					else
					{
						timeLeft = new TimeSpan(0);
					}
					if (timeLeft.CompareTo(BuildStatusPanel.MaxSpanTime) > 0)
					{
						text = CONST_CALCULATING;
					}
					else
					{
						// The asterisk marks that some objects still have only estimated times.
						text = (totalUnknownObjects == 0 ? "Estimated: " : "Estimated*: ") + ((timeLeft.Hours > 0)
							? string.Format("{0:D2}:{1:D2}:{2:D2}", timeLeft.Hours + timeLeft.Days * 24, timeLeft.Minutes, timeLeft.Seconds)
							: string.Format("{0:D2}:{1:D2}", timeLeft.Minutes, timeLeft.Seconds));
					}
				}
				else
				{
					text = CONST_CALCULATING;
					// Adds 0 to 3 dots depending on the current second, so the text moves on each
					// timer repaint.
					switch (DateTime.Now.Second % 4)
					{
						case 1:
							text += ".";
							break;
						case 2:
							text += "..";
							break;
						case 3:
							text += "...";
							break;
					}
				}
				x = DrawString(text, g, font, (buildingProcs > 0) ? blueBrush : buildDoneBrush, x, y, x0);
			}

			/// <summary>
			/// Returns the right edge of the drawn text so the next piece can follow it. The panel
			/// grows, with 5 pixels spare, when the text runs past its width, and never shrinks
			/// here.
			/// </summary>
			private int DrawString(string s, Graphics g, Font font, Brush brush, int x, int y,
				int x0)
			{
				int width = x + (int)g.MeasureString(s, font).Width;
				if (width - x0 > this.Width)
				{
					this.Width = width - x0 + 5;
				}
				g.DrawString(s, font, brush, x, y);
				return width;
			}
		}
	}

	/// <summary>
	/// Only holds the values; GxStatusBar.OnDrawItem does the drawing. There are no range checks,
	/// and a Maximum of 0 shows no fill.
	/// </summary>
	public class ProgressStatusBarPanel : StatusBarPanel
	{
		private int m_Value;
		private Color m_Color;
		/// <summary>
		/// With Minimum at 1, a Value of 1 or less draws no fill.
		/// </summary>
		private int m_Minimum = 1;
		private int m_Maximum = 100;

		public ProgressStatusBarPanel()
		{

			this.Style = StatusBarPanelStyle.OwnerDraw;
			m_Color = System.Drawing.SystemColors.Highlight;
		}

		public int Minimum
		{
			get	{ return m_Minimum; }
			set { m_Minimum = value; }
		}
		public int Maximum
		{
			get { return m_Maximum; }
			set { m_Maximum = value; }
		}
		public int Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}

		public System.Drawing.Color ForeColor
		{
			get	{ return m_Color; }
			set { m_Color = value; }
		}
	}
	
	
	/// <summary>
	/// Tab page whose title carries a " *" suffix while it is dirty.
	/// </summary>
	public class GxTabPage : Crownwood.Magic.Controls.TabPage
	{
		public GxTabPage(string pageName) : base(pageName)
		{
		}
		
		
		/// <summary>
		/// Adds " *" only once; clearing removes the last two characters only when the title ends
		/// with that suffix.
		/// </summary>
		public void SetDirty(bool b, Color color)
		{
			if (b)
			{
				if (!this.Title.EndsWith(" *"))
					this.Title+=" *";
			}
			else
			{
				if (this.Title.EndsWith(" *"))
					this.Title=this.Title.Substring(0,this.Title.Length-2);
			}			

		}

        public void SetDirty(bool b)
        {
            if (b)
            {
                if (!this.Title.EndsWith(" *"))
                    this.Title += " *";
            }
            else
            {
                if (this.Title.EndsWith(" *"))
                    this.Title = this.Title.Substring(0, this.Title.Length - 2);
            }

        }

		/// <summary>
		/// The base class is disposed first, then Release runs, and only for disposing true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
			if (disposing)
			{
				this.Release();
			}
		}

		/// <summary>
		/// Empty hook for subclasses, called from Dispose.
		/// </summary>
		public virtual void Release()
		{
		}
		public virtual void CreateEditor()
		{

		}
	}
}
