using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Elderen.Win.UserInterface
{
	public class SplashScreen : Form
	{
		private static SplashScreen splashForm;

		private static Thread splashThread;

		private double opacityIncrement;

		private double opacityDecrement;

		private static string statusText;

		private double lastCompletionFraction;

		private Rectangle progressRectangle;

		private double completionFraction;

		private double pixelsPerSecond;

		private bool firstLaunch;

		private DateTime startTime;

		private bool dataRead;

		private int index;

		private int actualTicks;

		private System.Collections.Generic.IList<double> previousCompletionFractions;

		/// <summary>
		/// readonly fixes only the list reference after construction; items can still be added to
		/// or changed in the list.
		/// </summary>
		private readonly System.Collections.Generic.IList<double> actualTimes;

		private Label statusLabel;

		/// <summary>
		/// The type is written as System.Windows.Forms.Timer because System.Threading, also
		/// imported, has its own Timer. This timer raises Tick on the thread that owns the form.
		/// </summary>
		private System.Windows.Forms.Timer updateTimer;

		private Panel progressPanel;

		private Label timeRemainingLabel;

		private Label versionLabel;

		private Label copyrightLabel;

		private TableLayoutPanel mainLayout;

		private TableLayoutPanel labelsLayout;

		private IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplashScreen()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowSplashScreen()
		{
		}

		/// <summary>
		/// Static access to the splash form. The getter yields default(SplashScreen), which is null
		/// for a class, so callers must check the result before using it.
		/// </summary>
		public static SplashScreen SplashForm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
			return default(SplashScreen);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CloseForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetStatus(string newStatus)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetStatus(string newStatus, bool setReference)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetReferencePoint()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadIncrements()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private double ElapsedMilliseconds()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StoreIncrements()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetReferenceInternal()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProgressPanel_Paint(object sender, PaintEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SplashScreen_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StatusLabel_DoubleClick(object sender, EventArgs e)
		{
		}
	}
}
