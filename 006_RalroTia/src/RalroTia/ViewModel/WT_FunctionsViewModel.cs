/*
 * Builds the catalogue of script functions shown in the Functions tool pane, and keeps the
 * selection, the text filter and the displayed content in step for data binding. The constructor
 * creates one instance of each function class and exposes the same objects in two ways.
 * HierarchicalFunctions holds titled groups in a fixed order, and AllFunctions is one flat list
 * sorted by Title that also backs the filtered Functions list. Once the lists exist, every
 * function's paste event is routed to OnPaste, which inserts the text into the workspace's active
 * document. Setters announce their changes by property name so bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Microsoft.Win32;
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions;
using RalroTia.ViewModel.WT_Functions.Groups.Capture;
using RalroTia.ViewModel.WT_Functions.Groups.Compilation;
using RalroTia.ViewModel.WT_Functions.Groups.Database;
using RalroTia.ViewModel.WT_Functions.Groups.DateTime;
using RalroTia.ViewModel.WT_Functions.Groups.Excel;
using RalroTia.ViewModel.WT_Functions.Groups.File;
using RalroTia.ViewModel.WT_Functions.Groups.FloatingPointCalculation;
using RalroTia.ViewModel.WT_Functions.Groups.FTP;
using RalroTia.ViewModel.WT_Functions.Groups.LogFileAndClipboard;
using RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow;
using RalroTia.ViewModel.WT_Functions.Groups.ResponseTime;
using Groups = RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel
{
    /// <summary>
    /// Holds one instance per function class for the lifetime of the pane; the tree, the flat list
    /// and the filtered list all share these instances, so state kept on a function object is seen
    /// from every view.
    /// </summary>
    public class WT_FunctionsViewModel : ToolViewModel
    {
        /// <summary>
        /// Backing store for ContentFunction; within this class it is only assigned the selected
        /// function.
        /// </summary>
        private object _contentFunction;

        /// <summary>
        /// Starts null, so the first assignment of any non-null text passes the equality check and
        /// runs the filter.
        /// </summary>
        private string m_filter;

        /// <summary>
        /// Backing store for SelectedFunction; its setter writes ContentFunction at the same time.
        /// </summary>
        private WT_FunctionBase m_SelectedFunction;

        /// <summary>
        /// Workspace whose active document receives pasted text; read only by OnPaste.
        /// </summary>
        private Workspace _workspace;

        /// <summary>
        /// Master list, filled once in initialize and then sorted by Title. The filter always reads
        /// from this list and never from Functions, so narrowing and then widening the filter
        /// brings hidden entries back.
        /// </summary>
        public List<WT_FunctionBase> AllFunctions { get; } = new List<WT_FunctionBase>();

        /// <summary>
        /// List the flat view binds to. After initialize it is the same instance as AllFunctions,
        /// and each filter change replaces it with a new list, leaving AllFunctions untouched.
        /// Assigning it directly raises no notification.
        /// </summary>
        public List<WT_FunctionBase> Functions { get; set; }

        /// <summary>
        /// Groups in the order initialize builds them, each group's items in insertion order rather
        /// than sorted.
        /// </summary>
        public IList<WT_Group> HierarchicalFunctions { get; set; }

        public WT_FunctionBase SelectedFunction
        {
            get => m_SelectedFunction;
            set
            {
                // Assigning the selection also drives ContentFunction, so choosing an item updates
                // the shown content without a separate binding. Two notifications follow,
                // ContentFunction first and SelectedFunction second.
                m_SelectedFunction = value;
                ContentFunction = value;
                RaisePropertyChanged("SelectedFunction");
            }
        }

        /// <summary>
        /// Filter text; each real change rebuilds Functions from AllFunctions.
        /// </summary>
        public string Filter
        {
            get => m_filter;
            set
            {
                // Skips the refilter and the notification when the text is unchanged.
                if (m_filter != value)
                {
                    m_filter = value;
                    // Matches anywhere in Name, ignoring case under the current culture, so a
                    // filter of "time" keeps a function whose Name contains "Time" or "TIME".
                    // Where keeps the order of AllFunctions, so the results stay sorted by Title
                    // even though matching uses Name. SelectedFunction is left as it was, so it
                    // may no longer appear in the filtered list.
                    Functions = AllFunctions
                        .Where(x => x.Name.IndexOf(m_filter, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
                    // Functions has an auto-property setter that raises nothing, so the change is
                    // announced here.
                    RaisePropertyChanged("Functions");
                }
            }
        }

        /// <summary>
        /// Content bound for display of the chosen function; SelectedFunction keeps it equal to the
        /// selection.
        /// </summary>
        public object ContentFunction
        {
            get => _contentFunction;
            set
            {
                // Notifies on every assignment, even when the same object is assigned again.
                _contentFunction = value;
                RaisePropertyChanged("ContentFunction");
            }
        }

        /// <summary>
        /// Order matters: initialize must run before subscribeToPasteEvents, because the
        /// subscription loop iterates Functions, which stays null until initialize assigns it.
        /// </summary>
        public WT_FunctionsViewModel(Workspace workspace) : base("Functions")
        {
            _workspace = workspace;
            initialize();

            subscribeToPasteEvents();
        }

        /// <summary>
        /// Runs while Functions still refers to AllFunctions, so every function object gets the
        /// handler. Later filter changes do not affect these subscriptions, because the handlers
        /// sit on the function objects themselves.
        /// </summary>
        private void subscribeToPasteEvents()
        {
            foreach (var function in Functions)
            {
                // The handler is not removed anywhere in this class; the functions and this view
                // model are created together, so the subscriptions last as long as both.
                function.FunctionPasteEvent += OnPaste;
            }
        }

        /// <summary>
        /// Receives the text a function raises through FunctionPasteEvent.
        /// </summary>
        private void OnPaste(string content)
        {
            // Appends a CR LF line break after the pasted text; when no document is active, the
            // null-conditional call drops the paste silently. The -1 argument is passed to
            // InsertText unchanged.
            _workspace.ActiveDocument?.InsertText(content + "\r\n", -1);
        }

        /// <summary>
        /// Each group block below follows the same four steps. It creates the group with a
        /// localized title from Resources, adds one new instance per function, adds the group to
        /// HierarchicalFunctions, then appends the group's items to AllFunctions. Leaving out the
        /// last step would show a function in the tree but keep it out of the flat list, the filter
        /// results and the paste subscription.
        /// </summary>
        private void initialize()
        {
            // Only the group list is recreated here; AllFunctions is not cleared, so a second call
            // to initialize would duplicate every entry in the flat list.
            HierarchicalFunctions = new List<WT_Group>();
            // SystemVariables has no using directive, so its classes are reached through the
            // Groups alias.
            var g1 = new WT_Group() { Title = Resources.Functions_Group_SystemVariables };
            g1.Items.Add(new Groups.SystemVariables.WT_ActionTimeout());
            g1.Items.Add(new Groups.SystemVariables.WT_BitmapPrecision());
            g1.Items.Add(new Groups.SystemVariables.WT_CurrentLine());
            g1.Items.Add(new Groups.SystemVariables.WT_DbDateFormat());
            g1.Items.Add(new Groups.SystemVariables.WT_DecimalSeparator());
            g1.Items.Add(new Groups.SystemVariables.WT_ErrorCode());
            g1.Items.Add(new Groups.SystemVariables.WT_ErrorFunction());
            g1.Items.Add(new Groups.SystemVariables.WT_ErrorLine());
            g1.Items.Add(new Groups.SystemVariables.WT_ErrorMsg());
            g1.Items.Add(new Groups.SystemVariables.WT_ErrorScript());
            g1.Items.Add(new Groups.SystemVariables.WT_ExecTimeout());
            g1.Items.Add(new Groups.SystemVariables.WT_ExecuteDelay());
            g1.Items.Add(new Groups.SystemVariables.WT_FTPTimeout());
            g1.Items.Add(new Groups.SystemVariables.WT_HideIcon());
            g1.Items.Add(new Groups.SystemVariables.WT_HideTrayIcon());
            g1.Items.Add(new Groups.SystemVariables.WT_HTMLBrowser());
            g1.Items.Add(new Groups.SystemVariables.WT_HTMLPosRetry());
            g1.Items.Add(new Groups.SystemVariables.WT_IgnoreErrors());
            g1.Items.Add(new Groups.SystemVariables.WT_IgnoreHTMLCase());
            g1.Items.Add(new Groups.SystemVariables.WT_LastErrorLine());
            g1.Items.Add(new Groups.SystemVariables.WT_LastErrorLineString());
            g1.Items.Add(new Groups.SystemVariables.WT_PageSynchroLevel());
            g1.Items.Add(new Groups.SystemVariables.WT_PauseTimeout());
            g1.Items.Add(new Groups.SystemVariables.WT_Precision());
            g1.Items.Add(new Groups.SystemVariables.WT_ScriptAfterTimeout());
            g1.Items.Add(new Groups.SystemVariables.WT_SendKeysDelay());
            g1.Items.Add(new Groups.SystemVariables.WT_UseExact());
            g1.Items.Add(new Groups.SystemVariables.WT_UsePageExact());
            HierarchicalFunctions.Add(g1);
            // AddRange copies the item references present at this moment; items added to the group
            // later would not reach AllFunctions.
            AllFunctions.AddRange(g1.Items);

            // Order within a group affects only the tree, since the flat list is sorted once every
            // group has been added.
            var g2 = new WT_Group() { Title = Resources.Functions_Group_Capture };
            g2.Items.Add(new WT_Capture());
            g2.Items.Add(new WT_CaptureArea());
            g2.Items.Add(new WT_CaptureAreaOCR());
            g2.Items.Add(new WT_CaptureBitmap());
            g2.Items.Add(new WT_CaptureHTML());
            g2.Items.Add(new WT_CaptureOCR());
            g2.Items.Add(new WT_CaptureTableHTML());
            g2.Items.Add(new WT_CheckedHTML());
            g2.Items.Add(new WT_ClickOnBitmap());
            g2.Items.Add(new WT_ClickOnText());
            g2.Items.Add(new WT_ClickOnTextOCR());
            g2.Items.Add(new Groups.Capture.WT_CopyLink());
            g2.Items.Add(new WT_ExtractLink());
            g2.Items.Add(new WT_HardCopy());
            g2.Items.Add(new WT_UseOCREngine());
            HierarchicalFunctions.Add(g2);
            AllFunctions.AddRange(g2.Items);

            var g3 = new WT_Group() { Title = Resources.Functions_Group_Compilation };
            g3.Items.Add(new Groups.Compilation.WT_Dim());
            g3.Items.Add(new Groups.Compilation.WT_Include());
            g3.Items.Add(new Groups.Compilation.WT_Rem());
            HierarchicalFunctions.Add(g3);
            AllFunctions.AddRange(g3.Items);

            var g4 = new WT_Group() { Title = Resources.Functions_Group_Database };
            g4.Items.Add(new WT_DbBof());
            g4.Items.Add(new WT_DbClose());
            g4.Items.Add(new WT_DbConnect());
            g4.Items.Add(new WT_DbDisconnect());
            g4.Items.Add(new WT_DbEof());
            g4.Items.Add(new WT_DbExecute());
            g4.Items.Add(new WT_DbGetFieldNumeric());
            g4.Items.Add(new WT_DbGetFieldString());
            g4.Items.Add(new WT_DbMove());
            g4.Items.Add(new WT_DbMoveFirst());
            g4.Items.Add(new WT_DbMoveLast());
            g4.Items.Add(new WT_DbMoveNext());
            g4.Items.Add(new WT_DbMovePrev());
            g4.Items.Add(new WT_DbRecordCount());
            g4.Items.Add(new WT_DbSelect());
            HierarchicalFunctions.Add(g4);
            AllFunctions.AddRange(g4.Items);

            var g5 = new WT_Group() { Title = Resources.Functions_Group_DateTime };
            g5.Items.Add(new WT_Date());
            g5.Items.Add(new WT_DateBetween());
            g5.Items.Add(new WT_DateToDate());
            g5.Items.Add(new WT_Day());
            g5.Items.Add(new WT_Hour());
            g5.Items.Add(new WT_Hundreds());
            g5.Items.Add(new WT_Min());
            g5.Items.Add(new WT_Month());
            g5.Items.Add(new WT_Sec());
            g5.Items.Add(new WT_Time());
            g5.Items.Add(new WT_WeekDay());
            g5.Items.Add(new WT_Year());
            HierarchicalFunctions.Add(g5);
            AllFunctions.AddRange(g5.Items);

            var g6 = new WT_Group() { Title = Resources.Functions_Group_Excel };
            g6.Items.Add(new WT_CloseExcelCom());
            g6.Items.Add(new WT_CreateExcelFile());
            g6.Items.Add(new WT_ExecExcelMacro());
            g6.Items.Add(new WT_ReadExcel());
            g6.Items.Add(new WT_WriteExcel());
            HierarchicalFunctions.Add(g6);
            AllFunctions.AddRange(g6.Items);

            var g7 = new WT_Group() { Title = Resources.Functions_Group_File };
            g7.Items.Add(new WT_Create());
            g7.Items.Add(new WT_CreateUnicodeFile());
            g7.Items.Add(new WT_Eof());
            g7.Items.Add(new WT_FileAttr());
            g7.Items.Add(new WT_FileCopy());
            g7.Items.Add(new WT_FileDate());
            g7.Items.Add(new WT_FileSize());
            g7.Items.Add(new WT_FileTime());
            g7.Items.Add(new WT_FileVersion());
            g7.Items.Add(new WT_GetReadPos());
            g7.Items.Add(new WT_Name());
            g7.Items.Add(new WT_Read());
            g7.Items.Add(new WT_SetAttr());
            g7.Items.Add(new WT_SetReadPos());
            g7.Items.Add(new WT_Write());
            HierarchicalFunctions.Add(g7);
            AllFunctions.AddRange(g7.Items);

            var g8 = new WT_Group() { Title = Resources.Functions_Group_FloatingPointCalculation };
            g8.Items.Add(new WT_Add());
            g8.Items.Add(new WT_Divide());
            g8.Items.Add(new WT_Multiply());
            g8.Items.Add(new WT_Substract());
            HierarchicalFunctions.Add(g8);
            AllFunctions.AddRange(g8.Items);

            var g9 = new WT_Group() { Title = Resources.Functions_Group_Ftp };
            g9.Items.Add(new WT_FTPChDir());
            g9.Items.Add(new WT_FTPConnect());
            g9.Items.Add(new WT_FTPCurrentDir());
            g9.Items.Add(new WT_FTPDisconnect());
            g9.Items.Add(new WT_FTPExistDir());
            g9.Items.Add(new WT_FTPExistFile());
            g9.Items.Add(new WT_FTPGetFile());
            g9.Items.Add(new WT_FTPKill());
            g9.Items.Add(new WT_FTPMkDir());
            g9.Items.Add(new WT_FTPName());
            g9.Items.Add(new WT_FTPPutFile());
            g9.Items.Add(new WT_FTPRmDir());
            HierarchicalFunctions.Add(g9);
            AllFunctions.AddRange(g9.Items);

            var g10 = new WT_Group() { Title = Resources.Functions_Group_LogFileAndClipboard };
            g10.Items.Add(new WT_Comment());
            g10.Items.Add(new WT_GetClipboard());
            g10.Items.Add(new WT_LogFile());
            g10.Items.Add(new WT_SetClipboard());
            g10.Items.Add(new WT_StopLog());
            HierarchicalFunctions.Add(g10);
            AllFunctions.AddRange(g10.Items);

            var g11 = new WT_Group() { Title = Resources.Functions_Group_ProgramFlow };
            g11.Items.Add(new WT_Command());
            g11.Items.Add(new WT_End());
            g11.Items.Add(new WT_ExitFunction());
            g11.Items.Add(new WT_ExitSub());
            g11.Items.Add(new WT_Function());
            g11.Items.Add(new WT_GoTo());
            g11.Items.Add(new WT_IfThenEsle());
            g11.Items.Add(new WT_Repeat());
            g11.Items.Add(new WT_Run());
            g11.Items.Add(new WT_SelectCase());
            g11.Items.Add(new WT_Stop());
            g11.Items.Add(new WT_Sub());
            g11.Items.Add(new WT_While());
            HierarchicalFunctions.Add(g11);
            AllFunctions.AddRange(g11.Items);

            var g12 = new WT_Group() { Title = Resources.Functions_Group_ResponseTime };
            g12.Items.Add(new WT_ResetTimer());
            g12.Items.Add(new WT_StartTimer());
            g12.Items.Add(new WT_StopTimer());
            g12.Items.Add(new WT_Timer());
            HierarchicalFunctions.Add(g12);
            AllFunctions.AddRange(g12.Items);

            // StringManagement, System, UIAutomation, UserDialog, Wait, Web, WindowsManagement and
            // Xml have no using directives either, so their classes are written through the Groups
            // alias.
            var g13 = new WT_Group() { Title = Resources.Functions_Group_StringManagement };
            g13.Items.Add(new Groups.StringManagement.WT_Asc());
            g13.Items.Add(new Groups.StringManagement.WT_Chr());
            g13.Items.Add(new Groups.StringManagement.WT_Encrypt());
            g13.Items.Add(new Groups.StringManagement.WT_ExtractBetween());
            g13.Items.Add(new Groups.StringManagement.WT_InStr());
            g13.Items.Add(new Groups.StringManagement.WT_InStrRev());
            g13.Items.Add(new Groups.StringManagement.WT_LCase());
            g13.Items.Add(new Groups.StringManagement.WT_Left());
            g13.Items.Add(new Groups.StringManagement.WT_Len());
            g13.Items.Add(new Groups.StringManagement.WT_LTrim());
            g13.Items.Add(new Groups.StringManagement.WT_Mid());
            g13.Items.Add(new Groups.StringManagement.WT_Replace());
            g13.Items.Add(new Groups.StringManagement.WT_Right());
            g13.Items.Add(new Groups.StringManagement.WT_RTrim());
            g13.Items.Add(new Groups.StringManagement.WT_SplitIntoArray());
            g13.Items.Add(new Groups.StringManagement.WT_Str());
            g13.Items.Add(new Groups.StringManagement.WT_Trim());
            g13.Items.Add(new Groups.StringManagement.WT_UCase());
            g13.Items.Add(new Groups.StringManagement.WT_Val());
            HierarchicalFunctions.Add(g13);
            AllFunctions.AddRange(g13.Items);

            // Writing Groups.System keeps this namespace apart from the top-level System
            // namespace; a bare System.WT_Allocate would be looked up under the framework's System
            // namespace.
            var g14 = new WT_Group() { Title = Resources.Functions_Group_System };
            g14.Items.Add(new Groups.System.WT_Allocate());
            g14.Items.Add(new Groups.System.WT_Beep());
            g14.Items.Add(new Groups.System.WT_CapsLock());
            g14.Items.Add(new Groups.System.WT_ChDir());
            g14.Items.Add(new Groups.System.WT_CurDir());
            g14.Items.Add(new Groups.System.WT_DeleteRegKey());
            g14.Items.Add(new Groups.System.WT_DeleteRegValue());
            g14.Items.Add(new Groups.System.WT_DelTree());
            g14.Items.Add(new Groups.System.WT_Dir());
            g14.Items.Add(new Groups.System.WT_DirTree());
            g14.Items.Add(new Groups.System.WT_DiskFree());
            g14.Items.Add(new Groups.System.WT_Envir());
            g14.Items.Add(new Groups.System.WT_Exist());
            g14.Items.Add(new Groups.System.WT_ExistDir());
            g14.Items.Add(new Groups.System.WT_External());
            g14.Items.Add(new Groups.System.WT_ExternalString());
            g14.Items.Add(new Groups.System.WT_GetCpuLoad());
            g14.Items.Add(new Groups.System.WT_GetMemUsage());
            g14.Items.Add(new Groups.System.WT_GetProcessCpuLoad());
            g14.Items.Add(new Groups.System.WT_GetProcessList());
            g14.Items.Add(new Groups.System.WT_GetWindowChildrenList());
            g14.Items.Add(new Groups.System.WT_GetWindowsList());
            g14.Items.Add(new Groups.System.WT_IsRunning());
            g14.Items.Add(new Groups.System.WT_IsServiceStarted());
            g14.Items.Add(new Groups.System.WT_Kill());
            g14.Items.Add(new Groups.System.WT_KillApp());
            g14.Items.Add(new Groups.System.WT_KillAppChildren());
            g14.Items.Add(new Groups.System.WT_KillProcess());
            g14.Items.Add(new Groups.System.WT_LockKbd());
            g14.Items.Add(new Groups.System.WT_LockMouse());
            g14.Items.Add(new Groups.System.WT_MkDir());
            g14.Items.Add(new Groups.System.WT_NumLock());
            g14.Items.Add(new Groups.System.WT_OsVersion());
            g14.Items.Add(new Groups.System.WT_PeekInteger());
            g14.Items.Add(new Groups.System.WT_PeekString());
            g14.Items.Add(new Groups.System.WT_PokeInteger());
            g14.Items.Add(new Groups.System.WT_PokeString());
            g14.Items.Add(new Groups.System.WT_Random());
            g14.Items.Add(new Groups.System.WT_ReadIni());
            g14.Items.Add(new Groups.System.WT_ReadReg());
            g14.Items.Add(new Groups.System.WT_Reboot());
            g14.Items.Add(new Groups.System.WT_RmDir());
            g14.Items.Add(new Groups.System.WT_SendEmail());
            g14.Items.Add(new Groups.System.WT_Shell());
            g14.Items.Add(new Groups.System.WT_ShellWait());
            g14.Items.Add(new Groups.System.WT_StartService());
            g14.Items.Add(new Groups.System.WT_StopService());
            g14.Items.Add(new Groups.System.WT_UnlockKbd());
            g14.Items.Add(new Groups.System.WT_UnlockMouse());
            g14.Items.Add(new Groups.System.WT_WinDir());
            g14.Items.Add(new Groups.System.WT_WriteIni());
            g14.Items.Add(new Groups.System.WT_WriteReg());
            HierarchicalFunctions.Add(g14);
            AllFunctions.AddRange(g14.Items);

            var g15 = new WT_Group() { Title = Resources.Functions_Group_UIAutomation };
            g15.Items.Add(new Groups.UIAutomation.WT_ClickUIA());
            g15.Items.Add(new Groups.UIAutomation.WT_GetUIAProperty());
            g15.Items.Add(new Groups.UIAutomation.WT_SelectUIAItem());
            g15.Items.Add(new Groups.UIAutomation.WT_WriteUIA());
            g15.Items.Add(new Groups.UIAutomation.WT_WriteUIAEncrypted());
            HierarchicalFunctions.Add(g15);
            AllFunctions.AddRange(g15.Items);

            var g16 = new WT_Group() { Title = Resources.Functions_Group_UserDialog };
            g16.Items.Add(new Groups.UserDialog.WT_BeginDialog());
            g16.Items.Add(new Groups.UserDialog.WT_CallDialog());
            g16.Items.Add(new Groups.UserDialog.WT_InputBox());
            g16.Items.Add(new Groups.UserDialog.WT_InputBoxSecret());
            g16.Items.Add(new Groups.UserDialog.WT_MsgBox());
            g16.Items.Add(new Groups.UserDialog.WT_MsgFrame());
            g16.Items.Add(new Groups.UserDialog.WT_MsgFrameTitle());
            g16.Items.Add(new Groups.UserDialog.WT_RemoveFrame());
            g16.Items.Add(new Groups.UserDialog.WT_SelectDir());
            g16.Items.Add(new Groups.UserDialog.WT_SelectFile());
            g16.Items.Add(new Groups.UserDialog.WT_SelectMultipleFile());
            HierarchicalFunctions.Add(g16);
            AllFunctions.AddRange(g16.Items);

            var g17 = new WT_Group() { Title = Resources.Functions_Group_Wait };
            g17.Items.Add(new Groups.Wait.WT_Disable());
            g17.Items.Add(new Groups.Wait.WT_Enable());
            g17.Items.Add(new Groups.Wait.WT_OnAction());
            g17.Items.Add(new Groups.Wait.WT_OnActionError());
            g17.Items.Add(new Groups.Wait.WT_Pause());
            g17.Items.Add(new Groups.Wait.WT_Sleep());
            HierarchicalFunctions.Add(g17);
            AllFunctions.AddRange(g17.Items);

            var g18 = new WT_Group() { Title = Resources.Functions_Group_Web };
            g18.Items.Add(new Groups.Web.WT_ClickHTMLElement());
            g18.Items.Add(new Groups.Web.WT_CloseBrowser());
            g18.Items.Add(new Groups.Web.WT_CurrentPage());
            g18.Items.Add(new Groups.Web.WT_EnabledHTMLElement());
            g18.Items.Add(new Groups.Web.WT_EnumHTMLAttributeValues());
            g18.Items.Add(new Groups.Web.WT_EnumHTMLElements());
            g18.Items.Add(new Groups.Web.WT_ExistHTMLElement());
            g18.Items.Add(new Groups.Web.WT_GetFrameSource());
            g18.Items.Add(new Groups.Web.WT_GetHTMLAncestor());
            g18.Items.Add(new Groups.Web.WT_GetHTMLAttribute());
            g18.Items.Add(new Groups.Web.WT_GetHTMLEditText());
            g18.Items.Add(new Groups.Web.WT_GetPageSource());
            g18.Items.Add(new Groups.Web.WT_ListHTMLItem());
            g18.Items.Add(new Groups.Web.WT_Navigate());
            g18.Items.Add(new Groups.Web.WT_OverHTMLElement());
            g18.Items.Add(new Groups.Web.WT_PreviousPage());
            g18.Items.Add(new Groups.Web.WT_SavePictureAs());
            g18.Items.Add(new Groups.Web.WT_SaveTargetAs());
            g18.Items.Add(new Groups.Web.WT_SelectedHTMLItem());
            g18.Items.Add(new Groups.Web.WT_SelectHTMLItem());
            g18.Items.Add(new Groups.Web.WT_StartBrowser());
            g18.Items.Add(new Groups.Web.WT_UsePage());
            g18.Items.Add(new Groups.Web.WT_WriteHTML());
            g18.Items.Add(new Groups.Web.WT_WriteHTMLEncrypted());
            HierarchicalFunctions.Add(g18);
            AllFunctions.AddRange(g18.Items);

            var g19 = new WT_Group() { Title = Resources.Functions_Group_WindowsManagement };
            g19.Items.Add(new Groups.WindowsManagement.WT_CheckedW());
            g19.Items.Add(new Groups.WindowsManagement.WT_ChooseItem());
            g19.Items.Add(new Groups.WindowsManagement.WT_ChooseMenu());
            g19.Items.Add(new Groups.WindowsManagement.WT_Click());
            g19.Items.Add(new Groups.WindowsManagement.WT_ClickMouse());
            g19.Items.Add(new Groups.WindowsManagement.WT_ClickScrollBar());
            g19.Items.Add(new Groups.WindowsManagement.WT_ClickSpin());
            g19.Items.Add(new Groups.WindowsManagement.WT_CloseWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_CloseWindowRegEx());
            g19.Items.Add(new Groups.WindowsManagement.WT_CursorX());
            g19.Items.Add(new Groups.WindowsManagement.WT_CursorY());
            g19.Items.Add(new Groups.WindowsManagement.WT_EnabledW());
            g19.Items.Add(new Groups.WindowsManagement.WT_ExistW());
            g19.Items.Add(new Groups.WindowsManagement.WT_Focus());
            g19.Items.Add(new Groups.WindowsManagement.WT_GetFocusWindowHandle());
            g19.Items.Add(new Groups.WindowsManagement.WT_GetTopWindowHandle());
            g19.Items.Add(new Groups.WindowsManagement.WT_GetWindowHandle());
            g19.Items.Add(new Groups.WindowsManagement.WT_GetWindowName());
            g19.Items.Add(new Groups.WindowsManagement.WT_ListItem());
            g19.Items.Add(new Groups.WindowsManagement.WT_MaximizeWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_MinimizeWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_MouseShape());
            g19.Items.Add(new Groups.WindowsManagement.WT_MouseX());
            g19.Items.Add(new Groups.WindowsManagement.WT_MouseY());
            g19.Items.Add(new Groups.WindowsManagement.WT_MoveMouse());
            g19.Items.Add(new Groups.WindowsManagement.WT_MoveWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_RestoreWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_SelectedItem());
            g19.Items.Add(new Groups.WindowsManagement.WT_SendKeys());
            g19.Items.Add(new Groups.WindowsManagement.WT_SendKeysEncrypted());
            g19.Items.Add(new Groups.WindowsManagement.WT_SizeWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_Top());
            g19.Items.Add(new Groups.WindowsManagement.WT_TopInstance());
            g19.Items.Add(new Groups.WindowsManagement.WT_UseWindow());
            g19.Items.Add(new Groups.WindowsManagement.WT_UseWindowHandle());
            g19.Items.Add(new Groups.WindowsManagement.WT_UseWindowRegEx());
            g19.Items.Add(new Groups.WindowsManagement.WT_WinScrollBar());
            g19.Items.Add(new Groups.WindowsManagement.WT_WriteCombo());
            g19.Items.Add(new Groups.WindowsManagement.WT_WriteEdit());
            g19.Items.Add(new Groups.WindowsManagement.WT_WriteEditEncrypted());
            HierarchicalFunctions.Add(g19);
            AllFunctions.AddRange(g19.Items);
            
            // Last group; a new group belongs before the sort below so that it is included in the
            // sorted flat list and can be the initial selection.
            var g20 = new WT_Group() { Title = Resources.Functions_Group_Xml };
            g20.Items.Add(new Groups.Xml.WT_AppendXMLNode());
            g20.Items.Add(new Groups.Xml.WT_EnumXMLAttributes());
            g20.Items.Add(new Groups.Xml.WT_EnumXMLChildren());
            g20.Items.Add(new Groups.Xml.WT_GetXMLAttribute());
            g20.Items.Add(new Groups.Xml.WT_SetXMLAttribute());
            HierarchicalFunctions.Add(g20);
            AllFunctions.AddRange(g20.Items);

            // Sorts only the flat list, in place, by Title with culture-sensitive string
            // comparison; group items keep their insertion order. List.Sort is not stable, so
            // functions with equal titles can come out in either order.
            AllFunctions.Sort((x, y) => x.Title.CompareTo(y.Title));
            // Shares the instance instead of copying it; until the first filter change, Functions
            // and AllFunctions are the same list.
            Functions = AllFunctions;
            // Selects the first function in Title order, and the setter also sets ContentFunction.
            // The list cannot be empty here, since each group above adds items.
            SelectedFunction = Functions[0];
            ContentFunction = SelectedFunction;
        }
    }
}
