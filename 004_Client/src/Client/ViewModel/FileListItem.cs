/*
 * Each FileListItem is itself a WPF list row for one entry of the home file list, either a local
 * script file or a file shared with the web account. The local-file constructor reads the file's
 * timestamp, classifies the file by its last four characters and adds a Pin or Unpin context menu
 * that calls back into the owning HomeViewModel. Double-clicking opens a shared file's link, or
 * starts RalroTia.exe for source files and TaskExec.exe for compiled ones, and then minimizes the
 * client window.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using TaskToolNet;
using Client.Properties;
using Client.Command;

namespace Client.ViewModel
{
    public class FileListItem : ListViewItem
    {
        private HomeViewModel _viewModel;
        
        /// <summary>
        /// HomeViewModel builds these only for paths that File.Exists confirmed just before.
        /// </summary>
        public FileListItem(HomeViewModel viewModel, string fullPath, bool isPinnable)
        {
            _viewModel = viewModel;
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
            // The "/" in the format is the culture's date separator, so the text is the day, the
            // month and a two-digit year in that order.
            ModificationDate = File.GetLastWriteTime(fullPath).ToString("dd/MM/yy");
            IsPinnable = isPinnable;
            // The type comes from the last four characters, lowercased, compared with the two
            // script extension constants; anything else is Unknown and is refused on double-click.
            string extension = FileName.Substring(FileName.Length - 4, 4).ToLower();
            FileType = extension == Constants.WINTASK_SCRIPT_FILE_EXT
                ? FileItemType.SourceFile
                : extension == Constants.WINTASK_COMPILED_SCRIPT_FILE_EXT
                    ? FileItemType.CompiledSourceFile
                    : FileItemType.Unknown;
            ToolTip = new ToolTip { Content = FullPath };

            MouseDoubleClick += OnDoubleClick;
            // Built after IsPinnable is set, because the choice between Pin and Unpin depends on
            // it.
            ContextMenu = CreateContextMenu();
            FontWeight = System.Windows.FontWeights.Normal;
            Padding = new Thickness(15);
            FocusVisualStyle = null;
        }

        // A file shared with the account: its title, opened at its link
        public FileListItem(HomeViewModel viewModel, WebAccounts.JSON.File sharedFile)
        {
            // There is no modification date or context menu here, so shared items can be neither
            // pinned nor unpinned; FullPath holds the link, not a file path.
            _viewModel = viewModel;
            FullPath = sharedFile.Link;
            FileName = sharedFile.Title;
            FileType = FileItemType.SharedFile;
            ToolTip = new ToolTip { Content = FullPath };

            MouseDoubleClick += OnDoubleClick;
            FontWeight = System.Windows.FontWeights.Normal;
            Padding = new Thickness(15);
            FocusVisualStyle = null;
        }

        public string FileName { get; }

        public string FullPath { get; }
        
        public string ModificationDate { get; }

        public bool IsPinnable { get; }

        private FileItemType FileType { get; }

        public void PinFile()
        {
            // Delegates to the owning view model, which keeps the pinned list; the item holds no
            // pin state beyond IsPinnable.
            _viewModel.PinFile(FullPath);
        }

        public void UnpinFile()
        {
            _viewModel.UnpinFile(FullPath);
        }

        private void OnDoubleClick(object sender, RoutedEventArgs e)
        {
            // Checks run in order: shared files open their link and stop, unknown types show a
            // message and stop, and whatever remains picks the program by its type.
            if (FileType == FileItemType.SharedFile)
            {
                MiscTools.NavigateUrl(FullPath);
                return;
            }

            if (FileType == FileItemType.Unknown)
            {
                MessageBox.Show($"Unknown file type for '{FileName}'");
                return;
            }

            string binDir = FileLocations.GetBinariesDir32();
            string exeOfFile = FileType == FileItemType.SourceFile ? "RalroTia.exe" : "\\TaskExec.exe";
            var procInfo = new ProcessStartInfo(binDir + "\\" + exeOfFile)
            {
                UseShellExecute = false,
                WorkingDirectory = binDir,
                Arguments = $"\"{FullPath}\""
            };

            try
            {
                Process.Start(procInfo);
            }
            catch (Exception)
            {
                // A start failure is reported and the method returns before the minimize loop, so
                // the client window stays as it was.
                MessageBox.Show($"Cannot start Editor for '{FileName}'");
                return;
            }

            // Minimize client window if editor/exec is started by double click event
            foreach (Window window in Application.Current.Windows)
            {
                if (window.Name == "clientMainWindow")
                {
                    window.WindowState = WindowState.Minimized;
                }
            }
        }

        private ContextMenu CreateContextMenu()
        {
            // Each local item gets exactly one entry: Pin on the recent lists, which are built
            // pinnable, and Unpin on the pinned list.
            ContextMenu contextMenu = new ContextMenu();
            
            if (IsPinnable)
            {
                contextMenu.Items.Add(new MenuItem()
                {
                    Header = Client.Properties.Resources.Files_Pin,
                    Command = new RelayCommand(_ => PinFile())
                });
            }
            else
            {
                contextMenu.Items.Add(new MenuItem()
                {
                    Header = Client.Properties.Resources.Files_Unpin,
                    Command = new RelayCommand(_ => UnpinFile())
                });
            }

            return contextMenu;
        }
    }
}
