using System.Windows;
using System.Windows.Controls;

namespace Client.View.Components {
    /// <summary>
    /// Provide bindable property for passwordbox
    /// </summary>
    public static class PasswordBoxAssistant {
        /// <summary>
        /// Use for second binding purposes ( first is PasswordBox.Password itself ) 
        /// </summary>
        public static readonly DependencyProperty BoundPassword =
            DependencyProperty.RegisterAttached("BoundPassword", typeof(string), typeof(PasswordBoxAssistant),
                new PropertyMetadata(string.Empty, OnBoundPasswordChanged));

        /// <summary>
        /// In case we provide another operation mode ( from 'SecurePassword' to 'Password' ) this property will turn binding on/off 
        /// </summary>
        public static readonly DependencyProperty BindPassword = DependencyProperty.RegisterAttached(
            "BindPassword", typeof(bool), typeof(PasswordBoxAssistant), new PropertyMetadata(false, OnBindPasswordChanged));

        /// <summary>
        /// Indicates whether call to ::HandlePasswordChanged is occuring or not
        /// So we don't worry about skipping passing value from / to bound password and passwordbox.
        /// </summary>
        private static readonly DependencyProperty UpdatingPassword =
            DependencyProperty.RegisterAttached("UpdatingPassword", typeof(bool), typeof(PasswordBoxAssistant), new PropertyMetadata(false));

        /// <summary>
        /// Pushes a bound value into the box when BindPassword is on, without letting the write
        /// echo back through PasswordChanged.
        /// </summary>
        private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // that's correct as long as 'OnBoundPasswordChanged' serves only PasswordBox insances
            var box = d as PasswordBox;
            if (d == null || !GetBindPassword(d)) {
                return;
            }

            // 1) can be called with another sender and 2) has to remove handler to prevent looping
            box.PasswordChanged -= HandlePasswordChanged;

            var newPassword = (string) e.NewValue;
            // While HandlePasswordChanged is running, the box already holds this value, so it is
            // not written again.
            if (!GetUpdatingPassword(box)) {
                box.Password = newPassword;
            }

            // Re-attached here because BindPassword is true, leaving exactly one subscription.
            box.PasswordChanged += HandlePasswordChanged;
        }

        /// <summary>
        /// Keeps the PasswordChanged subscription in step with BindPassword; non-PasswordBox
        /// targets are ignored.
        /// </summary>
        private static void OnBindPasswordChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e) {
            // when the BindPassword attached property is set on a PasswordBox, 
            // start listening to its PasswordChanged event

            var box = dp as PasswordBox;
            if (box == null) {
                return;
            }

            var wasBound = (bool) (e.OldValue);
            var needToBind = (bool) e.NewValue;

            // Detach before attach so that toggling the flag never leaves two handlers on one box.
            if (wasBound) {
                box.PasswordChanged -= HandlePasswordChanged;
            }

            if (needToBind) {
                box.PasswordChanged += HandlePasswordChanged;
            }
        }

        /// <summary>
        /// Copies the typed password into BoundPassword, which raises OnBoundPasswordChanged for
        /// the same box.
        /// </summary>
        private static void HandlePasswordChanged(object sender, RoutedEventArgs e) {
            var box = sender as PasswordBox;

            // set a flag to indicate that we're updating the password
            SetUpdatingPassword(box, true);
            // push the new password into the BoundPassword property
            SetBoundPassword(box, box.Password);
            // Cleared afterwards so that later changes coming from the binding reach the box
            // again.
            SetUpdatingPassword(box, false);
        }

        /// <summary>
        /// XAML finds attached properties through these Get/Set pairs, so their names must match
        /// the registered names.
        /// </summary>
        public static void SetBindPassword(DependencyObject dp, bool value) {
            dp.SetValue(BindPassword, value);
        }

        public static bool GetBindPassword(DependencyObject dp) {
            return (bool) dp.GetValue(BindPassword);
        }

        public static string GetBoundPassword(DependencyObject dp) {
            return (string) dp.GetValue(BoundPassword);
        }

        public static void SetBoundPassword(DependencyObject dp, string value) {
            dp.SetValue(BoundPassword, value);
        }

        private static bool GetUpdatingPassword(DependencyObject dp) {
            return (bool) dp.GetValue(UpdatingPassword);
        }

        private static void SetUpdatingPassword(DependencyObject dp, bool value) {
            dp.SetValue(UpdatingPassword, value);
        }
    }
}
