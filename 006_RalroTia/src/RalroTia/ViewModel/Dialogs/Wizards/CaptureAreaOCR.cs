/*
 * Wizard view model for capturing an area with text recognition and pasting the matching script
 * lines. The constructor opens a modal window; the capture command subscribes to the broker's area
 * OCR event and starts a capture in the selected language. When the result arrives, the handler
 * copies the native image into a managed Bitmap, decodes it into a WPF preview and shows the
 * results panel. Paste writes a UseOCREngine line and a CaptureAreaOCR$ call with the descriptor,
 * area and language; closing the window unsubscribes and releases both images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RalroTia.Command;
using RalroTia.NativeBroker;
using RalroTia.View.Dialogs;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class CaptureAreaOCR : ViewModelBase
    {
        private System.Drawing.Rectangle m_rcArea;
        private CaptureAreaOCR_W m_window = null;
        private Workspace m_workspace = null;
        private System.Drawing.Bitmap m_bitmap = null;
        /// <summary>
        /// Native image handle from the last result; freed before a new one is stored and when the
        /// window closes.
        /// </summary>
        nint m_hBitmap = 0;
        private String m_WindowDescriptor = null;
        private String m_OCRText = null;
        private ImageSource m_Preview = null;
        private Visibility m_ResultsVisibility;
        private int m_indexLanguage;
        private string m_tessLang = null;
        /// <summary>
        /// All set-up happens before ShowDialog, which does not return until the window closes;
        /// setting IndexLanguage also fills m_tessLang.
        /// </summary>
        internal CaptureAreaOCR(Workspace workspace)
        {
            m_workspace = workspace;
            m_window = new CaptureAreaOCR_W(this);
            ResultsVisibility = Visibility.Collapsed;
            IndexLanguage = (int)Languages.English;
            m_window.Closing += M_window_Closing;
            _ = m_window.ShowDialog();
        }

        private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Workspace.s_broker.SendAreaOcrEvent -= new SendAreaOcrDelegate(S_broker_SendAreaOcrEvent);
            Broker.Native.FreeImageResources(m_hBitmap);
            m_bitmap?.Dispose();
        }

        public ICommand CaptureAreaOCRCommand => CommandFactory.GetCommand(
                parameter => OnStartCaptureAreaOcr(parameter)
                );
        private void OnStartCaptureAreaOcr(Object parameter)
        {
            // Removing before adding keeps repeated runs of the command from stacking handlers.
            Workspace.s_broker.SendAreaOcrEvent -= new SendAreaOcrDelegate(S_broker_SendAreaOcrEvent);
            Workspace.s_broker.SendAreaOcrEvent += new SendAreaOcrDelegate(S_broker_SendAreaOcrEvent);
            Workspace.s_broker.StartCaptureAreaOcr(m_tessLang);
        }
        private void S_broker_SendAreaOcrEvent(string windowDescriptor, string ocrText, ValueType rect, nint hBitmap)
        {
            // One result per capture: the handler detaches itself, then frees the previous native
            // image before taking the new handle.
            Workspace.s_broker.SendAreaOcrEvent -= new SendAreaOcrDelegate(S_broker_SendAreaOcrEvent);
            Broker.Native.FreeImageResources(m_hBitmap);
            m_hBitmap = hBitmap;
            WindowDescriptor = windowDescriptor;
            OCRText = ocrText;
            m_rcArea = (System.Drawing.Rectangle)rect;
            // Descriptor and text are updated even for an empty rectangle, but the bitmap, preview
            // and results panel change only when the rectangle has area.
            if (!m_rcArea.IsEmpty)
            {
                m_bitmap?.Dispose();
                m_bitmap = new System.Drawing.Bitmap(
                        m_rcArea.Width, m_rcArea.Height,
                        System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // Locks the whole new 32-bit bitmap so the native image can be copied into its
                // pixel buffer; it must be unlocked before Save.
                var bmpData = m_bitmap.LockBits(new System.Drawing.Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadWrite, m_bitmap.PixelFormat);
                Broker.Native.CopyBitmap(bmpData.Scan0, m_hBitmap, m_rcArea.Width, m_rcArea.Height);
                m_bitmap.UnlockBits(bmpData);
                ResultsVisibility = Visibility.Visible;

                // OnLoad caching reads the frame fully, so the preview stays usable after the
                // stream is disposed at the end of the using block.
                using (Stream memoryStream = new MemoryStream())
                {

                    m_bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    BitmapDecoder bitmapDecoder = new BmpBitmapDecoder(memoryStream,
                        BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    Preview = bitmapDecoder.Frames[0];
                }
            }
        }


        /// <summary>
        /// Enabled only when the workspace's NonNullActiveDocument predicate allows it.
        /// </summary>
        public IEnhancedCommand PasteCommand => CommandFactory.GetCommand(
                   parameter => OnPaste(parameter),            // Action
                   m_workspace.NonNullActiveDocument           // Predicate
                   );
        private void OnPaste(Object parameter)
        {
            var content = "ret = UseOCREngine(3)\n";
            // Example: descriptor W, area at 10,20, 300 wide and 40 high, English selected gives
            // var$ = CaptureAreaOCR$(W, 10,20,40,300,"eng"); the descriptor goes in unquoted.
            content += "var$ = CaptureAreaOCR$(" + WindowDescriptor + ", " + getArea() + ",\"" + m_tessLang + "\")\n";
            m_workspace.ActiveDocument.InsertText(content);
            m_window.Close();

        }
        private String getArea()
        {
            return string.Format("{0},{1},{2},{3}", m_rcArea.Left, m_rcArea.Top, m_rcArea.Height, m_rcArea.Width);
        }
        /// <summary>
        /// Declaration order matters: IndexLanguage treats its index as the position in this enum,
        /// and LangList lists the names in the same order.
        /// </summary>
        private enum Languages
        {
            [System.ComponentModel.Description("ara")]
            Arabic,
            [System.ComponentModel.Description("chi_sim")]
            Chinese,
            [System.ComponentModel.Description("eng")]
            English,
            [System.ComponentModel.Description("fra")]
            French,
            [System.ComponentModel.Description("rus")]
            Russian,
            [System.ComponentModel.Description("spa")]
            Spanish
        };

        public string WindowDescriptor
        {
            get { return m_WindowDescriptor; }
            set
            {
                m_WindowDescriptor = value;
                RaisePropertyChanged(nameof(WindowDescriptor));
            }
        }
        public string OCRText
        {
            get { return m_OCRText; }
            set
            {
                m_OCRText = value;
                RaisePropertyChanged(nameof(OCRText));
            }
        }
        public ImageSource Preview
        {
            get { return m_Preview; }
            set
            {
                m_Preview = value;
                RaisePropertyChanged(nameof(Preview));
            }
        }
        public Visibility ResultsVisibility
        {
            get { return m_ResultsVisibility; }
            set
            {
                m_ResultsVisibility = value;
                RaisePropertyChanged(nameof(ResultsVisibility));
            }
        }

        public List<string> LangList => Enum.GetNames(typeof(Languages)).ToList();
        public int IndexLanguage
        {
            get => m_indexLanguage;
            set
            {
                m_indexLanguage = value;
                // The index picks the enum value by position, so 2 gives English and "eng"; an
                // index outside 0 to 5 throws.
                Enum l = (Languages)Enum.GetValues(typeof(Languages)).GetValue(m_indexLanguage);
                m_tessLang = GetDescription(l);
                RaisePropertyChanged(nameof(IndexLanguage));
            }
        }

        public static string GetDescription(Enum value)
        {
            // Reads the member's Description attribute and falls back to the member name when
            // there is none; CaptureOCR reuses this.
            var name = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            var desc = name?.GetCustomAttribute<DescriptionAttribute>()?.Description;
            return desc ?? value.ToString();
        }
    }
}
