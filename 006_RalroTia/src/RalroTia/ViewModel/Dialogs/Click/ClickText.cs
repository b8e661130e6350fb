/*
 * Lets the user pick on-screen text through the native broker and pastes a ClickOnText line for it
 * into the active document. When the broker returns no readable text, it offers the OCR dialog
 * instead.
 */
namespace RalroTia.ViewModel.Dialogs.Click;

using System.Windows.Input;
using Base;
using Command;
using Tools;
using View.Dialogs.Click;
using ViewModel.Dialogs.Wait;

public class ClickText : ViewModelBase
{
    private ClickOnText_W m_window;
    private Workspace m_workspace;

    internal ClickText(Workspace workspace)
    {
        m_workspace = workspace;
        m_window = new ClickOnText_W(this);
        m_window.ShowDialog();
    }

    public ICommand SelectTextCommand { get { return CommandFactory.GetCommand(OnSelectText); } }

    void OnSelectText(object parameter)
    {
        m_window.Close();
        // The dialog closes before selection begins, and the handler unsubscribes itself when it
        // runs, so each selection is handled once.
        Workspace.s_broker.SendTextEvent += S_broker_SendTextEvent;
        Workspace.s_broker.StartSelectText();
    }

    /// <summary>
    /// Process SendTextEvent raised by NativeBroker
    /// </summary>
    /// <param name="text"></param>
    /// <param name="windowDescriptor"></param>
    private void S_broker_SendTextEvent(string text, string windowDescriptor, System.ValueType rect)
    {
        Workspace.s_broker.SendTextEvent -= S_broker_SendTextEvent;

        // Blank or whitespace-only text means the selection gave nothing usable, so the user is
        // asked whether to switch to OCR.
        if (string.IsNullOrWhiteSpace(text))
        {
            AskForClickOcr cocr = new AskForClickOcr(m_workspace);
            if (cocr.UseClickOcr)
            {
                m_window.Close();
                new ClickOcr(m_workspace);
            }
        }
        else
        {
            PasteIntoScript(text, windowDescriptor);
        }
    }

    /// <summary>
    /// Paste into Script
    /// </summary>
    /// <param name="text"></param>
    /// <param name="windowDescriptor"></param>
    void PasteIntoScript(string text, string windowDescriptor)
    {
        // Only the text is escaped, while coordinates 0,0 and a single left click are fixed; for
        // example, text Save gives ClickOnText("Save",0,0,single,left).
        string script = "UseWindow(" + windowDescriptor + ")\n\t";
        script += "ClickOnText(\"";
        script += SyntaxTools.EscapeQuotes(text);
        script += "\",0,0,single,left)\n";
        m_workspace.ActiveDocument.InsertText(script, -1);
        m_window.Close();
    }
}
