/*
 * Shows pages in two stacked presenters and animates each switch with storyboards from the
 * control's resources. The first page appears without animation. Later pages go into the second
 * presenter while both slide; on completion the first presenter returns to its origin and takes
 * the new page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace PageTransition
{
    public partial class PageTransitor : UserControl
    {
        /// <summary>
        /// Set once in the constructor and never swapped, so _currentPresenter always refers to
        /// Presenter1.
        /// </summary>
        private ContentControl _currentPresenter, _nextPresenter;
        private Storyboard _slideRight, _slideLeft;

        public PageTransitor()
        {
            InitializeComponent();

            _slideRight = Resources["SlideRight"] as Storyboard;
            _slideLeft = Resources["SlideLeft"] as Storyboard;
            _currentPresenter = Presenter1;
            _nextPresenter = Presenter2;
        }

        public void SlideRight(object newPage)
        {
            // An empty current presenter means no page is shown yet, so there is nothing to slide
            // from.
            if (_currentPresenter.Content == null)
            {
                _currentPresenter.Content = newPage;
                return;
            }

            _nextPresenter.Content = newPage;
            _nextPresenter.Visibility = Visibility.Visible;
            // Child 0 moves the incoming page and child 1 the outgoing one.
            Storyboard.SetTarget(_slideRight.Children[0], _nextPresenter);

            _currentPresenter.Visibility = Visibility.Visible;
            Storyboard.SetTarget(_slideRight.Children[1], _currentPresenter);

            _slideRight.Begin();
        }

        private void SlideRight_Completed(object sender, EventArgs e)
        {
            (_currentPresenter.RenderTransform as TranslateTransform).X = 0;
            // X is reset first so the presenter is back in view when it takes over the new page.
            _currentPresenter.Content = _nextPresenter.Content;
        }

        public void SlideLeft(object newPage)
        {
            if (_currentPresenter.Content == null)
            {
                _currentPresenter.Content = newPage;
                return;
            }

            _currentPresenter.Visibility = Visibility.Visible;
            Storyboard.SetTarget(_slideLeft.Children[0], _currentPresenter);

            _nextPresenter.Content = newPage;
            _nextPresenter.Visibility = Visibility.Visible;
            Storyboard.SetTarget(_slideLeft.Children[1], _nextPresenter);

            _slideLeft.Begin();
        }

        private void SlideLeft_Completed(object sender, EventArgs e)
        {
            (_currentPresenter.RenderTransform as TranslateTransform).X = 0;
            _currentPresenter.Content = _nextPresenter.Content;
        }
    }
}
