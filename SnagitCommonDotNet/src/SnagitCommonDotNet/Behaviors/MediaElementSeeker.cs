/*
 * Keeps a slider and a MediaElement in step, with slider values in milliseconds. A dispatcher
 * timer copies the media position into the slider, and thumb drags or mouse-ups on the slider seek
 * the media to the slider value; both paths meet in ChangeSliderValue. When the target opens its
 * media, the slider maximum becomes the clip length. Polling follows the slider's Loaded and
 * Unloaded events, and detaching unhooks everything.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Interactivity;
    using System.Windows.Threading;

    public class MediaElementSeeker : Behavior<Slider>
    {
        public static readonly DependencyProperty TargetMediaElementProperty =
            DependencyProperty.Register("TargetMediaElement", typeof(MediaElement), typeof(MediaElementSeeker), new PropertyMetadata(null, OnTargetMediaElementChanged));

        /// <summary>
        /// Kept so OnDetaching removes handlers from the same slider they were added to.
        /// </summary>
        private Slider _attachedElement;
        private readonly DispatcherTimer _timer = new DispatcherTimer();

        protected override void OnAttached()
        {
            this._attachedElement = this.AssociatedObject;
            // At 200 ms the slider follows playback about five times a second.
            this._timer.Interval = TimeSpan.FromMilliseconds(200);
            this._timer.Tick += this.TimerTick;
            this._timer.Start();

            // The true argument runs the handler even when the thumb or slider has already marked
            // the event handled.
            this._attachedElement.AddHandler(Thumb.DragDeltaEvent, new RoutedEventHandler(this.UserChangedValueEventHandler), true);
            this._attachedElement.AddHandler(UIElement.MouseUpEvent, new RoutedEventHandler(this.UserChangedValueEventHandler), true);

            // A closed window unloads the slider: polling stops then, and starts again if the
            // slider is loaded again.
            this._attachedElement.Loaded += this.AttachedElementLoaded;
            this._attachedElement.Unloaded += this.AttachedElementUnloaded;
        }

        protected override void OnDetaching()
        {
            this._timer.Stop();
            this._timer.Tick -= this.TimerTick;
            this._attachedElement.RemoveHandler(Thumb.DragDeltaEvent, new RoutedEventHandler(this.UserChangedValueEventHandler));
            this._attachedElement.RemoveHandler(UIElement.MouseUpEvent, new RoutedEventHandler(this.UserChangedValueEventHandler));
            this._attachedElement.Loaded -= this.AttachedElementLoaded;
            this._attachedElement.Unloaded -= this.AttachedElementUnloaded;
        }

        private void AttachedElementLoaded(object sender, RoutedEventArgs e)
        {
            this._timer.Start();
        }

        private void AttachedElementUnloaded(object sender, RoutedEventArgs e)
        {
            this._timer.Stop();
        }

        private void UserChangedValueEventHandler(object sender, EventArgs e)
        {
            this.ChangeSliderValue(this._attachedElement.Value, true);
        }

        private void TimerTick(object sender, EventArgs e)
        {
            if (this.TargetMediaElement == null)
            {
                return;
            }

            // Passing false only moves the slider; the media is not seeked to the position it just
            // reported.
            this.ChangeSliderValue(this.TargetMediaElement.Position.TotalMilliseconds, false);
        }

        private void ChangeSliderValue(double value, bool fromUser)
        {
            if (fromUser)
            {
                if (this.TargetMediaElement == null)
                {
                    return;
                }

                // Convert.ToInt32 rounds to the nearest whole millisecond, so a value of 1500.6
                // seeks to 1.501 seconds.
                this.TargetMediaElement.Position = new TimeSpan(0, 0, 0, 0, Convert.ToInt32(value));
            }

            this._attachedElement.Value = value;
        }

        public MediaElement TargetMediaElement
        {
            get
            {
                return (MediaElement)this.GetValue(TargetMediaElementProperty);
            }

            set
            {
                this.SetValue(TargetMediaElementProperty, value);
            }
        }

        /// <summary>
        /// Moves the MediaOpened subscription from the old target to the new one, so only the
        /// current element sets the slider maximum.
        /// </summary>
        private static void OnTargetMediaElementChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                ((MediaElement)e.NewValue).MediaOpened += ((MediaElementSeeker)sender).MediaElementSeekerMediaOpened;
            }

            if (e.OldValue != null)
            {
                ((MediaElement)e.OldValue).MediaOpened -= ((MediaElementSeeker)sender).MediaElementSeekerMediaOpened;
            }
        }

        private void MediaElementSeekerMediaOpened(object sender, RoutedEventArgs e)
        {
            // Uses the same millisecond units as Value, so a 90 second clip gives a maximum of
            // 90000.
            this._attachedElement.Maximum = this.TargetMediaElement.NaturalDuration.TimeSpan.TotalMilliseconds;
        }
    }
}
