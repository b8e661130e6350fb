/*
 * A content control that can name another page as its next or previous page in a Wizard. A change
 * to either link asks the parent Wizard to recompute which of its Back and Next buttons are
 * enabled.
 */
using System.Windows;
using System.Windows.Controls;

namespace WinTask.Wpf.Controls
{
    /// <summary>
    /// One page of a <see cref="Wizard"/>; NextPage/PreviousPage override the order of the wizard's items
    /// </summary>
    public class WizardPage : ContentControl
    {
        public static readonly DependencyProperty NextPageProperty =
            DependencyProperty.Register(nameof(NextPage), typeof(WizardPage), typeof(WizardPage), new PropertyMetadata(null, OnPageLinkChanged));

        public static readonly DependencyProperty PreviousPageProperty =
            DependencyProperty.Register(nameof(PreviousPage), typeof(WizardPage), typeof(WizardPage), new PropertyMetadata(null, OnPageLinkChanged));

        public WizardPage NextPage
        {
            get { return (WizardPage)GetValue(NextPageProperty); }
            set { SetValue(NextPageProperty, value); }
        }

        public WizardPage PreviousPage
        {
            get { return (WizardPage)GetValue(PreviousPageProperty); }
            set { SetValue(PreviousPageProperty, value); }
        }

        /// <summary>
        /// This reaches the Wizard only when the page's logical Parent is one. Otherwise the
        /// buttons catch up with a changed link only at the next change of CurrentPage or Items.
        /// </summary>
        private static void OnPageLinkChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((d as FrameworkElement)?.Parent as Wizard)?.UpdateNavigation();
        }
    }
}
