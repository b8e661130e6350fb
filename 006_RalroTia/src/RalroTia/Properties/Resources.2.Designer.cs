namespace RalroTia.Properties {
    public partial class Resources {
        
        public static string Functions_Goto_Description {
            get {
                return ResourceManager.GetString("Functions_Goto_Description", resourceCulture);
            }
        }
        
        public static string Functions_Group_All {
            get {
                return ResourceManager.GetString("Functions_Group_All", resourceCulture);
            }
        }
        
        public static string Functions_Group_Capture {
            get {
                return ResourceManager.GetString("Functions_Group_Capture", resourceCulture);
            }
        }
        
        public static string Functions_Group_Compilation {
            get {
                return ResourceManager.GetString("Functions_Group_Compilation", resourceCulture);
            }
        }
        
        public static string Functions_Group_Database {
            get {
                return ResourceManager.GetString("Functions_Group_Database", resourceCulture);
            }
        }
        
        public static string Functions_Group_DateTime {
            get {
                return ResourceManager.GetString("Functions_Group_DateTime", resourceCulture);
            }
        }
        
        public static string Functions_Group_Excel {
            get {
                return ResourceManager.GetString("Functions_Group_Excel", resourceCulture);
            }
        }
        
        public static string Functions_Group_File {
            get {
                return ResourceManager.GetString("Functions_Group_File", resourceCulture);
            }
        }
        
        public static string Functions_Group_FloatingPointCalculation {
            get {
                return ResourceManager.GetString("Functions_Group_FloatingPointCalculation", resourceCulture);
            }
        }
        
        public static string Functions_Group_Ftp {
            get {
                return ResourceManager.GetString("Functions_Group_Ftp", resourceCulture);
            }
        }
        
        public static string Functions_Group_LogFileAndClipboard {
            get {
                return ResourceManager.GetString("Functions_Group_LogFileAndClipboard", resourceCulture);
            }
        }
        
        public static string Functions_Group_ProgramFlow {
            get {
                return ResourceManager.GetString("Functions_Group_ProgramFlow", resourceCulture);
            }
        }
        
        public static string Functions_Group_ResponseTime {
            get {
                return ResourceManager.GetString("Functions_Group_ResponseTime", resourceCulture);
            }
        }
        
        public static string Functions_Group_StringManagement {
            get {
                return ResourceManager.GetString("Functions_Group_StringManagement", resourceCulture);
            }
        }
        
        public static string Functions_Group_System {
            get {
                return ResourceManager.GetString("Functions_Group_System", resourceCulture);
            }
        }
        
        public static string Functions_Group_SystemVariables {
            get {
                return ResourceManager.GetString("Functions_Group_SystemVariables", resourceCulture);
            }
        }
        
        public static string Functions_Group_UIAutomation {
            get {
                return ResourceManager.GetString("Functions_Group_UIAutomation", resourceCulture);
            }
        }
        
        public static string Functions_Group_UserDialog {
            get {
                return ResourceManager.GetString("Functions_Group_UserDialog", resourceCulture);
            }
        }
        
        public static string Functions_Group_Wait {
            get {
                return ResourceManager.GetString("Functions_Group_Wait", resourceCulture);
            }
        }
        
        public static string Functions_Group_Web {
            get {
                return ResourceManager.GetString("Functions_Group_Web", resourceCulture);
            }
        }
        
        public static string Functions_Group_WindowsManagement {
            get {
                return ResourceManager.GetString("Functions_Group_WindowsManagement", resourceCulture);
            }
        }
        
        public static string Functions_Group_Xml {
            get {
                return ResourceManager.GetString("Functions_Group_Xml", resourceCulture);
            }
        }
        
        public static string Functions_HardCopy_Description {
            get {
                return ResourceManager.GetString("Functions_HardCopy_Description", resourceCulture);
            }
        }
        
        public static string Functions_HideIcon_Description {
            get {
                return ResourceManager.GetString("Functions_HideIcon_Description", resourceCulture);
            }
        }
        
        public static string Functions_HideTrayIcon_Description {
            get {
                return ResourceManager.GetString("Functions_HideTrayIcon_Description", resourceCulture);
            }
        }
        
        public static string Functions_Hour_Description {
            get {
                return ResourceManager.GetString("Functions_Hour_Description", resourceCulture);
            }
        }
        
        public static string Functions_HTMLBrowser_Description {
            get {
                return ResourceManager.GetString("Functions_HTMLBrowser_Description", resourceCulture);
            }
        }
        
        public static string Functions_HTMLPosRetry_Description {
            get {
                return ResourceManager.GetString("Functions_HTMLPosRetry_Description", resourceCulture);
            }
        }
        
        public static string Functions_Hundreds_Description {
            get {
                return ResourceManager.GetString("Functions_Hundreds_Description", resourceCulture);
            }
        }
        
        public static string Functions_IfThenElse_Description {
            get {
                return ResourceManager.GetString("Functions_IfThenElse_Description", resourceCulture);
            }
        }
        
        public static string Functions_IgnoreErrors_Description {
            get {
                return ResourceManager.GetString("Functions_IgnoreErrors_Description", resourceCulture);
            }
        }
        
        public static string Functions_IgnoreHTMLCase_Description {
            get {
                return ResourceManager.GetString("Functions_IgnoreHTMLCase_Description", resourceCulture);
            }
        }
        
        public static string Functions_Include_Description {
            get {
                return ResourceManager.GetString("Functions_Include_Description", resourceCulture);
            }
        }
        
        public static string Functions_InputBox_Description {
            get {
                return ResourceManager.GetString("Functions_InputBox_Description", resourceCulture);
            }
        }
        
        public static string Functions_InputBoxSecret_Description {
            get {
                return ResourceManager.GetString("Functions_InputBoxSecret_Description", resourceCulture);
            }
        }
        
        public static string Functions_InStr_Description {
            get {
                return ResourceManager.GetString("Functions_InStr_Description", resourceCulture);
            }
        }
        
        public static string Functions_InStrRev_Description {
            get {
                return ResourceManager.GetString("Functions_InStrRev_Description", resourceCulture);
            }
        }
        
        public static string Functions_IsRunning_Description {
            get {
                return ResourceManager.GetString("Functions_IsRunning_Description", resourceCulture);
            }
        }
        
        public static string Functions_IsServiceStarted_Description {
            get {
                return ResourceManager.GetString("Functions_IsServiceStarted_Description", resourceCulture);
            }
        }
        
        public static string Functions_Kill_Description {
            get {
                return ResourceManager.GetString("Functions_Kill_Description", resourceCulture);
            }
        }
        
        public static string Functions_KillApp_Description {
            get {
                return ResourceManager.GetString("Functions_KillApp_Description", resourceCulture);
            }
        }
        
        public static string Functions_KillAppChildren_Description {
            get {
                return ResourceManager.GetString("Functions_KillAppChildren_Description", resourceCulture);
            }
        }
        
        public static string Functions_KillProcess_Description {
            get {
                return ResourceManager.GetString("Functions_KillProcess_Description", resourceCulture);
            }
        }
        
        public static string Functions_LastErrorLine_Description {
            get {
                return ResourceManager.GetString("Functions_LastErrorLine_Description", resourceCulture);
            }
        }
        
        public static string Functions_LastErrorLineString_Description {
            get {
                return ResourceManager.GetString("Functions_LastErrorLineString_Description", resourceCulture);
            }
        }
        
        public static string Functions_LCase_Description {
            get {
                return ResourceManager.GetString("Functions_LCase_Description", resourceCulture);
            }
        }
        
        public static string Functions_Left_Description {
            get {
                return ResourceManager.GetString("Functions_Left_Description", resourceCulture);
            }
        }
        
        public static string Functions_Len_Description {
            get {
                return ResourceManager.GetString("Functions_Len_Description", resourceCulture);
            }
        }
        
        public static string Functions_ListHTMLItem_Description {
            get {
                return ResourceManager.GetString("Functions_ListHTMLItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_ListItem_Description {
            get {
                return ResourceManager.GetString("Functions_ListItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_LockKbd_Description {
            get {
                return ResourceManager.GetString("Functions_LockKbd_Description", resourceCulture);
            }
        }
        
        public static string Functions_LockMouse_Description {
            get {
                return ResourceManager.GetString("Functions_LockMouse_Description", resourceCulture);
            }
        }
        
        public static string Functions_LogFile_Description {
            get {
                return ResourceManager.GetString("Functions_LogFile_Description", resourceCulture);
            }
        }
        
        public static string Functions_LTrim_Description {
            get {
                return ResourceManager.GetString("Functions_LTrim_Description", resourceCulture);
            }
        }
        
        public static string Functions_MaximizeWindow_Description {
            get {
                return ResourceManager.GetString("Functions_MaximizeWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_Mid_Description {
            get {
                return ResourceManager.GetString("Functions_Mid_Description", resourceCulture);
            }
        }
        
        public static string Functions_Min_Description {
            get {
                return ResourceManager.GetString("Functions_Min_Description", resourceCulture);
            }
        }
        
        public static string Functions_MinimizeWindow_Description {
            get {
                return ResourceManager.GetString("Functions_MinimizeWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_MkDir_Description {
            get {
                return ResourceManager.GetString("Functions_MkDir_Description", resourceCulture);
            }
        }
        
        public static string Functions_Month_Description {
            get {
                return ResourceManager.GetString("Functions_Month_Description", resourceCulture);
            }
        }
        
        public static string Functions_MouseShape_Description {
            get {
                return ResourceManager.GetString("Functions_MouseShape_Description", resourceCulture);
            }
        }
        
        public static string Functions_MouseX_Description {
            get {
                return ResourceManager.GetString("Functions_MouseX_Description", resourceCulture);
            }
        }
        
        public static string Functions_MouseY_Description {
            get {
                return ResourceManager.GetString("Functions_MouseY_Description", resourceCulture);
            }
        }
        
        public static string Functions_MoveMouse_Description {
            get {
                return ResourceManager.GetString("Functions_MoveMouse_Description", resourceCulture);
            }
        }
        
        public static string Functions_MoveWindow_Description {
            get {
                return ResourceManager.GetString("Functions_MoveWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_MsgBox_Description {
            get {
                return ResourceManager.GetString("Functions_MsgBox_Description", resourceCulture);
            }
        }
        
        public static string Functions_MsgFrame_Description {
            get {
                return ResourceManager.GetString("Functions_MsgFrame_Description", resourceCulture);
            }
        }
        
        public static string Functions_Multiply_Description {
            get {
                return ResourceManager.GetString("Functions_Multiply_Description", resourceCulture);
            }
        }
        
        public static string Functions_Name_Description {
            get {
                return ResourceManager.GetString("Functions_Name_Description", resourceCulture);
            }
        }
        
        public static string Functions_Navigate_Description {
            get {
                return ResourceManager.GetString("Functions_Navigate_Description", resourceCulture);
            }
        }
        
        public static string Functions_NumLock_Description {
            get {
                return ResourceManager.GetString("Functions_NumLock_Description", resourceCulture);
            }
        }
        
        public static string Functions_OnAction_Description {
            get {
                return ResourceManager.GetString("Functions_OnAction_Description", resourceCulture);
            }
        }
        
        public static string Functions_OnActionError_Description {
            get {
                return ResourceManager.GetString("Functions_OnActionError_Description", resourceCulture);
            }
        }
        
        public static string Functions_OsVersion_Description {
            get {
                return ResourceManager.GetString("Functions_OsVersion_Description", resourceCulture);
            }
        }
        
        public static string Functions_OverHTMLElement_Description {
            get {
                return ResourceManager.GetString("Functions_OverHTMLElement_Description", resourceCulture);
            }
        }
        
        public static string Functions_PageSynchroLevel_Description {
            get {
                return ResourceManager.GetString("Functions_PageSynchroLevel_Description", resourceCulture);
            }
        }
        
        public static string Functions_Pause_Description {
            get {
                return ResourceManager.GetString("Functions_Pause_Description", resourceCulture);
            }
        }
        
        public static string Functions_PauseTimeout_Description {
            get {
                return ResourceManager.GetString("Functions_PauseTimeout_Description", resourceCulture);
            }
        }
        
        public static string Functions_PeekInteger_Description {
            get {
                return ResourceManager.GetString("Functions_PeekInteger_Description", resourceCulture);
            }
        }
        
        public static string Functions_PeekString_Description {
            get {
                return ResourceManager.GetString("Functions_PeekString_Description", resourceCulture);
            }
        }
        
        public static string Functions_PokeInteger_Description {
            get {
                return ResourceManager.GetString("Functions_PokeInteger_Description", resourceCulture);
            }
        }
        
        public static string Functions_PokeString_Description {
            get {
                return ResourceManager.GetString("Functions_PokeString_Description", resourceCulture);
            }
        }
        
        public static string Functions_Precision_Description {
            get {
                return ResourceManager.GetString("Functions_Precision_Description", resourceCulture);
            }
        }
        
        public static string Functions_PreviousPage_Description {
            get {
                return ResourceManager.GetString("Functions_PreviousPage_Description", resourceCulture);
            }
        }
        
        public static string Functions_Random_Description {
            get {
                return ResourceManager.GetString("Functions_Random_Description", resourceCulture);
            }
        }
        
        public static string Functions_Read_Description {
            get {
                return ResourceManager.GetString("Functions_Read_Description", resourceCulture);
            }
        }
        
        public static string Functions_ReadExcel_Description {
            get {
                return ResourceManager.GetString("Functions_ReadExcel_Description", resourceCulture);
            }
        }
        
        public static string Functions_ReadIni_Description {
            get {
                return ResourceManager.GetString("Functions_ReadIni_Description", resourceCulture);
            }
        }
        
        public static string Functions_ReadReg_Description {
            get {
                return ResourceManager.GetString("Functions_ReadReg_Description", resourceCulture);
            }
        }
        
        public static string Functions_Reboot_Description {
            get {
                return ResourceManager.GetString("Functions_Reboot_Description", resourceCulture);
            }
        }
        
        public static string Functions_Rem_Description {
            get {
                return ResourceManager.GetString("Functions_Rem_Description", resourceCulture);
            }
        }
        
        public static string Functions_RemoveFrame_Description {
            get {
                return ResourceManager.GetString("Functions_RemoveFrame_Description", resourceCulture);
            }
        }
        
        public static string Functions_Repeat_Description {
            get {
                return ResourceManager.GetString("Functions_Repeat_Description", resourceCulture);
            }
        }
        
        public static string Functions_Replace_Description {
            get {
                return ResourceManager.GetString("Functions_Replace_Description", resourceCulture);
            }
        }
        
        public static string Functions_ResetTimer_Description {
            get {
                return ResourceManager.GetString("Functions_ResetTimer_Description", resourceCulture);
            }
        }
        
        public static string Functions_RestoreWindow_Description {
            get {
                return ResourceManager.GetString("Functions_RestoreWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_Right_Description {
            get {
                return ResourceManager.GetString("Functions_Right_Description", resourceCulture);
            }
        }
        
        public static string Functions_RmDir_Description {
            get {
                return ResourceManager.GetString("Functions_RmDir_Description", resourceCulture);
            }
        }
        
        public static string Functions_RTrim_Description {
            get {
                return ResourceManager.GetString("Functions_RTrim_Description", resourceCulture);
            }
        }
        
        public static string Functions_Run_Description {
            get {
                return ResourceManager.GetString("Functions_Run_Description", resourceCulture);
            }
        }
        
        public static string Functions_SavePictureAs_Description {
            get {
                return ResourceManager.GetString("Functions_SavePictureAs_Description", resourceCulture);
            }
        }
        
        public static string Functions_SaveTargetAs_Description {
            get {
                return ResourceManager.GetString("Functions_SaveTargetAs_Description", resourceCulture);
            }
        }
        
        public static string Functions_ScriptAfterTimeout_Description {
            get {
                return ResourceManager.GetString("Functions_ScriptAfterTimeout_Description", resourceCulture);
            }
        }
        
        public static string Functions_Sec_Description {
            get {
                return ResourceManager.GetString("Functions_Sec_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectCase_Description {
            get {
                return ResourceManager.GetString("Functions_SelectCase_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectDir_Description {
            get {
                return ResourceManager.GetString("Functions_SelectDir_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectedHTMLItem_Description {
            get {
                return ResourceManager.GetString("Functions_SelectedHTMLItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectedItem_Description {
            get {
                return ResourceManager.GetString("Functions_SelectedItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectFile_Description {
            get {
                return ResourceManager.GetString("Functions_SelectFile_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectHTMLItem_Description {
            get {
                return ResourceManager.GetString("Functions_SelectHTMLItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectMultipleFile_Description {
            get {
                return ResourceManager.GetString("Functions_SelectMultipleFile_Description", resourceCulture);
            }
        }
        
        public static string Functions_SelectUIAItem_Description {
            get {
                return ResourceManager.GetString("Functions_SelectUIAItem_Description", resourceCulture);
            }
        }
        
        public static string Functions_SendEmail_Description {
            get {
                return ResourceManager.GetString("Functions_SendEmail_Description", resourceCulture);
            }
        }
        
        public static string Functions_SendKeys_Description {
            get {
                return ResourceManager.GetString("Functions_SendKeys_Description", resourceCulture);
            }
        }
        
        public static string Functions_SendKeysDelay_Description {
            get {
                return ResourceManager.GetString("Functions_SendKeysDelay_Description", resourceCulture);
            }
        }
        
        public static string Functions_SendKeysEncrypted_Description {
            get {
                return ResourceManager.GetString("Functions_SendKeysEncrypted_Description", resourceCulture);
            }
        }
        
        public static string Functions_SetAttr_Description {
            get {
                return ResourceManager.GetString("Functions_SetAttr_Description", resourceCulture);
            }
        }
        
        public static string Functions_SetClipboard_Description {
            get {
                return ResourceManager.GetString("Functions_SetClipboard_Description", resourceCulture);
            }
        }
        
        public static string Functions_SetReadPos_Description {
            get {
                return ResourceManager.GetString("Functions_SetReadPos_Description", resourceCulture);
            }
        }
        
        public static string Functions_SetXmlAttribute_Description {
            get {
                return ResourceManager.GetString("Functions_SetXmlAttribute_Description", resourceCulture);
            }
        }
        
        public static string Functions_Shell_Description {
            get {
                return ResourceManager.GetString("Functions_Shell_Description", resourceCulture);
            }
        }
        
        public static string Functions_ShellWait_Description {
            get {
                return ResourceManager.GetString("Functions_ShellWait_Description", resourceCulture);
            }
        }
        
        public static string Functions_SizeWindow_Description {
            get {
                return ResourceManager.GetString("Functions_SizeWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_Sleep_Description {
            get {
                return ResourceManager.GetString("Functions_Sleep_Description", resourceCulture);
            }
        }
        
        public static string Functions_SplitIntoArray_Description {
            get {
                return ResourceManager.GetString("Functions_SplitIntoArray_Description", resourceCulture);
            }
        }
        
        public static string Functions_StartBrowser_Description {
            get {
                return ResourceManager.GetString("Functions_StartBrowser_Description", resourceCulture);
            }
        }
        
        public static string Functions_StartService_Description {
            get {
                return ResourceManager.GetString("Functions_StartService_Description", resourceCulture);
            }
        }
        
        public static string Functions_StartTimer_Description {
            get {
                return ResourceManager.GetString("Functions_StartTimer_Description", resourceCulture);
            }
        }
        
        public static string Functions_Stop_Description {
            get {
                return ResourceManager.GetString("Functions_Stop_Description", resourceCulture);
            }
        }
        
        public static string Functions_StopLog_Description {
            get {
                return ResourceManager.GetString("Functions_StopLog_Description", resourceCulture);
            }
        }
        
        public static string Functions_StopService_Description {
            get {
                return ResourceManager.GetString("Functions_StopService_Description", resourceCulture);
            }
        }
        
        public static string Functions_StopTimer_Description {
            get {
                return ResourceManager.GetString("Functions_StopTimer_Description", resourceCulture);
            }
        }
        
        public static string Functions_Str_Description {
            get {
                return ResourceManager.GetString("Functions_Str_Description", resourceCulture);
            }
        }
        
        public static string Functions_Sub_Description {
            get {
                return ResourceManager.GetString("Functions_Sub_Description", resourceCulture);
            }
        }
        
        public static string Functions_Subtract_Description {
            get {
                return ResourceManager.GetString("Functions_Subtract_Description", resourceCulture);
            }
        }
        
        public static string Functions_Time_Description {
            get {
                return ResourceManager.GetString("Functions_Time_Description", resourceCulture);
            }
        }
        
        public static string Functions_Timer_Description {
            get {
                return ResourceManager.GetString("Functions_Timer_Description", resourceCulture);
            }
        }
        
        public static string Functions_Top_Description {
            get {
                return ResourceManager.GetString("Functions_Top_Description", resourceCulture);
            }
        }
        
        public static string Functions_TopInstance_Description {
            get {
                return ResourceManager.GetString("Functions_TopInstance_Description", resourceCulture);
            }
        }
        
        public static string Functions_Trim_Description {
            get {
                return ResourceManager.GetString("Functions_Trim_Description", resourceCulture);
            }
        }
        
        public static string Functions_UCase_Description {
            get {
                return ResourceManager.GetString("Functions_UCase_Description", resourceCulture);
            }
        }
        
        public static string Functions_UnlockKbd_Description {
            get {
                return ResourceManager.GetString("Functions_UnlockKbd_Description", resourceCulture);
            }
        }
        
        public static string Functions_UnlockMouse_Description {
            get {
                return ResourceManager.GetString("Functions_UnlockMouse_Description", resourceCulture);
            }
        }
        
        public static string Functions_UseExact_Description {
            get {
                return ResourceManager.GetString("Functions_UseExact_Description", resourceCulture);
            }
        }
        
        public static string Functions_UseOcrEngine_Description {
            get {
                return ResourceManager.GetString("Functions_UseOcrEngine_Description", resourceCulture);
            }
        }
        
        public static string Functions_UsePage_Description {
            get {
                return ResourceManager.GetString("Functions_UsePage_Description", resourceCulture);
            }
        }
        
        public static string Functions_UsePageExact_Description {
            get {
                return ResourceManager.GetString("Functions_UsePageExact_Description", resourceCulture);
            }
        }
        
        public static string Functions_UseWindow_Description {
            get {
                return ResourceManager.GetString("Functions_UseWindow_Description", resourceCulture);
            }
        }
        
        public static string Functions_UseWindowHandle_Description {
            get {
                return ResourceManager.GetString("Functions_UseWindowHandle_Description", resourceCulture);
            }
        }
        
        public static string Functions_UseWindowRegEx_Description {
            get {
                return ResourceManager.GetString("Functions_UseWindowRegEx_Description", resourceCulture);
            }
        }
        
        public static string Functions_Val_Description {
            get {
                return ResourceManager.GetString("Functions_Val_Description", resourceCulture);
            }
        }
        
        public static string Functions_View_Tab_Alphabetical {
            get {
                return ResourceManager.GetString("Functions_View_Tab_Alphabetical", resourceCulture);
            }
        }
        
        public static string Functions_WeekDay_Description {
            get {
                return ResourceManager.GetString("Functions_WeekDay_Description", resourceCulture);
            }
        }
        
        public static string Functions_While_Description {
            get {
                return ResourceManager.GetString("Functions_While_Description", resourceCulture);
            }
        }
        
        public static string Functions_Global_StringVariable {
            get {
                return ResourceManager.GetString("Functions_Global_StringVariable", resourceCulture);
            }
        }
        
        public static string Functions_Global_StartPosition {
            get {
                return ResourceManager.GetString("Functions_Global_StartPosition", resourceCulture);
            }
        }
        
        public static string Functions_Global_RealString {
            get {
                return ResourceManager.GetString("Functions_Global_RealString", resourceCulture);
            }
        }
        
        public static string Functions_Global_ReplacingString {
            get {
                return ResourceManager.GetString("Functions_Global_ReplacingString", resourceCulture);
            }
        }
        
        public static string Functions_Global_ResultArray {
            get {
                return ResourceManager.GetString("Functions_Global_ResultArray", resourceCulture);
            }
        }
        
        public static string Functions_Global_ScriptNameAndParameters {
            get {
                return ResourceManager.GetString("Functions_Global_ScriptNameAndParameters", resourceCulture);
            }
        }
        
        public static string Functions_Global_StartPage {
            get {
                return ResourceManager.GetString("Functions_Global_StartPage", resourceCulture);
            }
        }
        
        public static string Functions_Global_StringToBeEncrypted {
            get {
                return ResourceManager.GetString("Functions_Global_StringToBeEncrypted", resourceCulture);
            }
        }
        
        public static string Functions_Global_TargetString {
            get {
                return ResourceManager.GetString("Functions_Global_TargetString", resourceCulture);
            }
        }
        
        public static string Functions_Global_X {
            get {
                return ResourceManager.GetString("Functions_Global_X", resourceCulture);
            }
        }
        
        public static string Functions_Global_State {
            get {
                return ResourceManager.GetString("Functions_Global_State", resourceCulture);
            }
        }
        
        public static string Functions_Global_Value {
            get {
                return ResourceManager.GetString("Functions_Global_Value", resourceCulture);
            }
        }
        
        public static string Functions_Global_UserName {
            get {
                return ResourceManager.GetString("Functions_Global_UserName", resourceCulture);
            }
        }
        
        public static string Functions_Global_UrlText {
            get {
                return ResourceManager.GetString("Functions_Global_UrlText", resourceCulture);
            }
        }
        
        public static string Functions_Global_WindowInstance {
            get {
                return ResourceManager.GetString("Functions_Global_WindowInstance", resourceCulture);
            }
        }
        
        public static string Functions_Global_WindowName {
            get {
                return ResourceManager.GetString("Functions_Global_WindowName", resourceCulture);
            }
        }
        
        public static string Functions_Global_WindowOption {
            get {
                return ResourceManager.GetString("Functions_Global_WindowOption", resourceCulture);
            }
        }
        
        public static string Functions_Global_Y {
            get {
                return ResourceManager.GetString("Functions_Global_Y", resourceCulture);
            }
        }
        
        public static string Functions_Global_Type {
            get {
                return ResourceManager.GetString("Functions_Global_Type", resourceCulture);
            }
        }
        
        public static string Functions_Global_SqlQuery {
            get {
                return ResourceManager.GetString("Functions_Global_SqlQuery", resourceCulture);
            }
        }
        
        public static string Functions_Global_SelectedFile {
            get {
                return ResourceManager.GetString("Functions_Global_SelectedFile", resourceCulture);
            }
        }
        
        public static string Functions_Global_String {
            get {
                return ResourceManager.GetString("Functions_Global_String", resourceCulture);
            }
        }
        
        public static string Functions_Global_SearchString {
            get {
                return ResourceManager.GetString("Functions_Global_SearchString", resourceCulture);
            }
        }
        
        public static string Functions_Global_SecondDate {
            get {
                return ResourceManager.GetString("Functions_Global_SecondDate", resourceCulture);
            }
        }
        
        public static string Functions_Global_SecondParam {
            get {
                return ResourceManager.GetString("Functions_Global_SecondParam", resourceCulture);
            }
        }
        
        public static string Functions_Global_Section {
            get {
                return ResourceManager.GetString("Functions_Global_Section", resourceCulture);
            }
        }
        
        public static string Functions_Global_SelectedDirectory {
            get {
                return ResourceManager.GetString("Functions_Global_SelectedDirectory", resourceCulture);
            }
        }
        
        public static string Functions_Global_ResourceName {
            get {
                return ResourceManager.GetString("Functions_Global_ResourceName", resourceCulture);
            }
        }
        
        public static string Functions_Global_ReturnValue {
            get {
                return ResourceManager.GetString("Functions_Global_ReturnValue", resourceCulture);
            }
        }
        
        public static string Functions_Global_RemoteFile {
            get {
                return ResourceManager.GetString("Functions_Global_RemoteFile", resourceCulture);
            }
        }
        
        public static string Functions_Global_RemoteFiles {
            get {
                return ResourceManager.GetString("Functions_Global_RemoteFiles", resourceCulture);
            }
        }
        
        public static string Functions_Global_RemoteFolder {
            get {
                return ResourceManager.GetString("Functions_Global_RemoteFolder", resourceCulture);
            }
        }
        
        public static string Functions_Global_ServerName {
            get {
                return ResourceManager.GetString("Functions_Global_ServerName", resourceCulture);
            }
        }
        
        public static string Functions_Global_Service {
            get {
                return ResourceManager.GetString("Functions_Global_Service", resourceCulture);
            }
        }
        
        public static string Functions_Global_ServiceName {
            get {
                return ResourceManager.GetString("Functions_Global_ServiceName", resourceCulture);
            }
        }
        
        public static string Functions_Global_SortOption {
            get {
                return ResourceManager.GetString("Functions_Global_SortOption", resourceCulture);
            }
        }
        
        public static string Functions_Global_SourceFileName {
            get {
                return ResourceManager.GetString("Functions_Global_SourceFileName", resourceCulture);
            }
        }
        
        public static string Functions_Global_SourceString {
            get {
                return ResourceManager.GetString("Functions_Global_SourceString", resourceCulture);
            }
        }
        
        public static string Functions_Global_Start {
            get {
                return ResourceManager.GetString("Functions_Global_Start", resourceCulture);
            }
        }
        
        public static string Functions_Global_Timeout {
            get {
                return ResourceManager.GetString("Functions_Global_Timeout", resourceCulture);
            }
        }
        
        public static string Functions_Global_StringSource {
            get {
                return ResourceManager.GetString("Functions_Global_StringSource", resourceCulture);
            }
        }
        
        public static string Functions_Global_StringToFind {
            get {
                return ResourceManager.GetString("Functions_Global_StringToFind", resourceCulture);
            }
        }
        
        public static string Functions_Global_SpinName {
            get {
                return ResourceManager.GetString("Functions_Global_SpinName", resourceCulture);
            }
        }
        
        public static string Functions_Global_StringArray {
            get {
                return ResourceManager.GetString("Functions_Global_StringArray", resourceCulture);
            }
        }
        
        public static string Functions_Global_ShortNamesArray {
            get {
                return ResourceManager.GetString("Functions_Global_ShortNamesArray", resourceCulture);
            }
        }
        
        public static string Functions_Global_TableDescriptor {
            get {
                return ResourceManager.GetString("Functions_Global_TableDescriptor", resourceCulture);
            }
        }
        
        public static string Functions_Global_TargetFolder {
            get {
                return ResourceManager.GetString("Functions_Global_TargetFolder", resourceCulture);
            }
        }
        
        public static string Functions_Global_TargetFileName {
            get {
                return ResourceManager.GetString("Functions_Global_TargetFileName", resourceCulture);
            }
        }
        
        public static string Functions_Global_TerminationCharacter {
            get {
                return ResourceManager.GetString("Functions_Global_TerminationCharacter", resourceCulture);
            }
        }
        
        public static string Functions_Global_TerminationCode {
            get {
                return ResourceManager.GetString("Functions_Global_TerminationCode", resourceCulture);
            }
        }
        
        public static string Functions_Global_Text {
            get {
                return ResourceManager.GetString("Functions_Global_Text", resourceCulture);
            }
        }
        
        public static string Functions_Global_Title {
            get {
                return ResourceManager.GetString("Functions_Global_Title", resourceCulture);
            }
        }
        
        public static string Functions_Global_UIADescriptor {
            get {
                return ResourceManager.GetString("Functions_Global_UIADescriptor", resourceCulture);
            }
        }
        
        public static string Functions_Global_Unit {
            get {
                return ResourceManager.GetString("Functions_Global_Unit", resourceCulture);
            }
        }
        
        public static string Functions_Global_UnsignedInteger {
            get {
                return ResourceManager.GetString("Functions_Global_UnsignedInteger", resourceCulture);
            }
        }
        
        public static string Functions_Global_UnsignedIntegerVariable {
            get {
                return ResourceManager.GetString("Functions_Global_UnsignedIntegerVariable", resourceCulture);
            }
        }
        
        public static string Functions_Global_Url {
            get {
                return ResourceManager.GetString("Functions_Global_Url", resourceCulture);
            }
        }
        
        public static string Functions_Global_Width {
            get {
                return ResourceManager.GetString("Functions_Global_Width", resourceCulture);
            }
        }
    }
}
