namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Interactivity;
    using Utilities;

    /// <summary>
    /// Moves the attached element to TrueState or FalseState each time TrueCondition is set.
    /// GlobalAnimationSettings.IsAnimationEnabled is passed as the useTransitions flag.
    /// </summary>
    public class VisualStateBindingBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty ControlTemplateElementProperty = DependencyProperty.Register("ControlTemplateElement", typeof(bool), typeof(VisualStateBindingBehavior), new PropertyMetadata(false));

        public static readonly DependencyProperty TrueStateProperty = DependencyProperty.Register("TrueState", typeof(string), typeof(VisualStateBindingBehavior), new PropertyMetadata(""));

        public static readonly DependencyProperty FalseStateProperty = DependencyProperty.Register("FalseState", typeof(string), typeof(VisualStateBindingBehavior), new PropertyMetadata(""));

        /// <summary>
        /// The update runs from the coerce callback, not the changed callback. Coercion runs on
        /// every SetValue, even when the value is unchanged, so the state is re-applied each time.
        /// The default false is never coerced, so FalseState is not entered until TrueCondition is
        /// set, before or after attaching.
        /// </summary>
        public static readonly DependencyProperty TrueConditionProperty = DependencyProperty.Register("TrueCondition", typeof(bool), typeof(VisualStateBindingBehavior), new PropertyMetadata(false, OnTrueConditionChanged, CoerceTrueCondition));

        private FrameworkElement _attachedElement;

        protected override void OnAttached()
        {
            this._attachedElement = this.AssociatedObject;

            // A condition set or bound before attaching was dropped below, so it is applied now.
            if (this.ReadLocalValue(TrueConditionProperty) != DependencyProperty.UnsetValue)
            {
                this.UpdateVisualState(this.TrueCondition);
            }
        }

        private void UpdateVisualState(bool condition)
        {
            // Values set before the behavior is attached are dropped here; attaching applies the
            // current one.
            if (this._attachedElement == null)
            {
                return;
            }

            // GoToState looks for state groups in the element's control template. GoToElementState
            // looks for groups defined on the element itself.
            if (this.ControlTemplateElement)
            {
                VisualStateManager.GoToState(
                    this._attachedElement,
                    condition ? this.TrueState : this.FalseState,
                    GlobalAnimationSettings.IsAnimationEnabled);
                return;
            }

            VisualStateManager.GoToElementState(
                this._attachedElement,
                condition ? this.TrueState : this.FalseState,
                GlobalAnimationSettings.IsAnimationEnabled);
        }

        /// <summary>
        /// Setting to the FrameworkElement this behavior is attached to whether or not we want to use the parent state group.
        /// If using a ControlTemplate, set ControlTemplateElement to true.
        /// If using a DataTemplate, leave it false.
        /// </summary>
        public bool ControlTemplateElement
        {
            get
            {
                return (bool)this.GetValue(ControlTemplateElementProperty);
            }

            set
            {
                this.SetValue(ControlTemplateElementProperty, value);
            }
        }

        /// <summary>
        /// The visual state to go to when the TrueConditionProperty is true.
        /// </summary>
        public string TrueState
        {
            get
            {
                return (string)this.GetValue(TrueStateProperty);
            }

            set
            {
                this.SetValue(TrueStateProperty, value);
            }
        }

        /// <summary>
        /// The visual state to go to when the TrueConditionProperty is false.
        /// </summary>
        public string FalseState
        {
            get
            {
                return (string)this.GetValue(FalseStateProperty);
            }

            set
            {
                this.SetValue(FalseStateProperty, value);
            }
        }

        /// <summary>
        /// The visual state handled depending on whether or not this condtion is true or false.
        /// </summary>
        public bool TrueCondition
        {
            get
            {
                return (bool)this.GetValue(TrueConditionProperty);
            }

            set
            {
                this.SetValue(TrueConditionProperty, value);
            }
        }

        private static void OnTrueConditionChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns the value unchanged; coercion serves only as a hook that runs on every set.
        /// </summary>
        private static object CoerceTrueCondition(DependencyObject sender, object value)
        {
            var behavior = (VisualStateBindingBehavior)sender;
            behavior.UpdateVisualState((bool)value);

            return value;
        }
    }
}
