/*
 * Home screen view model: a news slider filled from an RSS feed and a file list that shows one
 * category at a time. The file list is rebuilt as a new collection of FileListItem rows, either
 * from registry-backed recent and pinned lists or from the files shared with the web account.
 * _crtShowFilesCategory records which category is on screen, so pin changes and outside refreshes
 * rebuild only the matching list. The feed is downloaded on a pool thread in the constructor; the
 * slides and slider visibility are set only inside RunOnUiThread, and SlideCommand then steps
 * through them in a ring.
 */
using Client.Command;
using Client.Logging;
using Client.Newsfeed;
using Client.Properties;
using Client.ViewModel.Home;
using Client.ViewModel.Help;
using PageTransition;
using System;
using System.IO;
using TaskToolNet;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace Client.ViewModel
{
    public class HomeViewModel : ViewModelBase
    {
        private PageTransitor _transitor;

        private List<FeedItemViewModel> _slides = new List<FeedItemViewModel>();
        private int _crtSlide;

        private RegistryFileList _recentSourceFiles = new RegistryFileList("TaskEdit", "Recent File List", 9);
        private RegistryFileList _recentRobFiles = new RegistryFileList("TaskExec", "Recent File List", 9);
        private RegistryFileList _pinnedFiles = new RegistryFileList("Client", "Pinned File List", 100);

        /// <summary>
        /// Category names compared against command parameters; "SharedFiles" is matched as a
        /// literal in ShowCrtFilesCategory instead.
        /// </summary>
        private static string SOURCE_FILES_CATEGORY = "SourceFiles", ROB_FILES_CATEGORY = "RobFiles", PINNED_FILES_CATEGORY = "PinnedFiles";
        /// <summary>
        /// Empty until the constructor shows the source files; after that it holds the category
        /// last requested through OnShowFiles.
        /// </summary>
        private string _crtShowFilesCategory = string.Empty;

        private ObservableCollection<FileListItem> _fileListItems;

        private static int PAGE_TRANSITOR_HEIGHT = 200;

        public HomeViewModel()
        {
            // Create slider
            _transitor = new PageTransitor() {Height = PAGE_TRANSITOR_HEIGHT, VerticalAlignment = System.Windows.VerticalAlignment.Top };

            // Create File List 
            OnShowFiles(SOURCE_FILES_CATEGORY);

            // Get data from Internet
            Task.Run(() =>
            {
                // Attempt to get data from Internet
                List<RssItem> rssItems = DownloadFeedsContent();

                // If no data retrieved, slider is empty and visibility False, else update UI with items
                if (rssItems.Count > 0)
                {
                    // Slides and visibility are changed only inside RunOnUiThread, not on the pool
                    // thread; the first slide shown is the one at _crtSlide, which starts at 0.
                    RunOnUiThread(() =>
                    {
                        IsSliderGridVisible = true;
                        // Each RSS item becomes one slide, and this list replaces the empty
                        // initial one.
                        _slides = rssItems.ConvertAll(item => FeedItemViewModel.FromRssItem(item));
                        _transitor.SlideLeft(_slides[_crtSlide]);
                    });
                }
            });
        }

        /// <summary>
        /// Downloads the feed items
        /// </summary>
        private static List<RssItem> DownloadFeedsContent()
        {
            // Fetches Resources.Feed_Url and deserializes the body as a list of RssItem under an
            // "rss" root element. Any failure is logged and returns an empty list, which keeps the
            // slider hidden.
            try
            {
                // Create request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Resources.Feed_Url);
                // 5000 ms each, one for getting the response and one for reads from its stream.
                request.Timeout = 5000;
                request.ReadWriteTimeout = 5000;

                // Get response
                using HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The body is copied into memory and the response is closed before deserializing,
                // so the connection is released first.
                using (var stream = new MemoryStream())
                {
                    // Copy stream
                    response.GetResponseStream().CopyTo(stream);
                    response.Close();
                    // Rewind after the copy; without it the serializer would start at the end of
                    // the stream and read nothing.
                    stream.Seek(0, SeekOrigin.Begin);

                    // Deserialize and return
                    XmlSerializer ser = new XmlSerializer(typeof(List<RssItem>), new XmlRootAttribute("rss"));
                    return (List<RssItem>)ser.Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                Log.ClientLogger.Error($"Could not retrieve data for the feeds\n{e.Message}\n{e.StackTrace}\nInnerException:\n{e.InnerException}");
                return new List<RssItem>(0);
            }
        }

        public ObservableCollection<FileListItem> FileListItems
        {
            get => _fileListItems;
            set
            {
                _fileListItems = value;
                RaisePropertyChanged("FileListItems");
            }
        }

        /// <summary>
        /// Exposes the transitor built in the constructor, 200 high and aligned to the top.
        /// </summary>
        public UserControl Slider => _transitor;

        /// <summary>
        /// ClientViewModel sets this to its shared static account; ShowSharedFiles reads
        /// Authenticated and Files from it.
        /// </summary>
        public WebAccounts.Account WebAccount { get; set; }

        //Shows the files of a category inside the content control
        private RelayCommand showFilesCommand;
        public ICommand ShowFilesCommand
        {
            get
            {
                //adds command
                if (showFilesCommand == null)
                    showFilesCommand = new RelayCommand(p => OnShowFiles(p), p => true);
                return showFilesCommand;
            }
        }

        public void PinFile(string filePath)
        {
            // Pinning is offered only on rows of the recent lists, so the pinned list is not the
            // one on screen and is not rebuilt here.
            _pinnedFiles.AddUnique(filePath);
        }

        public void UnpinFile(string filePath)
        {
            // The pinned list is rebuilt only if it is the list on screen, so other categories are
            // not reloaded.
            _pinnedFiles.Remove(filePath);

            // Refresh the list of pinned files if this action is performed in that category
            if (_crtShowFilesCategory.Equals(PINNED_FILES_CATEGORY))
            {
                ShowPinnedFiles();
            }
        }

        public void RefreshFileListView(string fileListName)
        {
            // A refresh for "RobFiles" while "SourceFiles" is shown does nothing; only the list on
            // screen is rebuilt.
            if(fileListName == _crtShowFilesCategory)
            {
                ShowCrtFilesCategory(fileListName);
            }
        }

        private void OnShowFiles(object parameter)
        {
            // The category is recorded before it is shown, so later pin changes and refreshes know
            // what is on screen.
            _crtShowFilesCategory = parameter as string;
            ShowCrtFilesCategory(_crtShowFilesCategory);
        }

        private void ShowCrtFilesCategory(string filesCategory)
        {
            // Unrecognized names leave FileListItems unchanged.
            if (filesCategory.Equals("SharedFiles"))
                ShowSharedFiles();
            else if(filesCategory.Equals(SOURCE_FILES_CATEGORY))
                ShowSourceFiles();
            else if(filesCategory.Equals(ROB_FILES_CATEGORY))
                ShowRobFiles();
            else if(filesCategory.Equals(PINNED_FILES_CATEGORY))
                ShowPinnedFiles();
        }

        // The files shared with the account that is logged in
        private void ShowSharedFiles()
        {
            List<FileListItem> items = new List<FileListItem>();
            // Without an authenticated account, or when fetching fails, the list becomes empty
            // rather than keeping the previous category's rows.
            if (WebAccount.Authenticated)
            {
                try
                {
                    WebAccount.GetFiles();
                    // Files may be null after GetFiles; the null-conditional call then adds
                    // nothing.
                    WebAccount.Files?.ForEach(file => items.Add(new FileListItem(this, file)));
                }
                catch (Exception e)
                {
                    Log.ClientLogger.Error($"Could not retrieve the shared files\n{e.Message}");
                }
            }
            FileListItems = new ObservableCollection<FileListItem>(items);
        }

        private void ShowSourceFiles()
        {
            // Both recent lists are shown as pinnable, which gives their rows a Pin entry; the
            // pinned list is not, which gives its rows Unpin.
            ShowFilesInGrid(_recentSourceFiles.GetPathList(true), true);
        }

        private void ShowRobFiles()
        {
            ShowFilesInGrid(_recentRobFiles.GetPathList(true), true);
        }

        private void ShowPinnedFiles()
        {
            ShowFilesInGrid(_pinnedFiles.GetPathList(false), false);
        }

        private void ShowFilesInGrid(List<string> filePaths, bool arePinnable)
        {
            List<FileListItem> items = new List<FileListItem>(filePaths.Count);
            foreach (string path in filePaths)
            {
                // Paths whose files no longer exist are dropped, so fewer rows may be shown than
                // paths stored.
                if (File.Exists(path))
                {
                    items.Add(new FileListItem(this, path, arePinnable));
                }
            }
            // A new collection is assigned rather than edited in place, so FileListItems raises
            // one change for the whole list.
            FileListItems = new ObservableCollection<FileListItem>(items);
        }

        //Slides the feed items inside the slider
        private RelayCommand slideCommand;
        public ICommand SlideCommand
        {
            get
            {
                //adds command
                if (slideCommand == null)
                    slideCommand = new RelayCommand(p => OnSlide(p), p => true);
                return slideCommand;
            }
        }

        /// <summary>
        /// Moves _crtSlide around a ring: with 3 slides, "left" goes from 2 to 0 and any other
        /// parameter goes from 0 to 2, because adding Count before the modulo keeps the index from
        /// going negative.
        /// </summary>
        private void OnSlide(object parameter)
        {
            Console.WriteLine($"Before slide: crtSlide = {_crtSlide}");
            if ((parameter as string) == "left")
            {
                _crtSlide = (_crtSlide + 1) % _slides.Count;
                _transitor.SlideLeft(_slides[_crtSlide]);
                Console.WriteLine($"SlideLeft: crtSlide = {_crtSlide}");
            }
            else
            {
                _crtSlide = (_crtSlide - 1 + _slides.Count) % _slides.Count;
                _transitor.SlideRight(_slides[_crtSlide]);
                Console.WriteLine($"SlideRight: crtSlide = {_crtSlide}");
            }
        }

        /// <summary>
        /// Starts false and is set to true only once the feed returns at least one item.
        /// </summary>
        private bool _isSliderGridVisible;
        public bool IsSliderGridVisible
        {
            get => _isSliderGridVisible;
            set
            {
                _isSliderGridVisible = value;
                RaisePropertyChanged("IsSliderGridVisible");
            }
        }
    }
}
