// Stand-in for the native engine's spy results and the delegates of its events (the real ones come from
// the C++/CLI wrapper). They stand in the global namespace because the editor's files reach them through
// different usings (CLI + Native in some, RalroTia.Native in others, none at all in the Wait dialogs).
using System;
using System.Collections.Generic;

public delegate void SendCompilingFileDelegate(string file);
public delegate void SendCompilingStatusDelegate(string message);
public delegate void SendDebugLineReachedDelegate(string fileName, int line);
public delegate void SendDebugStoppedDelegate();
public delegate void SendExecEndedDelegate();

public delegate void Win32SpyInfoDelegate(Win32SpyInfo info);
public delegate void HtmlSpyInfoDelegate(HtmlSpyInfo info);
public delegate void UiaSpyInfoDelegate(UiaSpyInfo info);

// rect and point arrive boxed: System.Drawing.Rectangle and System.Drawing.Point
public delegate void SendAreaDelegate(string windowDescriptor, ValueType rect);
public delegate void SendAreaOcrDelegate(string windowDescriptor, string ocrText, ValueType rect, IntPtr hBitmap);
public delegate void SendClickOcrDelegate(string windowDescriptor, string ocrText, ValueType rect, IntPtr hBitmap, IntPtr hWnd);
public delegate void SendCoordinatesDelegate(string windowDescriptor, ValueType point);
public delegate void SendDefineAreaDelegate(ValueType rect);
public delegate void SendDescriptorDelegate(string windowDescriptor);
public delegate void SendEndSpyDelegate();
public delegate void SendImageInfoDelegate(IntPtr hBitmap, string windowDescriptor, ValueType rect);
public delegate void SendTextDelegate(string text, string windowDescriptor, ValueType rect);
public delegate void RecorderCodeDelegate(string code);

/// <summary>The window the spy points at (IntPtr.Zero and empty texts when nothing was picked).</summary>
public class Win32SpyInfo {
    public IntPtr m_hSpiedWnd = IntPtr.Zero;
    public int m_nInstance;
    public int m_nOrder;
    public string m_strClass = "";
    public string m_strExe = "";
    public string m_strMod = "";
    public string m_strTitle = "";
    public string m_strUseWindow = "";
}

/// <summary>One attribute of the HTML element the spy points at.</summary>
public struct HtmlAttribute {
    public string m_name;
    public string m_value;
    public bool m_check;
}

/// <summary>The HTML element the spy points at, in its window.</summary>
public class HtmlSpyInfo : Win32SpyInfo {
    public List<HtmlAttribute> m_HtmlAttributes = new List<HtmlAttribute>();
    public List<List<string>> m_HtmlTable = new List<List<string>>();
    public int m_nClientX;
    public int m_nClientY;
    public int m_nScreenX;
    public int m_nScreenY;
    public int m_nHtmlDescIndex = -1;
    public string m_strCapturedText = "";
    public string m_strHtmlDescriptor = "";
    public string m_strPageTitle = "";
    public string m_strProposedContent = "";
    public string m_strTagName = "";
}

/// <summary>The UI Automation element the spy points at, in its window.</summary>
public class UiaSpyInfo : Win32SpyInfo {
    public object m_spSelectedElement;
    public string m_strUiaDescriptor = "";
}
