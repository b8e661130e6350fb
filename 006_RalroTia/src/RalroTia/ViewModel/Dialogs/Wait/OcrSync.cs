/*
 * Runs a modal dialog that waits for OCR text: the user captures a window region through the
 * broker, reads the recognized text, can test a phrase against the live window, and pastes a Pause
 * until TextOCR block. The chosen language index is turned into a code string that both the
 * capture and the check receive. A capture stores the native bitmap, window handle and region,
 * which OnCheck and getArea reuse. Timeout and failure options come from an embedded
 * PauseTimeoutViewModel. Closing the window detaches the capture handler and frees the native
 * bitmap.
 */
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Tools;
using RalroTia.ViewModel.Dialogs.Wait.Components;
using RalroTia.ViewModel.Dialogs.Wizards;
using RalroTia.View.Dialogs.Wait;
using RalroTia.NativeBroker;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Drawing;
using RalroTia.Command;
namespace RalroTia.ViewModel.Dialogs.Wait
{
    public class OcrSync : ViewModelBase
    {

        #region Fields

        private OCRSync_W m_window;
        private Workspace m_workspace;
        private Rectangle m_rcArea;
        /// <summary>
        /// Native bitmap handle from the latest capture; it is freed before replacement and again
        /// on close.
        /// </summary>
        private nint m_hBitmap;
        /// <summary>
        /// Window handle of the latest capture. Zero means nothing has been captured, and OnCheck
        /// then reports failure.
        /// </summary>
        private nint m_hWndCaptured;
        private ViewModelBase _currentViewModel;
        private int m_indexLanguage;
        /// <summary>
        /// Language string passed to StartCaptureClickOcr and CheckClickOcr; IndexLanguage keeps it
        /// in step.
        /// </summary>
        private string m_tessLang;
        #endregion Fields
        /// <summary>
        /// Each member's Description attribute carries the language string used for OCR, and the
        /// member order is the index order shown in LangList.
        /// </summary>
        enum Languages
        {
            [Description("ara")]
            Arabic,
            [Description("chi_sim")]
            Chinese,
            [Description("eng")]
            English,
            [Description("fra")]
            French,
            [Description("rus")]
            Russian,
            [Description("spa")]
            Spanish
        }
              
        #region constructor

        /// <summary>
        /// PauseTimeout is created before the window and shown as the current sub-view.
        /// IndexLanguage is set so m_tessLang holds the English code before any capture, and the
        /// results panel stays hidden until a non-empty capture.
        /// </summary>
        internal OcrSync(Workspace workspace)
        {
            m_workspace = workspace;
            PauseTimeout = new PauseTimeoutViewModel();
            m_window = new OCRSync_W(this);
            CurrentViewModel = PauseTimeout;
            ResultsVisibility = Visibility.Collapsed;
            IndexLanguage = (int)Languages.English;
            m_window.Closing += M_window_Closing;
            m_window.ShowDialog();
        }
        #endregion constructor 

        #region Properties

        /// <summary>
        /// Detaches the handler in case a capture is still pending and releases the last native
        /// bitmap.
        /// </summary>
        private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
        }

        public List<string> LangList
        {
            // Enum.GetNames and Enum.GetValues both follow the enum's value order, so a list index
            // maps to the same member in IndexLanguage.
            get { return System.Enum.GetNames(typeof(Languages)).ToList(); }
        }

        /// <summary>
        /// The index must be between 0 and 5; anything else makes Array.GetValue throw. For
        /// example, 2 selects English, and m_tessLang becomes the code
        /// CaptureAreaOCR.GetDescription returns for it.
        /// </summary>
        public int IndexLanguage
        {
            get => m_indexLanguage;
            set
            {
                m_indexLanguage = value;
                m_tessLang = CaptureAreaOCR.GetDescription((Languages)Enum.GetValues(typeof(Languages)).GetValue(m_indexLanguage));
                RaisePropertyChanged("IndexLanguage");
            }
        }

        private PauseTimeoutViewModel PauseTimeout { get; set; }

        public ViewModelBase CurrentViewModel
        {
            get { return _currentViewModel; }
            set
            {
                _currentViewModel = value;
                RaisePropertyChanged("CurrentViewModel");
            }
        }

        private string m_WindowDescriptor;
        public string WindowDescriptor
        {
            get { return m_WindowDescriptor; }
            set
            {
                m_WindowDescriptor = value;
                RaisePropertyChanged("WindowDescriptor");
            }
        }

        private Visibility m_ResultsVisibility;
        public Visibility ResultsVisibility
        {
            get { return m_ResultsVisibility; }
            set
            {
                m_ResultsVisibility = value;
                RaisePropertyChanged("ResultsVisibility");
            }
        }


        private string m_OCRText;
        public string OCRText
        {
            get { return m_OCRText; }
            set
            {
                m_OCRText = value;
                RaisePropertyChanged("OCRText");
                CheckCommand.RaiseCanExecuteChanged();
            }
        }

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

        public bool SearchWholeWindow { get; set; }

        public string m_TextToCheck;
        public string TextToCheck
        {
            get { return m_TextToCheck; }
            set
            {
                m_TextToCheck = value;
                // Force Re-execution of CheckCommand to reevaluate IsEnabled
                CheckCommand.RaiseCanExecuteChanged();

            }
        }

        private bool? _isCheckSuccess;
        /// <summary>
        /// Tri-state result of the last check: null means not checked yet, true means found, false
        /// means not found. Each change notifies all three visibility properties so exactly one
        /// indicator shows.
        /// </summary>
        private bool? IsCheckSuccess
        {
            get { return _isCheckSuccess; }
            set
            {
                _isCheckSuccess = value;
                RaisePropertyChanged("CheckSuccessVisibility");
                RaisePropertyChanged("CheckFailureVisibility");
                RaisePropertyChanged("CheckIndeterminateVisibility");
            }
        }

        public Visibility CheckIndeterminateVisibility
        {
            get
            {
                if (_isCheckSuccess == null)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            set { IsCheckSuccess = value == Visibility.Collapsed; }
        }

        public Visibility CheckFailureVisibility
        {
            get
            {
                if (_isCheckSuccess == false)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            set { IsCheckSuccess = value == Visibility.Collapsed; }
        }

        public Visibility CheckSuccessVisibility
        {
            get
            {
                if (_isCheckSuccess == true)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            set { IsCheckSuccess = value == Visibility.Visible; }
        }

        #endregion Properties

        #region SelectImageOCRCommand

        public ICommand SelectImageOCRCommand => CommandFactory.GetCommand(OnStartSelectImageOcr);

        /// <summary>
        /// Clears the previous check result, keeps a single subscription, and starts capture in the
        /// current language.
        /// </summary>
        private void OnStartSelectImageOcr(object parameter)
        {
            IsCheckSuccess = null;
            Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
            Workspace.s_broker.SendClickOcrEvent += S_broker_SendClickOcrEvent;
            Workspace.s_broker.StartCaptureClickOcr(m_tessLang);
        }

        /// <summary>
        /// One-shot handler. It frees the previous native bitmap before storing the new handle and
        /// keeps the window handle for OnCheck. The results panel appears only when the returned
        /// region is non-empty.
        /// </summary>
        private void S_broker_SendClickOcrEvent(string windowDescriptor, string ocrText,
            System.ValueType rect, nint hBitmap, nint hWnd)
        {
            Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
            Workspace.s_broker.FreeImageResources(m_hBitmap);
            m_hBitmap = hBitmap;
            m_hWndCaptured = hWnd;
            WindowDescriptor = windowDescriptor;
            OCRText = ocrText;
            m_rcArea = (System.Drawing.Rectangle)rect;
            if (!m_rcArea.IsEmpty)
            {
                ResultsVisibility = Visibility.Visible;
            }
        }

        #endregion SelectImageOCRCommand


        #region CheckCommand
        public IEnhancedCommand CheckCommand => CommandFactory.GetCommand(OnCheck,
            (p) => !string.IsNullOrEmpty(TextToCheck));

        /// <summary>
        /// Without a captured window the check fails without calling native code. Otherwise it
        /// looks for TextToCheck in the captured window and region using the selected language.
        /// </summary>
        private void OnCheck(object parameter)
        {
            if (m_hWndCaptured == IntPtr.Zero)
                IsCheckSuccess = false;
            else if (Broker.Native.CheckClickOcr(m_hWndCaptured, m_rcArea, m_tessLang, TextToCheck, 0, 0))
            {
                IsCheckSuccess = true;
            }
            else
            {
                IsCheckSuccess = false;
            }
        }
        #endregion

        #region PasteCommand
        public ICommand PasteCommand => CommandFactory.GetCommand(OnPaste, 
            (p) => m_workspace.ActiveDocument != null && !string.IsNullOrEmpty(TextToCheck) && !string.IsNullOrEmpty(OCRText));

        /// <summary>
        /// Example: a custom timeframe of 30 gives Pause 30 secs until, otherwise Pause until. The
        /// search text is quote-escaped but the window descriptor is inserted as is. The PauseFalse
        /// branch holds the failure text and, if requested, End.
        /// </summary>
        private void OnPaste(object parameter)
        {
            string text = "ret = UseOCREngine(3)\n";
            string timeout = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
            text += "Pause" + timeout + "until\n";
            text += "\tTextOCR(\"" + SyntaxTools.EscapeQuotes(TextToCheck) + "\")\n";
            text += "\tInWindow(" + WindowDescriptor + ")\n";
            text += getArea();
            text += "PauseFalse\n";
            text += "\t" + PauseTimeout.FailureText + "\n";
            text += PauseTimeout.EndScriptOnPauseCheck ? "\tEnd\n" : "";
            text += "EndPause\n";
            m_workspace.ActiveDocument.InsertText(text, -1);
            m_window.Close();
        }

        /// <summary>
        /// An empty string means the whole window is searched. Otherwise the captured region
        /// follows as its own tab-indented InArea line.
        /// </summary>
        private string getArea()
        {
            if (SearchWholeWindow)
                return "";
            else
                return String.Format("\tInArea({0},{1},{2},{3})\n", m_rcArea.Left, m_rcArea.Top, m_rcArea.Height, m_rcArea.Width);
        }

        #endregion PasteCommand

    }
}
