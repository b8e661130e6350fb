/*
 * Runs a modal dialog where the user grabs a screen region or opens a .bmp file, sees a preview,
 * and pastes a UseWindow line plus a ClickOnBitmap line into the workspace's active document.
 * Screen capture goes through the shared broker: a command subscribes a one-shot handler and
 * starts the native selection. The handler copies the native bitmap into m_bitmap, saves it to
 * BitmapPath and refreshes Preview. Window spying and area definition use the same subscribe,
 * start, unsubscribe pattern. CanPaste gates PasteCommand and is recomputed after a non-empty
 * capture, a file load or a window pick.
 */
using System;
using System.Windows.Input;
using System.Drawing;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using Image = System.Drawing.Image;
using System.Windows.Media;
using RalroTia.NativeBroker;
using RalroTia.Command;
using RalroTia.View.Dialogs.Click;

namespace RalroTia.ViewModel.Dialogs.Click
{
    public class Image : ImageSyncDlgBase
	{
		private Workspace m_workspace;
        /// <summary>
        /// Region returned by the last image capture; getArea uses it as the default InArea when
        /// neither CheckWindow nor CheckArea is set.
        /// </summary>
        private System.Drawing.Rectangle m_rcCaptured;
        /// <summary>
        /// Region picked through DefineAreaCommand; getArea uses it only while CheckArea is true.
        /// </summary>
        private System.Drawing.Rectangle m_rcArea;
        private ClickImg_W m_window;
        /// <summary>
        /// Inserted verbatim as the button argument of ClickOnBitmap, so it holds either "left" or
        /// "right".
        /// </summary>
        private string m_mouseButton;
        
        #region Constructor

        /// <summary>
        /// ShowDialog blocks, so the constructor returns only after the dialog closes. The defaults
        /// and the Closing handler are set first so that the bindings and the cleanup are in place
        /// for the whole session.
        /// </summary>
        internal Image(Workspace workspace)
        {
            m_workspace = workspace;
            m_mouseButton = "left";
            m_window = new ClickImg_W(this);
            Confidence = 100;
            m_window.Closing += M_window_Closing;
            m_window.ShowDialog();
        }

        /// <summary>
        /// Detaches both broker handlers in case a selection is still pending, so the broker cannot
        /// call back into a closed dialog. It then releases the native handle and the managed
        /// bitmap held for the preview.
        /// </summary>
        private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.SendDefineAreaEvent -= S_broker_SendDefineAreaEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
            m_bitmap?.Dispose();
        }

        #endregion Constructor

        #region Properties 
        private string m_TargetWindow;
        public string TargetWindow
        {
            get { return m_TargetWindow; }
            set
            {
                m_TargetWindow = value;
                RaisePropertyChanged("TargetWindow");
            }
        }

        /// <summary>
        /// When true, getArea returns an empty string, so the pasted command carries no InArea and
        /// searches the whole window.
        /// </summary>
        public bool CheckWindow { get; set; }


        private bool m_CheckArea;
        /// <summary>
        /// DefineAreaCommand's can-execute predicate reads CheckArea, so the command has to be
        /// re-queried each time this changes.
        /// </summary>
        public bool CheckArea
        {
            get { return m_CheckArea; }
            set
            {
                m_CheckArea = value;
                DefineAreaCommand.RaiseCanExecuteChanged();
            }
        }


        private bool m_CanPaste;
        /// <summary>
        /// PasteCommand's predicate combines this flag with an active-document check, so every
        /// change must notify the command.
        /// </summary>
        private bool CanPaste
        {
            get {  return m_CanPaste; }
            set 
            {
                m_CanPaste = value;
                PasteCommand.RaiseCanExecuteChanged();
            }
        }
        public bool DoubleClick { get; set; } 


        private ImageSource m_Preview;
        public ImageSource Preview
        {
            get { return m_Preview; }
            set
            {
                m_Preview = value;
                RaisePropertyChanged("Preview");
            }
        }
        #endregion Properties

        #region SelectImageCommand

        public ICommand SelectImageCommand => CommandFactory.GetCommand(OnSelectImage);

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, even when the user
        /// clicks the button several times.
        /// </summary>
        private void OnSelectImage(object parameter)
        {
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.SendImageInfoEvent += S_broker_SendImageInfoEvent;
            Workspace.s_broker.StartSelectImage();
        }
        /// <summary>
        /// Screenshot from Screen.SelectImage 
        /// </summary>
        /// <param name="hBitmap"></param>
        /// <param name="windowDescriptor"></param>
        /// <param name="rect">ValueType param. must cast to Rectangle</param>
        private void S_broker_SendImageInfoEvent(nint hBitmap, string windowDescriptor, System.ValueType rect)
        {
            // Unsubscribing makes the handler one-shot. The previous native bitmap is freed before
            // its handle is overwritten, so each capture's handle is released exactly once.
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
            m_hBitmap = hBitmap;
            TargetWindow = windowDescriptor;
            // Unboxes the ValueType sent by the broker; any other boxed type would throw
            // InvalidCastException here.
            m_rcCaptured = (System.Drawing.Rectangle)rect;
            // An empty region leaves m_bitmap, Preview and CanPaste as they were, although the
            // native handle and TargetWindow have already been replaced.
            if (!m_rcCaptured.IsEmpty)
            {
                m_bitmap?.Dispose();
                // With 32bpp ARGB each row takes Width*4 bytes. A 100x50 capture therefore gives
                // 400-byte rows and 20000 bytes, which CopyBitmap fills through Scan0.
                m_bitmap = new Bitmap(m_rcCaptured.Width, m_rcCaptured.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                System.Drawing.Imaging.BitmapData bmpData = m_bitmap.LockBits(
                   new System.Drawing.Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height),
                   System.Drawing.Imaging.ImageLockMode.ReadWrite, m_bitmap.PixelFormat);
                Workspace.s_broker.CopyBitmap(bmpData.Scan0, m_hBitmap, m_rcCaptured.Width, m_rcCaptured.Height);
                // The bits must be unlocked before showBitmap or Save can use the bitmap.
                m_bitmap.UnlockBits(bmpData);
                showBitmap();
                // The user is asked for a file name only while BitmapPath is empty. Later captures
                // silently overwrite the same file.
                if (String.IsNullOrEmpty(BitmapPath))
                {
                    // Set file options
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.FileName = "Capture";
                    dlg.DefaultExt = ".bmp";
                    dlg.Filter = "Bitmap Files|*.bmp";
                    // Show save file dialog
                    Nullable<bool> result = dlg.ShowDialog();
                    // Look if OK
                    if (result == true)
                    {
                        BitmapPath = dlg.FileName;
                        RaisePropertyChanged("BitmapPath");
                    }
                }
                // A cancelled save dialog or a failed save leaves paste disabled. A failed save
                // also clears the path, so the next capture prompts again.
                if(!String.IsNullOrEmpty(BitmapPath))
                {
                    try
                    {
                        m_bitmap.Save(BitmapPath, System.Drawing.Imaging.ImageFormat.Bmp);
                        CanPaste = !string.IsNullOrEmpty(TargetWindow);
                    }
                    catch (System.Exception) { CanPaste = false; BitmapPath = null; RaisePropertyChanged("BitmapPath"); }
                }
                else
                    CanPaste = false;
                }
        }

        /// <summary>
        /// Plain auto-property; every place that changes it raises the BitmapPath notification
        /// itself.
        /// </summary>
        public string BitmapPath { get; set; }

        #endregion SelectImageCommand

        #region Browse command

        public ICommand BrowseCommand => CommandFactory.GetCommand(OnBrowse);

        /// <summary>
        /// Loads an existing .bmp as the pattern image instead of capturing one. Only
        /// FileNotFoundException and ArgumentException are handled; both reset the bitmap, path,
        /// preview and paste flag together.
        /// </summary>
        protected void OnBrowse(object parameter)
        {
            // Create OpenFileDialog
            OpenFileDialog dlg = new OpenFileDialog();
            // Set filter for file extension and default file extension
            dlg.Filter = "Bitmap Files|*.bmp";
            // Display OpenFileDialog by calling ShowDialog method
            Nullable<bool> result = dlg.ShowDialog();
            // Get the selected file name and display in a TextBox
            if (result == true)
            {
                // Open document
                BitmapPath = dlg.FileName;
                try
                {
                    m_bitmap?.Dispose();
                    m_bitmap = new Bitmap(BitmapPath);
                    CanPaste = !string.IsNullOrEmpty(TargetWindow);
                    showBitmap();
                }
                catch (System.IO.FileNotFoundException)
                {
                    m_bitmap = null; BitmapPath = null; Preview = null; CanPaste = false;
                }
                catch (System.ArgumentException)
                {
                    m_bitmap = null; BitmapPath = null; Preview = null; CanPaste = false;
                }
                // Raised on both success and failure, so the bound path field shows either the new
                // file or nothing.
                RaisePropertyChanged("BitmapPath");
            }
        }
        #endregion Browse command

        #region DefineAreaCommand

        /// <summary>
        /// The command is enabled only while CheckArea is true.
        /// </summary>
        public IEnhancedCommand DefineAreaCommand => CommandFactory.GetCommand(OnDefineArea, (p) => CheckArea);
        private void OnDefineArea(object parameter)
        {
            Workspace.s_broker.SendDefineAreaEvent -= S_broker_SendDefineAreaEvent;
            Workspace.s_broker.SendDefineAreaEvent += S_broker_SendDefineAreaEvent;
            Workspace.s_broker.StartSelectArea();
        }
        /// <summary>
        /// One-shot handler that stores the picked region for getArea to use when CheckArea is set.
        /// </summary>
        private void S_broker_SendDefineAreaEvent(System.ValueType rect)
        {
            Workspace.s_broker.SendDefineAreaEvent -= S_broker_SendDefineAreaEvent;
            m_rcArea = (System.Drawing.Rectangle)rect;
        }
        #endregion DefineAreaCommand

        #region LeftClickCommand

        public ICommand LeftClickCommand => CommandFactory.GetCommand(OnLeftClick);
        private void OnLeftClick(object parameter)
        {
            m_mouseButton = "left";
        }

        #endregion LeftClickCommand

        #region RightClickCommand

        public ICommand RightClickCommand => CommandFactory.GetCommand(OnRightClick);

        private void OnRightClick(object parameter)
        {
            m_mouseButton = "right";
        }
        #endregion RightClickCommand

        #region SpyWindowCommand
        public ICommand SpyWindowCommand => CommandFactory.GetCommand(OnSpyWindow);

        /// <summary>
        /// Window events can arrive repeatedly while spying. Both handlers stay attached until the
        /// broker raises the end-spy event.
        /// </summary>
        private void OnSpyWindow(object parameter)
        {
            Workspace.s_broker.SendWindowEvent += S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent += S_broker_SendEndSpyEvent;
            Workspace.s_broker.StartGetWindow();
        }

        private void S_broker_SendEndSpyEvent()
        {
            Workspace.s_broker.SendWindowEvent -= S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent -= S_broker_SendEndSpyEvent;
        }

        private void S_broker_SendWindowEvent(string windowDescriptor)
        {
            TargetWindow = windowDescriptor;
            // Pasting needs the image on disk; File.Exists returns false for a null or empty path.
            CanPaste = System.IO.File.Exists(BitmapPath);
        }
        #endregion SpyWindowCommand

        #region PasteCommand
        public IEnhancedCommand PasteCommand => CommandFactory.GetCommand(OnPaste, (p) => m_workspace.ActiveDocument != null && CanPaste);

        /// <summary>
        /// Example: with TargetWindow W, left button, DoubleClick off and CheckWindow on, the text
        /// is UseWindow(W) followed by ClickOnBitmap("path", left, single). The window closes after
        /// the insert.
        /// </summary>
        private void OnPaste(object parameter)
        {
            string textClick = "UseWindow(" + TargetWindow + ")\n";
            textClick += string.Format("ClickOnBitmap(\"{0}\", {1}, {2}{3})\n",
                BitmapPath, m_mouseButton,
                getClick(), getArea());
            m_workspace.ActiveDocument.InsertText(textClick, -1);
            m_window.Close();
        }
        /// <summary>
        /// Supplies the third ClickOnBitmap argument: "double" when DoubleClick is checked,
        /// otherwise "single".
        /// </summary>
        private object getClick()
        {
            if (DoubleClick)
                return "double";
            else
                return "single";
        }

        /// <summary>
        /// CheckWindow takes priority over CheckArea, which takes priority over the captured
        /// region. The leading comma, newline and tab continue the ClickOnBitmap argument list on
        /// an indented line.
        /// </summary>
        private string getArea()
        {
            if (CheckWindow)
                return "";
            else if (CheckArea)
                return string.Format(",\n\tInArea({0},{1},{2},{3})", m_rcArea.Left, m_rcArea.Top, m_rcArea.Height, m_rcArea.Width);
            else
                return string.Format(",\n\tInArea({0},{1},{2},{3})", m_rcCaptured.Left, m_rcCaptured.Top, m_rcCaptured.Height, m_rcCaptured.Width);
        }
        #endregion PasteCommand
        /// <summary>
        /// Encodes m_bitmap as BMP in memory and decodes it back as a WPF frame.
        /// BitmapCacheOption.OnLoad copies the pixels during decoding, so the stream can be
        /// disposed when the using block ends. m_bitmap must be non-null here.
        /// </summary>
        private void showBitmap()
        {
            using (System.IO.Stream bitmapStream = new System.IO.MemoryStream())
            {
                m_bitmap.Save(bitmapStream, System.Drawing.Imaging.ImageFormat.Bmp);
                bitmapStream.Seek(0, System.IO.SeekOrigin.Begin);

                BitmapDecoder btmp = new BmpBitmapDecoder(bitmapStream,
                    BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);

                Preview = btmp.Frames[0];
            }
        }
    }
}
