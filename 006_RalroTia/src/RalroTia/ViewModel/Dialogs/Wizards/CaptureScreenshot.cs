/*
 * Collects the area choice, three option flags and a target file for a screenshot, then inserts
 * one HardCopy("path", area, options) line into the active document and closes its modal window.
 * The constructor presets the file path before ShowDialog, so paste is possible without browsing.
 * The area and option numbers follow the flag values listed in the remarks on CaptureActiveWindow.
 */
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class CaptureScreenshot : ViewModelBase
    {
        private RalroTia.View.Dialogs.Wizards.HardCopy_W m_window = null;
        string m_FilePath;

        Workspace m_workspace = null;

        /// <summary>
        /// ShowDialog blocks, so browsing and pasting all run before the constructor returns.
        /// </summary>
        internal CaptureScreenshot(Workspace w)
        {
            m_workspace = w;
            this.m_window = new RalroTia.View.Dialogs.Wizards.HardCopy_W(this);
            FilePath = @"C:\Program Files (x86)\WinTask\Scripts\screenshot.bmp";
            m_window.ShowDialog();
        }

        /// <remarks>Following is from taskTool.h
        /// #define HC_Area_WholeScreen  0x0001  // to be combined with the options below using "OR"
        /// #define HC_Area_ActiveWindow 0x0002
        /// 
        ///#define HC_Option_None 0x0000 // to be combined with the above using "OR"
        ///#define HC_Option_Timed 0x0001
        ///#define HC_Option_Indexed 0x0002
        ///#define HC_Option_BlackAndWhite 0x0004
        /// </remarks>

        public bool CaptureActiveWindow
        {
            get; set;
        }

        public bool Timestamp
        {
            get; set;
        }

        public bool Incremental
        {
            get; set;
        }

        public bool BlackAndWhite
        {
            get; set;
        }


        public string FilePath
        {
            get { return m_FilePath; }
            set
            {
                m_FilePath = value;
                RaisePropertyChanged("FilePath");
            }
        }

        public ICommand BrowseCommand
        {
            get { return CommandFactory.GetCommand(OnBrowse, null); }
        }
        /// <summary>
        /// A cancelled dialog leaves the preset or previously chosen path unchanged.
        /// </summary>
        protected void OnBrowse(object parameter)
        {
            Microsoft.Win32.SaveFileDialog saveFileDlg = new Microsoft.Win32.SaveFileDialog();
            saveFileDlg.Title = "HardCopy";
            saveFileDlg.DefaultExt = ".bmp";
            saveFileDlg.Filter = "Bitmap Files|*.bmp";

            if (saveFileDlg.ShowDialog().GetValueOrDefault())
            {
                FilePath = saveFileDlg.FileName;
                RaisePropertyChanged("FilePath");
            }
        }

        public IEnhancedCommand PasteCommand
        {
            // Paste is allowed when an active document exists and FilePath is not empty.
            get { return CommandFactory.GetCommand(OnPaste, p => m_workspace.NonNullActiveDocument(p) && !string.IsNullOrEmpty(FilePath)); }
        }
        /// <summary>
        /// With the active window chosen, Timestamp and BlackAndWhite set, this inserts
        /// HardCopy("path", 2, 5).
        /// </summary>
        private void OnPaste(object parameter)
        {
            string genScript = string.Format("HardCopy(\"{0}\", {1}, {2})\n", FilePath, getArea(), getOptions());
            m_workspace.ActiveDocument.InsertText(genScript, -1);
            m_window.Close();
        }

        /// <summary>
        /// Adds the flag values 1, 2 and 4, so any mix gives a distinct sum from 0 to 7; Timestamp
        /// plus BlackAndWhite gives 1 + 4 = 5.
        /// </summary>
        private object getOptions()
        {
            int options = 0;
            if (Timestamp)
                options += 1;
            if (Incremental)
                options += 2;
            if (BlackAndWhite)
                options += 4;
            return options.ToString();
        }

        /// <summary>
        /// Returns the area code as a string: 2 for the active window, otherwise 1 for the whole
        /// screen.
        /// </summary>
        private object getArea()
        {
            if (CaptureActiveWindow)
                return "2";
            else
                return "1";
        }


    }
}
