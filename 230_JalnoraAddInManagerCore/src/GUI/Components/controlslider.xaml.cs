/*
 * Scrolls a horizontal strip of UI elements while the mouse rests on an arrow. Each element added
 * to Items is wrapped in a Border with its own TranslateTransform inside ContainerControls.
 * Hovering an arrow starts a 150 ms delay worker. If the mouse is still there afterward, a second
 * worker sleeps about one frame, and its completion handler on the UI thread shifts every border
 * by a growing step and then restarts that worker. _CurrentTranslationX holds the shared offset,
 * kept between 0 and CalculateMaxTranslation(), and decides which arrows are visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
	/// <summary>
	/// Interaction logic for ControlSlider.xaml
	/// </summary>
	public partial class ControlSlider : UserControl
	{
		#region Properties

		/// <summary>
		/// Set when the mouse leaves an arrow during scrolling; the next frame stops the scrolling
		/// and clears the flag.
		/// </summary>
		private bool _CancelTranslation;
		private bool _MaxTranslationReached;
		/// <summary>
		/// True after hovering the left arrow, which makes steps positive and moves the content
		/// right, toward offset 0.
		/// </summary>
		private bool _MovingLeft;
		private double _ControlsWidth;
		/// <summary>
		/// Offset applied to every border's TranslateTransform; 0 shows the first item at the left
		/// edge.
		/// </summary>
		private double _CurrentTranslationX;
		/// <summary>
		/// Last step applied, reused when the computed step comes out non-positive.
		/// </summary>
		private double _PrevDeltaX;

        private const double CTRL_CONTAINER_HOR_MARGIN = 15;
        private const double CTRL_CONTAINER_VER_MARGIN = 5;
        /// <summary>
        /// Caps one frame's movement at 50 units in either direction.
        /// </summary>
        private const double MAX_DELTA_X = 50;
        private const double IMGS_ARROW_VISIBLE_OPACITY = .65;

		private BackgroundWorker _WorkerStoryboardLauncher;
		private BackgroundWorker _WorkerTranslateControls;

		/// <summary>
		/// Start and frame timestamps from which each frame's accelerating step is computed.
		/// </summary>
		private DateTime _TranslationStartTime;
		private DateTime _ActualFrameTime;
		private DateTime _PrevFrameTime;
		private ObservableCollection<UIElement> _Items;

		public IList<UIElement> Items
		{
			get { return _Items; }
		}

		public double ControlsWidth
		{
			get
			{
				return _ControlsWidth;
			}
			set
			{
				if (_ControlsWidth != value)
				{
					_ControlsWidth = value;
				}
			}
		}
		#endregion

        #region API

        /// <summary>
        /// Styles are merged before InitializeComponent so the XAML can resolve them.
        /// MyInitializeComponent runs afterward because it uses named elements that exist only once
        /// the XAML is loaded.
        /// </summary>
        public ControlSlider()
        {
            LoadStyles();

            InitializeComponent();
            MyInitializeComponent();
        }

        /// <summary>
        /// The offset is zeroed before clearing because clearing triggers the rebuild and the arrow
        /// refresh, and both read it.
        /// </summary>
        public void Reset()
        {
            _CurrentTranslationX = 0;
            Items.Clear();
            UpdateArrowState(false);
        }

        #endregion

        #region Event Handlers

        protected override void OnRender(DrawingContext drawingContext)
		{
			base.OnRender(drawingContext);
			UpdateArrowState(false);
		}

		/// <summary>
		/// Rebuilds every border on any change. Children are detached first because a UIElement can
		/// have only one parent, so rewrapping one in a new Border would otherwise throw.
		/// </summary>
		private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			foreach (UIElement brd in ContainerControls.Children)
			{
				((Border)brd).Child = null;
			}
			ContainerControls.Children.Clear();

			int currentIndex = 0;
			foreach (UIElement child in this._Items)
			{
				// Null entries are skipped and do not count toward currentIndex.
				if (child != null)
				{
					Border bdrItem = new Border();
					bdrItem.Background = new SolidColorBrush(Colors.Transparent);
					bdrItem.HorizontalAlignment = HorizontalAlignment.Left;

                    // Only the first shown item gets no left margin, so items sit
                    // CTRL_CONTAINER_HOR_MARGIN apart with no gap before the first.
                    if (currentIndex == 0)
                        bdrItem.Margin = new Thickness(0, CTRL_CONTAINER_VER_MARGIN, 0, CTRL_CONTAINER_VER_MARGIN);
                    else
                        bdrItem.Margin = new Thickness(CTRL_CONTAINER_HOR_MARGIN, CTRL_CONTAINER_VER_MARGIN, 0, CTRL_CONTAINER_VER_MARGIN);
                    currentIndex++;

					bdrItem.VerticalAlignment = VerticalAlignment.Center;
					// The scroll handler casts each border's RenderTransform to
					// TranslateTransform, so every border needs one.
					bdrItem.RenderTransform = new TranslateTransform(0,0);
					bdrItem.Child = child;

					ContainerControls.Children.Add(bdrItem);
				}
			}
			UpdateArrowState(false);
		}

		#region BorderArrow Event Handlers

		private void BrArrow_MouseEnter(object sender, MouseEventArgs e)
		{
			Border caller = (Border)sender;
			caller.Child.Opacity = IMGS_ARROW_VISIBLE_OPACITY;

			// Direction is set only when no delay is pending, so hovering the other arrow during
			// the delay keeps the first direction.
			if (!_WorkerStoryboardLauncher.IsBusy)
			{
				// The sender's child is compared with BrImgLeftArrow by name to tell the two
				// arrows apart.
				this._MovingLeft = (((Border)caller.Child).Name == this.BrImgLeftArrow.Name);
				_WorkerStoryboardLauncher.RunWorkerAsync();
			}
		}

		private void BrArrow_MouseLeave(object sender, MouseEventArgs e)
		{
            Border caller = (Border)sender;
			if (!caller.IsMouseOver)
			{
				caller.Child.Opacity = .01;
				// During the delay, cancelling prevents scrolling from starting. Once scrolling
				// has begun, the flag stops it at the next frame, because that worker has no
				// cancellation support.
				if (_WorkerStoryboardLauncher.IsBusy)
				{
					_WorkerStoryboardLauncher.CancelAsync();
				}
				else if (_WorkerTranslateControls.IsBusy)
				{
					_CancelTranslation = true;
				}
			}
		}
		#endregion

		#region BackgroundWorkers Event Handlers
		private void WorkerStoryboardLauncher_DoWork(object sender, DoWorkEventArgs e)
		{
			// Cancellation is read only after the full 150 ms sleep, so a leave during the delay
			// is reported as Cancelled.
			Thread.Sleep(150);
			e.Cancel = this._WorkerStoryboardLauncher.CancellationPending;
		}

		private void WorkerStoryboardLauncher_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!e.Cancelled)
			{
				if (!_WorkerTranslateControls.IsBusy)
				{
					// Equal timestamps make the first step exactly 0.02.
					_TranslationStartTime = _PrevFrameTime = _ActualFrameTime = DateTime.Now;
					_PrevDeltaX = .01;
					this._WorkerTranslateControls.RunWorkerAsync();
				}
			}
		}
		#endregion

		#region UserControl Event Handlers

		private void UserControl_MouseEnter(object sender, MouseEventArgs e)
		{
			UpdateArrowState(false);

			this.BrImgLeftArrow.Opacity = IMGS_ARROW_VISIBLE_OPACITY;
			this.BrImgRightArrow.Opacity = IMGS_ARROW_VISIBLE_OPACITY;
		}

		private void UserControl_MouseLeave(object sender, MouseEventArgs e)
		{
			if (!this.IsMouseOver)
			{
				UpdateArrowState(false);
				this.BrImgLeftArrow.Opacity = 0;
				this.BrImgRightArrow.Opacity = 0;
			}
		}
		#endregion
		#endregion

		#region Other Methods

		private void LoadStyles()
		{
			this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
		}

		private void MyInitializeComponent()
		{
			this._Items = new ObservableCollection<UIElement>();
			this._Items.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Items_CollectionChanged);
		
			this._CurrentTranslationX = 0;

			this._WorkerTranslateControls = new BackgroundWorker();
			this._WorkerTranslateControls.DoWork += new DoWorkEventHandler(WorkerTranslateControls_DoWork);
			this._WorkerTranslateControls.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerTranslateControls_RunWorkerCompleted);
			this._MaxTranslationReached = false;

			this.ContainerControls.Margin = new Thickness(5);

			this._WorkerStoryboardLauncher = new BackgroundWorker();
			this._WorkerStoryboardLauncher.WorkerSupportsCancellation = true;
			this._WorkerStoryboardLauncher.DoWork += new DoWorkEventHandler(WorkerStoryboardLauncher_DoWork);
			this._WorkerStoryboardLauncher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerStoryboardLauncher_RunWorkerCompleted);

			UpdateArrowState(false);
		}

		/// <summary>
		/// Only paces the loop at about 17 ms per frame; the movement itself happens in the
		/// completion handler on the UI thread.
		/// </summary>
		private void WorkerTranslateControls_DoWork(object sender, DoWorkEventArgs e)
		{
            Thread.Sleep(17); // 60 fps
		}

		private void WorkerTranslateControls_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			_MaxTranslationReached = false;
			DateTime timeNow = DateTime.Now;

			double _MaxTranslation = CalculateMaxTranslation();
			// The step grows with elapsed time: 0.001·(a²−b²)+0.02, where a and b are the
			// Milliseconds components of the current and previous frame times since the start.
			// With frames at 17 and 34 ms, 0.001·(1156−289)+0.02 ≈ 0.89. Milliseconds is only the
			// 0–999 part, so after it wraps past a second the result can turn non-positive and the
			// previous step is reused.
			double deltaX = 0.001 * (Math.Pow((this._ActualFrameTime - this._TranslationStartTime).Milliseconds, 2) - Math.Pow((this._PrevFrameTime - this._TranslationStartTime).Milliseconds, 2)) + 0.02;
			if (deltaX <= 0)
			{
				deltaX = this._PrevDeltaX;
			}

			if (!_MovingLeft)
			{
				deltaX *= -1;
			}

			if (Math.Abs(deltaX) > MAX_DELTA_X)
			{
				deltaX = Math.Sign(deltaX) * MAX_DELTA_X;
			}

			this._PrevDeltaX = deltaX;
			double newX = this._CurrentTranslationX + deltaX;
			// Clamps the offset to the range from the maximum translation up to 0, and marks that
			// an end was reached so scrolling stops.
			if (newX > 0)
			{
				newX = 0;
				_MaxTranslationReached = true;
			}
			else if (newX < _MaxTranslation)
			{
				newX = _MaxTranslation;
				_MaxTranslationReached = true;
			}

			foreach (UIElement ctrlContainer in ContainerControls.Children)
			{
				((TranslateTransform)ctrlContainer.RenderTransform).X = newX;
			}
			this._CurrentTranslationX = newX;

			// Otherwise the frame timestamps advance and the worker reruns, giving one frame per
			// cycle.
			if (_MaxTranslationReached || _CancelTranslation)
			{
				_CancelTranslation = false;
				UpdateArrowState(false);
			}
			else
			{
				this._PrevFrameTime = this._ActualFrameTime;
				this._ActualFrameTime = DateTime.Now;
				this._WorkerTranslateControls.RunWorkerAsync();
			}
		}
		#endregion

		/// <summary>
		/// The left arrow shows while the content is shifted left of its start; the right arrow
		/// shows while more content lies beyond the right edge.
		/// </summary>
		private void UpdateArrowState(bool disableArrows)
		{
            if (disableArrows)
            {
                ImgLeftArrow.IsEnabled = false;
                ImgLeftArrow.Effect = new GrayScaleEffect();

                ImgRightArrow.IsEnabled = false;
                ImgRightArrow.Effect = new GrayScaleEffect();
            }
            else
            {
                ImgLeftArrow.IsEnabled = true;
                ImgLeftArrow.Effect = null;

                ImgRightArrow.IsEnabled = true;
                ImgRightArrow.Effect = null;
            }

            BrImgLeftArrow.Visibility = (this._CurrentTranslationX < 0) ? Visibility.Visible : Visibility.Hidden;
            BrImgRightArrow.Visibility = (this._CurrentTranslationX > CalculateMaxTranslation()) ? Visibility.Visible : Visibility.Hidden;
		}

		/// <summary>
		/// Most negative allowed offset: the control width, minus 10, minus each border's width
		/// plus 15. For ActualWidth 300 and two 200-wide borders: 300 − 10 − 430 = −140.
		/// </summary>
		private double CalculateMaxTranslation()
		{
			double ctrlsTotalWidth = 0;

			foreach (Border ctrlContainer in ContainerControls.Children)
			{
				ctrlsTotalWidth += ctrlContainer.ActualWidth + CTRL_CONTAINER_HOR_MARGIN;
			}

            return (ActualWidth - (CTRL_CONTAINER_VER_MARGIN * 2) - ctrlsTotalWidth);
		}
	}
}
