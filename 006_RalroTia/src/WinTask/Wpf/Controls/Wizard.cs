/*
 * Keeps one WizardPage of its Items as CurrentPage and shows it above a row of buttons built in
 * code. Page order comes from each page's NextPage or PreviousPage link when set, and otherwise
 * from the order of Items. UpdateNavigation turns that order into the two CanSelect flags that
 * enable Back and Next. It runs whenever CurrentPage or Items change, or when the link of a page
 * whose parent is this Wizard changes. Back raises no event.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WinTask.Wpf.Controls.Core;

namespace WinTask.Wpf.Controls
{
    /// <summary>
    /// Shows its <see cref="WizardPage"/> items one at a time with Back, Next, Finish and Cancel buttons.
    /// Next and Finish raise events that a handler can cancel; Finish and Cancel then close the window.
    /// </summary>
    public class Wizard : ItemsControl
    {
        /// <summary>
        /// Setting CurrentPage, including through a binding, reruns UpdateNavigation; nothing
        /// checks that the page is one of Items.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register(nameof(CurrentPage), typeof(WizardPage), typeof(Wizard), new PropertyMetadata(null, OnCurrentPageChanged));

        /// <summary>
        /// Only UpdateNavigation writes this flag; the Back button's IsEnabled binds to it by its
        /// registered name.
        /// </summary>
        public static readonly DependencyProperty CanSelectPreviousPageProperty =
            DependencyProperty.Register(nameof(CanSelectPreviousPage), typeof(bool), typeof(Wizard), new PropertyMetadata(false));

        public static readonly DependencyProperty CanSelectNextPageProperty =
            DependencyProperty.Register(nameof(CanSelectNextPage), typeof(bool), typeof(Wizard), new PropertyMetadata(false));

        /// <summary>
        /// With Bubble routing, a handler on any ancestor, such as the window, can set Cancel as
        /// well as a handler on the Wizard itself.
        /// </summary>
        public static readonly RoutedEvent NextEvent =
            EventManager.RegisterRoutedEvent("Next", RoutingStrategy.Bubble, typeof(CancelRoutedEventHandler), typeof(Wizard));

        public static readonly RoutedEvent FinishEvent =
            EventManager.RegisterRoutedEvent("Finish", RoutingStrategy.Bubble, typeof(CancelRoutedEventHandler), typeof(Wizard));

        public static readonly RoutedEvent CancelEvent =
            EventManager.RegisterRoutedEvent("Cancel", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Wizard));

        public Wizard()
        {
            // The template is set as a local value, so a Template given by a style does not take
            // effect over it.
            Template = CreateTemplate();
        }

        public event CancelRoutedEventHandler Next
        {
            add { AddHandler(NextEvent, value); }
            remove { RemoveHandler(NextEvent, value); }
        }

        public event CancelRoutedEventHandler Finish
        {
            add { AddHandler(FinishEvent, value); }
            remove { RemoveHandler(FinishEvent, value); }
        }

        public event RoutedEventHandler Cancel
        {
            add { AddHandler(CancelEvent, value); }
            remove { RemoveHandler(CancelEvent, value); }
        }

        public WizardPage CurrentPage
        {
            get { return (WizardPage)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        public bool CanSelectPreviousPage
        {
            get { return (bool)GetValue(CanSelectPreviousPageProperty); }
            private set { SetValue(CanSelectPreviousPageProperty, value); }
        }

        public bool CanSelectNextPage
        {
            get { return (bool)GetValue(CanSelectNextPageProperty); }
            private set { SetValue(CanSelectNextPageProperty, value); }
        }

        public void SelectNextPage()
        {
            var args = new CancelRoutedEventArgs(NextEvent);
            RaiseEvent(args);
            // a Next handler may have changed the page links, so the next page is looked up after it
            var next = NextPageOf(CurrentPage);
            // With Cancel set or no next page, CurrentPage stays where it is; on the last page the
            // event is still raised.
            if (!args.Cancel && next != null)
            {
                CurrentPage = next;
            }
        }

        public void SelectPreviousPage()
        {
            // On the first page nothing happens.
            var previous = PreviousPageOf(CurrentPage);
            if (previous != null)
            {
                CurrentPage = previous;
            }
        }

        public void FinishWizard()
        {
            var args = new CancelRoutedEventArgs(FinishEvent);
            RaiseEvent(args);
            if (!args.Cancel)
            {
                // When the Wizard is not inside a Window, GetWindow gives null and nothing closes,
                // though the Finish handlers have already run.
                Window.GetWindow(this)?.Close();
            }
        }

        public void CancelWizard()
        {
            // Handlers cannot stop this: the event is raised and then the window closes.
            RaiseEvent(new RoutedEventArgs(CancelEvent));
            Window.GetWindow(this)?.Close();
        }

        /// <summary>
        /// This is internal so WizardPage can call it when a page link changes.
        /// </summary>
        internal void UpdateNavigation()
        {
            CanSelectPreviousPage = PreviousPageOf(CurrentPage) != null;
            CanSelectNextPage = NextPageOf(CurrentPage) != null;
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            // The current page survives an item change only while it is still in Items. Otherwise
            // the first WizardPage becomes current, or null when there is none.
            if (CurrentPage == null || !Items.Contains(CurrentPage))
            {
                CurrentPage = Items.OfType<WizardPage>().FirstOrDefault();
            }
            // This runs even when CurrentPage did not change, since adding or removing items can
            // change which neighbours exist.
            UpdateNavigation();
        }

        private WizardPage NextPageOf(WizardPage page)
        {
            if (page == null)
            {
                return null;
            }
            // An explicit NextPage wins; otherwise it is the WizardPage after page in Items. With
            // Items A, B, C and no links, A gives B and C gives null, and a page not in Items also
            // gives null.
            return page.NextPage ?? Items.OfType<WizardPage>().SkipWhile(p => p != page).Skip(1).FirstOrDefault();
        }

        private WizardPage PreviousPageOf(WizardPage page)
        {
            if (page == null)
            {
                return null;
            }
            // This mirrors NextPageOf: with A, B, C, B gives A and A gives null. TakeWhile never
            // meets a page that is not in Items, so such a page gets the last WizardPage.
            return page.PreviousPage ?? Items.OfType<WizardPage>().TakeWhile(p => p != page).LastOrDefault();
        }

        private static void OnCurrentPageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Wizard)d).UpdateNavigation();
        }

        private static ControlTemplate CreateTemplate()
        {
            var buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Bottom);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);
            buttons.AppendChild(CreateButton("< Back", (w) => w.SelectPreviousPage(), CanSelectPreviousPageProperty));
            buttons.AppendChild(CreateButton("Next >", (w) => w.SelectNextPage(), CanSelectNextPageProperty));
            buttons.AppendChild(CreateButton("Finish", (w) => w.FinishWizard(), null));
            buttons.AppendChild(CreateButton("Cancel", (w) => w.CancelWizard(), null));

            var page = new FrameworkElementFactory(typeof(ContentPresenter));
            // The content is bound to CurrentPage of the Wizard the template is applied to, so
            // setting CurrentPage swaps the page shown.
            page.SetBinding(ContentPresenter.ContentProperty, new Binding(nameof(CurrentPage)) { RelativeSource = RelativeSource.TemplatedParent });

            // The page presenter is added after the bottom-docked buttons, so it fills the rest of
            // the DockPanel.
            var root = new FrameworkElementFactory(typeof(DockPanel));
            root.AppendChild(buttons);
            root.AppendChild(page);
            return new ControlTemplate(typeof(Wizard)) { VisualTree = root };
        }

        private static FrameworkElementFactory CreateButton(string caption, System.Action<Wizard> action, DependencyProperty isEnabledSource)
        {
            var button = new FrameworkElementFactory(typeof(Button));
            button.SetValue(ContentControl.ContentProperty, caption);
            button.SetValue(FrameworkElement.MinWidthProperty, 75.0);
            button.SetValue(FrameworkElement.MarginProperty, new Thickness(4));
            if (isEnabledSource != null)
            {
                // Back and Next follow the CanSelect flags; Finish and Cancel pass null and stay
                // enabled.
                button.SetBinding(UIElement.IsEnabledProperty, new Binding(isEnabledSource.Name) { RelativeSource = RelativeSource.TemplatedParent });
            }
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((sender, e) =>
            {
                // A button built from this template has the Wizard as its TemplatedParent, which
                // gives the shared handler the right instance.
                if ((sender as FrameworkElement)?.TemplatedParent is Wizard wizard)
                {
                    action(wizard);
                }
            }));
            return button;
        }
    }
}
