/*
 * Runs a modal wizard that captures an image of a screen area through the shared
 * Workspace.s_broker, keeps it as a 32-bit ARGB bitmap saved to a .bmp file, and then inserts
 * UseWindow and CaptureBitmap script lines into the active document. Selecting an image subscribes
 * to the broker's SendImageInfoEvent for a single reply. That reply copies the native pixels into
 * a managed bitmap, asks for a save path if none is set, and writes the file. Browsing loads an
 * existing bitmap from disk instead. Both paths end in evaluateCanPaste, which gates PasteCommand,
 * and closing the window frees the native handle and the managed bitmap.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class CaptureBitmap : ViewModelBase
    {
        private RalroTia.View.Dialogs.Wizards.CaptureBitmap_W m_window = null;
        private System.Drawing.Bitmap m_bitmap = null;
        private Workspace m_workspace = null;
        private bool m_CanPaste = false;

        /// <summary>
        /// Screen rectangle reported with the last capture; getArea formats it into the generated
        /// InArea(...) call.
        /// </summary>
        private System.Drawing.Rectangle m_rcCaptured; 
        /// <summary>
        /// Native bitmap handle received from the broker; it is handed back through
        /// FreeImageResources when the next capture arrives and when the window closes.
        /// </summary>
        private IntPtr m_hBitmap;
        private string m_TargetWindow = null;

        /// <summary>
        /// ShowDialog blocks until the window closes, so the whole wizard interaction, including
        /// OnPaste, runs inside this constructor.
        /// </summary>
        internal CaptureBitmap(Workspace workspace)
        {
            m_workspace = workspace;
            m_window = new RalroTia.View.Dialogs.Wizards.CaptureBitmap_W(this);

            m_window.Closing += M_window_Closing;
            m_window.ShowDialog();
        }

        /// <summary>
        /// Cleanup on close: detaching the handler stops a late broker reply from reaching a closed
        /// wizard, and the native handle and managed bitmap are released here.
        /// </summary>
        private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
            m_bitmap?.Dispose();
        }

        /// <summary>
        /// The setter raises CanExecuteChanged so the paste button re-queries its predicate, which
        /// combines this flag with an active document check.
        /// </summary>
        private bool CanPaste
        {
            get
            {
                return m_CanPaste;
            }
            set
            {
                m_CanPaste = value;
                PasteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Paste needs a target window descriptor, a file path and a bitmap in memory; a failed
        /// save or load clears one of these and disables paste.
        /// </summary>
        private void evaluateCanPaste()
        {
            CanPaste =
                (!String.IsNullOrEmpty(m_TargetWindow)) &&
                (!String.IsNullOrEmpty(BitmapPath) && m_bitmap != null);
        }

        public string TargetWindow
        {
            get
            {
                return m_TargetWindow;
            }
            set
            {
                m_TargetWindow = value;
                evaluateCanPaste();
                RaisePropertyChanged("TargetWindow");
            }
        }

        public ICommand SelectImageCommand
        {
            get { return CommandFactory.GetCommand(OnSelectImage, null); }
        }

        /// <summary>
        /// Removing before adding keeps exactly one subscription even if the user starts selection
        /// several times.
        /// </summary>
        private void OnSelectImage(object parameter)
        {
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.SendImageInfoEvent += S_broker_SendImageInfoEvent;
            Workspace.s_broker.StartSelectImage();
        }

        /// <summary>
        /// The handler detaches itself first, so each StartSelectImage is answered by one event
        /// only.
        /// </summary>
        private void S_broker_SendImageInfoEvent(IntPtr hBitmap, string windowDescriptor, ValueType rect)
        {
            int height;
            int width;
            Workspace.s_broker.SendImageInfoEvent -= S_broker_SendImageInfoEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
            this.m_hBitmap = hBitmap;

            TargetWindow = windowDescriptor;

            // Unboxing cast: the boxed value must be a System.Drawing.Rectangle, or this throws
            // InvalidCastException.
            m_rcCaptured = (System.Drawing.Rectangle)rect;
            if (!m_rcCaptured.IsEmpty)
            {
                width = m_rcCaptured.Width;
                height = m_rcCaptured.Height;

                m_bitmap?.Dispose();
                m_bitmap = new System.Drawing.Bitmap(
                    width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                // The broker writes the pixels straight into the locked buffer at Scan0, so
                // UnlockBits must follow the copy for the data to land in m_bitmap.
                BitmapData bmpData = m_bitmap.LockBits(
                    new System.Drawing.Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height),
                    ImageLockMode.ReadWrite,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                Workspace.s_broker.CopyBitmap(bmpData.Scan0, m_hBitmap, width, height);

                m_bitmap.UnlockBits(bmpData);

                // The save dialog appears only for the first capture; later captures overwrite the
                // file already chosen.
                if (String.IsNullOrEmpty(BitmapPath))
                {
                    // Let the user save the bitmap
                    Microsoft.Win32.SaveFileDialog saveFileDlg = new Microsoft.Win32.SaveFileDialog();
                    saveFileDlg.FileName = "Capture";
                    saveFileDlg.DefaultExt = ".bmp";
                    saveFileDlg.Filter = "Bitmap Files|*.bmp";

                    if (saveFileDlg.ShowDialog().GetValueOrDefault())
                    {
                        BitmapPath = saveFileDlg.FileName;
                        RaisePropertyChanged("BitmapPath");
                    }
                }

                if (!String.IsNullOrEmpty(BitmapPath))
                {
                    // Any save failure clears the path, which leaves paste disabled until a new
                    // path is obtained.
                    try
                    {
                        m_bitmap.Save(BitmapPath, ImageFormat.Bmp);
                    }
                    catch (Exception)
                    {
                        BitmapPath = null;
                        RaisePropertyChanged("BitmapPath");
                    }
                }
            }
            evaluateCanPaste();
        }

        /// <summary>
        /// Plain auto-property without notification, so every writer raises
        /// PropertyChanged("BitmapPath") itself.
        /// </summary>
        public string BitmapPath { get; set; }

        public ICommand BrowseCommand
        {
            get { return CommandFactory.GetCommand(OnBrowse, null); }
        }
        /// <summary>
        /// Loads an existing .bmp as the image; a missing file or an unreadable image clears both
        /// the bitmap and the path.
        /// </summary>
        protected void OnBrowse(object parameter)
        {
            // Let the user choose a bitmap
            Microsoft.Win32.OpenFileDialog openFileDlg = new Microsoft.Win32.OpenFileDialog();

            openFileDlg.Filter = "Bitmap Files|*.bmp";

            if (openFileDlg.ShowDialog().GetValueOrDefault())
            {
                BitmapPath = openFileDlg.FileName;
                try
                {
                    m_bitmap?.Dispose();
                    m_bitmap = new System.Drawing.Bitmap(BitmapPath);
                }
                catch (System.IO.FileNotFoundException)
                {
                    m_bitmap = null; BitmapPath = null;
                }
                catch (System.ArgumentException)
                {
                    m_bitmap = null; BitmapPath = null;
                }

                RaisePropertyChanged("BitmapPath");
            }
            evaluateCanPaste();
        }

        public IEnhancedCommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, p => m_workspace.NonNullActiveDocument(p) && CanPaste); }
        }
        /// <summary>
        /// With TargetWindow W, path C:\a.bmp and a rectangle at (10,20) sized 30 wide by 40 high,
        /// this inserts UseWindow(W) and CaptureBitmap("C:\a.bmp", InArea(10,20,40,30)). The
        /// descriptor is inserted without added quotes.
        /// </summary>
        private void OnPaste(object parameter)
        {
            String genScript = "";
            genScript += "UseWindow(" + TargetWindow + ")\n";
            genScript += "CaptureBitmap(\"" + BitmapPath + "\", InArea(" + getArea() + "))\n";
            m_workspace.ActiveDocument.InsertText(genScript, -1);
            m_window.Close();
        }

        /// <summary>
        /// Emits Left, Top, Height, Width in that order, Height before Width.
        /// </summary>
        private string getArea()
        {
            return String.Format("{0},{1},{2},{3}",
                m_rcCaptured.Left,
                m_rcCaptured.Top,
                m_rcCaptured.Height,
                m_rcCaptured.Width);

        }



    }
}
