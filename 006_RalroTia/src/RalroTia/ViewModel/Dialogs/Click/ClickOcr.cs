/*
 * Runs a modal dialog that captures a screen area through the native broker and shows the
 * recognized text and a preview of the captured pixels. It lets the user test whether given text
 * is found there, and pastes a ClickOnTextOCR script line into the active document.
 * OnStartCaptureAreaOcr subscribes to SendClickOcrEvent, and the handler stores the descriptor,
 * area, window handle and native bitmap that OnCheck and OnPaste later read. Each new capture
 * frees the previous images, and closing the window frees the last. The language chosen through
 * IndexLanguage sets m_tessLang, which capture, check and paste all use.
 */
namespace RalroTia.ViewModel.Dialogs.Click;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Base;
using Command;
using NativeBroker;
using Tools;
using View.Dialogs.Click;
using Wizards;

public class ClickOcr : ViewModelBase
{
    /// <summary>
    /// Captured area, which stays empty until the first capture event; OnCheck and OnPaste use it
    /// as it is.
    /// </summary>
    private Rectangle m_rcArea;
    private ClickOnTextOCR_W m_window;
    private Workspace m_workspace;
    private Bitmap m_bitmap;
    /// <summary>
    /// Native bitmap handle from the last capture; it is freed before being replaced and when the
    /// window closes.
    /// </summary>
    private IntPtr m_hBitmap;
    /// <summary>
    /// Window handle from the last capture; zero means nothing has been captured yet, which OnCheck
    /// reports as a failure.
    /// </summary>
    private IntPtr m_hWndCaptured;
    /// <summary>
    /// Button word written verbatim into the pasted script; the left and right click commands set
    /// it.
    /// </summary>
    private string m_mouseButton;
    private string m_WindowDescriptor;
    private string m_OCRText;
    private ImageSource m_Preview;
    private Visibility m_ResultsVisibility;
    private Visibility m_CheckFailure;
    private Visibility m_CheckSuccess;
    public string m_TextToCheck;
    public string m_XOffset;
    public string m_YOffset;
    private int m_indexLanguage;
    /// <summary>
    /// Language code derived from IndexLanguage and passed to capture, check and paste.
    /// </summary>
    private string m_tessLang;

    /// <summary>
    /// ShowDialog blocks, so the constructor returns only after the dialog closes; every field the
    /// bindings read is set before it.
    /// </summary>
    internal ClickOcr(Workspace workspace)
    {
        m_workspace = workspace;
        m_window = new ClickOnTextOCR_W(this);
        ResultsVisibility = Visibility.Collapsed;
        CheckFailure = Visibility.Collapsed;
        CheckSuccess = Visibility.Collapsed;
        XOffset = "0";
        YOffset = "0";
        IndexLanguage = (int)Languages.English;
        m_mouseButton = "left";
        // Hooked before ShowDialog, so the cleanup runs however the dialog closes, including the
        // close in OnPaste.
        m_window.Closing += M_window_Closing;
        m_window.ShowDialog();
    }

    /// <summary>
    /// Drops the event subscription, so a capture that finishes after closing does not reach this
    /// instance, then releases the native and managed images.
    /// </summary>
    void M_window_Closing(object? sender, CancelEventArgs e)
    {
        Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
        Broker.Native.FreeImageResources(m_hBitmap);
        m_bitmap?.Dispose();
    }

    public ICommand ClickOnTextOCRCommand { get { return CommandFactory.GetCommand(OnStartCaptureAreaOcr); } }

    void OnStartCaptureAreaOcr(object parameter)
    {
        // Removing before adding keeps a single subscription when the capture button is pressed
        // repeatedly, so one capture runs the handler once.
        Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
        Workspace.s_broker.SendClickOcrEvent += S_broker_SendClickOcrEvent;
        Workspace.s_broker.StartCaptureClickOcr(m_tessLang);
    }

    /// <summary>
    /// Process SendClickOcrEvent raised by NativeBroker
    /// </summary>
    /// <param name="windowDescriptor"></param>
    /// <param name="ocrText"></param>
    /// <param name="rect"></param>
    /// <param name="hBitmap"></param>
    private void S_broker_SendClickOcrEvent(string windowDescriptor, string ocrText, System.ValueType rect, IntPtr hBitmap, IntPtr hWnd)
    {
        // Unsubscribes at once, so each capture is handled a single time; a new capture needs the
        // command again.
        Workspace.s_broker.SendClickOcrEvent -= S_broker_SendClickOcrEvent;
        // The earlier native image is released before its handle is overwritten, since only the
        // latest one is kept.
        Broker.Native.FreeImageResources(m_hBitmap);
        m_hBitmap = hBitmap;
        m_hWndCaptured = hWnd;
        WindowDescriptor = windowDescriptor;
        OCRText = ocrText;
        m_rcArea = (Rectangle)rect;
        // An empty area has no pixels to copy; the text and descriptor still update, but the
        // preview and the results panel keep their previous state.
        if (!m_rcArea.IsEmpty)
        {
            m_bitmap?.Dispose();
            m_bitmap = new Bitmap(m_rcArea.Width, m_rcArea.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // Pixels are copied from the native bitmap straight into the locked 32-bit ARGB
            // buffer, so the managed bitmap matches the area's width and height.
            BitmapData bmpdata = m_bitmap.LockBits(new Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height),
                                                            ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Broker.Native.CopyBitmap(bmpdata.Scan0, m_hBitmap, m_rcArea.Width, m_rcArea.Height);
            m_bitmap.UnlockBits(bmpdata);

            ResultsVisibility = Visibility.Visible;
            // The bitmap goes through an in-memory BMP to become a WPF ImageSource; OnLoad makes
            // the decoder read everything up front, so the frame stays valid after the stream is
            // disposed.
            using (Stream stream = new MemoryStream())
            {
                m_bitmap.Save(stream, ImageFormat.Bmp);
                stream.Seek(0, SeekOrigin.Begin);
                var bmpDecoder = new BmpBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                Preview = bmpDecoder.Frames[0];
            }
        }
    }

    public ICommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument); } }

    /// <summary>
    /// Builds the script from the stored capture and the dialog fields. For example, text OK, right
    /// button, double click, offsets 5 and 0 and language eng give
    /// ClickOnTextOCR("OK",right,double,InArea(...),5,0,"eng"). Only the text is escaped, and the
    /// offsets go in exactly as typed.
    /// </summary>
    void OnPaste(object parameter)
    {
        var script = "ret = UseOCREngine(3)\n";
        script += "UseWindow(" + WindowDescriptor + ")\n\t";
        script += String.Format("ClickOnTextOCR(\"{0}\",{1},{2},InArea({3}),{4},{5},\"{6}\")\n", SyntaxTools.EscapeQuotes(TextToCheck), m_mouseButton, getClick(), getArea(), XOffset, YOffset, m_tessLang);
        m_workspace.ActiveDocument.InsertText(script, -1);
        m_window.Close();
    }

    private object getClick()
    {
        return (DoubleClick) ? "double" : "single";
    }

    private string getArea()
    {
        return String.Format("{0},{1},{2},{3}", m_rcArea.Left, m_rcArea.Top, m_rcArea.Height, m_rcArea.Width);
    }

    public string WindowDescriptor
    {
        get { return m_WindowDescriptor; }
        set { m_WindowDescriptor = value; RaisePropertyChanged("WindowDescriptor"); }
    }

    public string OCRText
    {
        get { return m_OCRText; }
        set { m_OCRText = value; RaisePropertyChanged("OCRText"); }
    }

    public ImageSource Preview
    {
        get { return m_Preview; }
        set { m_Preview = value; RaisePropertyChanged("Preview"); }
    }

    public Visibility ResultsVisibility
    {
        get { return m_ResultsVisibility; }
        set { m_ResultsVisibility = value; RaisePropertyChanged("ResultsVisibility"); }
    }

    public Visibility CheckFailure
    {
        get { return m_CheckFailure; }
        set { m_CheckFailure = value; RaisePropertyChanged("CheckFailure"); }
    }

    public Visibility CheckSuccess
    {
        get { return m_CheckSuccess; }
        set { m_CheckSuccess = value; RaisePropertyChanged("CheckSuccess"); }
    }

    /// <summary>
    /// Chooses the "double" or "single" word in the pasted line.
    /// </summary>
    public bool DoubleClick { get; set; }

    public string TextToCheck
    {
        get { return m_TextToCheck; }
        set
        {
            // The check button is enabled only for non-empty text, so its state is refreshed on
            // every edit.
            m_TextToCheck = value;
            CheckCommand.RaiseCanExecuteChanged();
        }
    }

    public string XOffset
    {
        get { return m_XOffset; }
        set { m_XOffset = value; RaisePropertyChanged("XOffset"); }
    }

    public string YOffset
    {
        get { return m_YOffset; }
        set { m_YOffset = value; RaisePropertyChanged("YOffset"); }
    }

    private enum Languages
    {
        [Description("ara")]
        Arabic = 0,
        [Description("chi_sim")]
        Chinese = 1,
        [Description("eng")]
        English = 2,
        [Description("fra")]
        French = 3,
        [Description("rus")]
        Russian = 4,
        [Description("spa")]
        Spanish = 5
    }

    /// <summary>
    /// Enum.GetNames orders names by value, and the values here run 0 to 5 in declaration order, so
    /// a list index equals the enum value that IndexLanguage looks up.
    /// </summary>
    public System.Collections.Generic.List<String> LangList
    {
        get { return Enum.GetNames( typeof(Languages)).ToList(); }
    }

    /// <summary>
    /// Index into the language list. For example, 2 selects English, whose Description is "eng",
    /// and the code returned by CaptureAreaOCR.GetDescription is stored in m_tessLang. An index
    /// outside 0 to 5 makes Array.GetValue throw.
    /// </summary>
    public int IndexLanguage
    {
        get => m_indexLanguage;
        set
        {
            m_indexLanguage = value;
            m_tessLang = CaptureAreaOCR.GetDescription((Enum)Enum.GetValues(typeof(Languages)).GetValue(m_indexLanguage));
            RaisePropertyChanged("IndexLanguage");
        }
    }

    public ICommand LeftClickCommand { get { return CommandFactory.GetCommand(OnLeftClick); } }

    void OnLeftClick(object parameter)
    {
        m_mouseButton = "left";
    }

    public ICommand RightClickCommand { get { return CommandFactory.GetCommand(OnRightClick); } }

    void OnRightClick(object parameter)
    {
        m_mouseButton = "right";
    }

    public IEnhancedCommand CheckCommand { get { return CommandFactory.GetCommand(OnCheck, (p) => !String.IsNullOrEmpty(TextToCheck)); } }

    /// <summary>
    /// Lets the user test the capture before pasting. Offsets that do not parse as integers count
    /// as 0, so "abc" in XOffset checks with offset 0.
    /// </summary>
    void OnCheck(object parameter)
    {
        if (m_hWndCaptured == System.IntPtr.Zero)
        {
            showSuccess(false);
        }
        else if (Broker.Native.CheckClickOcr(m_hWndCaptured, m_rcArea, m_tessLang, TextToCheck, int.TryParse(XOffset, out int x) ? x : 0, int.TryParse(YOffset, out int y) ? y : 0))
        {
            showSuccess(true);
        }
        else
        {
            showSuccess(false);
        }
    }
    /// <summary>
    /// Keeps the two indicators exclusive: after a check, exactly one of success and failure is
    /// visible.
    /// </summary>
    void showSuccess(bool yes)
    {
        CheckSuccess = (yes) ? Visibility.Visible : Visibility.Collapsed;
        CheckFailure = (yes) ? Visibility.Collapsed : Visibility.Visible;
    }
}
