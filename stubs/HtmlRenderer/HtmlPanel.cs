// Stand-in for HtmlRenderer.WPF's HtmlPanel (the package is not served here): only the members the
// Client calls. It shows the text of the HTML it is given, with each <a href> as a link that raises
// LinkClicked with that href, and raises LoadComplete once a text is laid out.
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using TheArtOfDev.HtmlRenderer.Core.Entities;

namespace TheArtOfDev.HtmlRenderer.Core.Entities {
    public class HtmlLinkClickedEventArgs : EventArgs {
        public HtmlLinkClickedEventArgs(string link) {
            Link = link;
        }

        public string Link { get; }
    }
}

namespace TheArtOfDev.HtmlRenderer.WPF {
    public class LinkClickedEventArgs : EventArgs {
        public LinkClickedEventArgs(HtmlLinkClickedEventArgs data) {
            Data = data;
        }

        public HtmlLinkClickedEventArgs Data { get; }
    }

    public class HtmlPanel : ScrollViewer {
        private static readonly Regex s_hidden = new Regex(@"<(head|script|style)\b.*?</\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex s_link = new Regex(@"<a\b[^>]*?href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex s_break = new Regex(@"<(br|/?p|/?div|/?h[1-6]|/?li|/?tr)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex s_tag = new Regex(@"<[^>]*>");
        private static readonly Regex s_space = new Regex(@"[ \t\r\n]+");

        public static readonly RoutedEvent LoadCompleteEvent = EventManager.RegisterRoutedEvent(
            "LoadComplete", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(HtmlPanel));

        private readonly TextBlock _textBlock = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(8) };
        private string _text;

        public HtmlPanel() {
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            Content = _textBlock;
        }

        public event EventHandler<LinkClickedEventArgs> LinkClicked;

        public event RoutedEventHandler LoadComplete {
            add { AddHandler(LoadCompleteEvent, value); }
            remove { RemoveHandler(LoadCompleteEvent, value); }
        }

        /// <summary>
        /// HtmlRenderer's panel lays the HTML out with its CSS, images and tables, but this one
        /// keeps only the text, line breaks and links.
        /// </summary>
        public string Text {
            get { return _text; }
            set {
                _text = value;
                _textBlock.Inlines.Clear();
                string html = s_hidden.Replace(value ?? string.Empty, string.Empty);
                int pos = 0;
                foreach (Match link in s_link.Matches(html)) {
                    AppendText(html.Substring(pos, link.Index - pos));
                    string href = WebUtility.HtmlDecode(link.Groups[1].Value);
                    var hyperlink = new Hyperlink(new Run(ToText(link.Groups[2].Value)));
                    hyperlink.Click += (s, e) => LinkClicked?.Invoke(this, new LinkClickedEventArgs(new HtmlLinkClickedEventArgs(href)));
                    _textBlock.Inlines.Add(hyperlink);
                    pos = link.Index + link.Length;
                }
                AppendText(html.Substring(pos));
                RaiseEvent(new RoutedEventArgs(LoadCompleteEvent, this));
            }
        }

        private void AppendText(string html) {
            string[] lines = s_break.Replace(html, "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++) {
                if (i > 0) {
                    _textBlock.Inlines.Add(new LineBreak());
                }
                _textBlock.Inlines.Add(new Run(ToText(lines[i])));
            }
        }

        private static string ToText(string html) {
            return WebUtility.HtmlDecode(s_space.Replace(s_tag.Replace(html, string.Empty), " "));
        }
    }
}
