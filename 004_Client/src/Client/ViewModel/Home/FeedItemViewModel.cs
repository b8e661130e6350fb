/*
 * Holds one news feed entry for display: two paragraphs and two lines, each with its own text,
 * font size and brush, plus two optional buttons that each have a title, a link and a visibility.
 * Every displayed property raises a change notification under its own name. The link properties
 * are plain auto-properties, read only when a button is pressed. FromRssItem builds an instance
 * from an RssItem, turning zero sizes into 10, color strings into brushes and the exact text
 * "visible" into Visibility.Visible. A button opens its link only when it is an absolute http or
 * https address.
 */
using Client.Command;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Client.Newsfeed;
using System;

namespace Client.ViewModel.Home
{
    public class FeedItemViewModel : ViewModelBase
    {
        private string paragraph1;
        /// <summary>
        /// Font sizes start at 10, the same default fromRssDouble gives, so an instance made
        /// directly and one built from a feed with no sizes look alike. Brushes start null.
        /// </summary>
        private double p1FontSize = 10;
        private Brush p1Foreground;
        private string paragraph2;
        private double p2FontSize = 10;
        private Brush p2Foreground;
        private string line1;

        private double l1FontSize = 10;
        private Brush l1Foreground;
        private string line2;
        private double l2FontSize = 10;
        private Brush l2Foreground;

        public string Paragraph1
        {
            get { return paragraph1; }
            set
            {
                paragraph1 = value;
                RaisePropertyChanged("Paragraph1");
            }
        }

        public double P1FontSize
        {
            get { return p1FontSize; }
            set
            {
                p1FontSize = value;
                RaisePropertyChanged("P1FontSize");
            }


        }
        public Brush P1Foreground
        {
            get { return p1Foreground;}
            set
            {
                p1Foreground = value;
                RaisePropertyChanged("P1Foreground");
            }
        }

        public string Paragraph2
        {
            get { return paragraph2; }
            set
            {
                paragraph2 = value;
                RaisePropertyChanged("Paragraph2");
            }
        }
        public double P2FontSize
        {
            get { return p2FontSize; }
            set
            {
                p2FontSize = value;
                RaisePropertyChanged("P2FontSize");
            }
        }
        public Brush P2Foreground
        {
            get { return p2Foreground; }
            set
            {
                p2Foreground = value;
                RaisePropertyChanged("P2Foreground");
            }
        }
        public string Line1
        {
            get { return line1; }
            set
            {
                line1 = value;
                RaisePropertyChanged("Line1");
            }
        }
        public double L1FontSize
        {
            get { return l1FontSize; }
            set
            {
                l1FontSize = value;
                RaisePropertyChanged("L1FontSize");
            }
        }
        public Brush L1Foreground
        {
            get { return l1Foreground; }
            set
            {
                l1Foreground = value;
                RaisePropertyChanged("L1Foreground");
            }
        }
        public string Line2
        {
            get { return line2; }
            set
            {
                line2 = value;
                RaisePropertyChanged("Line2");
            }
        }
        public double L2FontSize
        {
            get { return l2FontSize; }
            set
            {
                l2FontSize = value;
                RaisePropertyChanged("L2FontSize");
            }
        }
        public Brush L2Foreground
        {
            get { return l2Foreground; }
            set
            {
                l2Foreground = value;
                RaisePropertyChanged("L2Foreground");
            }
        }
        private string b1Title;

        public string B1Title
        {
            get { return b1Title; }
            set
            {
                b1Title = value;
                RaisePropertyChanged("B1Title");
            }
        }

        /// <summary>
        /// Raises no change notification, because it is only read when B1Command runs.
        /// </summary>
        public string B1Link
        {
            get;
            set;
        }

        /// <summary>
        /// Starts at Visibility.Visible, the enum's zero value, until FromRssItem or a binding sets
        /// it.
        /// </summary>
        private Visibility b1Visibility;

        public Visibility B1Visibility
        {
            get { return b1Visibility; }

            set
            {
                b1Visibility = value;
                RaisePropertyChanged("B1Visibility");
            }
        }

        private string b2Title;

        public string B2Title
        {
            get { return b2Title; }
            set
            {
                b2Title = value;
                RaisePropertyChanged("B2Title");
            }
        }

        public string B2Link
        {
            get;
            set;
        }

        private Visibility b2Visibility;

        public Visibility B2Visibility
        {
            get { return b2Visibility; }

            set
            {
                b2Visibility = value;
                RaisePropertyChanged("B2Visibility");
            }
        }


        #region Button Command

        /// <summary>
        /// Created on first read and then reused. It is always enabled, so a button with a null
        /// link can still be pressed and simply does nothing.
        /// </summary>
        private RelayCommand b1Command;

        public ICommand B1Command
        {
            get
            {
                if (b1Command == null)
                {
                    b1Command = new RelayCommand(p => OnB1(p),
                                                        p => true);
                }

                return b1Command;
            }
        }

        private void OnB1(object parameter)
        {
            if (B1Link != null)
            {
                openWebLink(B1Link);
            }
        }

        /// <summary>
        /// Parses link as an absolute URI and opens only the http and https schemes, passing the
        /// normalized AbsoluteUri. A relative path, a malformed string, or a mailto or file address
        /// is ignored without any message.
        /// </summary>
        private static void openWebLink(string link)
        {
            if (Uri.TryCreate(link, UriKind.Absolute, out var uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                TaskToolNet.MiscTools.NavigateUrl(uri.AbsoluteUri);
            }
        }

        private RelayCommand b2Command;

        public ICommand B2Command
        {
            get
            {
                if (b2Command == null)
                {
                    b2Command = new RelayCommand(p => OnB2(p),
                                                        p => true);
                }

                return b2Command;
            }
        }

        private void OnB2(object parameter)
        {
            if (B2Link != null)
            {
                openWebLink(B2Link);
            }
        }

        #endregion

        // Convert an RssItem to a ViewModel
        public static FeedItemViewModel FromRssItem(RssItem rss)
        {
            var result = new FeedItemViewModel();
            result.Paragraph1 = rss.Paragraph1;
            result.P1FontSize = fromRssDouble(rss.P1FontSize);
            // A null or empty color string leaves the brush null instead of calling the converter.
            result.P1Foreground = convertFromString(rss.P1Foreground);

            result.Paragraph2 = rss.Paragraph2;
            result.P2FontSize = fromRssDouble(rss.P2FontSize);
            result.P2Foreground = convertFromString(rss.P2Foreground);

            result.Line1 = rss.Line1;
            result.L1FontSize = fromRssDouble(rss.L1FontSize);
            result.L1Foreground = convertFromString(rss.L1Foreground);

            result.Line2 = rss.Line2;
            result.L2FontSize = fromRssDouble(rss.L2FontSize);
            result.L2Foreground = convertFromString(rss.L2Foreground);

            result.B1Title = rss.B1Title;
            result.B1Link = rss.B1Link;
            // The match is exact and case-sensitive: "visible" shows the button, while "Visible",
            // "hidden", an empty string or null all collapse it. The same rule applies to the
            // second button below.
            result.B1Visibility = ("visible".Equals(rss.B1Visibility)) ? Visibility.Visible : Visibility.Collapsed;

            result.B2Title = rss.B2Title;
            result.B2Link = rss.B2Link;
            result.B2Visibility = ("visible".Equals(rss.B2Visibility)) ? Visibility.Visible : Visibility.Collapsed;

            return result;
        }

        /// <summary>
        /// BrushConverter accepts forms such as a color name like "Red" or a hex value like
        /// "#FF0000". The cast expects the converted result to be a solid color brush.
        /// </summary>
        private static Brush convertFromString(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            return (SolidColorBrush)(new BrushConverter().ConvertFromString(s));
        }

        /// <summary>
        /// An exact 0.0 is taken as a missing size and replaced by 10. Every other value, including
        /// negative ones, is returned unchanged; for example, 14 stays 14.
        /// </summary>
        private static double fromRssDouble(double val)
        {
            if (val == 0.0)
            {
                return 10;
            }

            return val;
        }
    }
}
