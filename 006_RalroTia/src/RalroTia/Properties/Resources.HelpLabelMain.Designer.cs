namespace RalroTia.Properties {
    public partial class Resources {

        public static string Help_MoveMouse {
            get {
                return ResourceManager.GetString("Help_MoveMouse", resourceCulture);
            }
        }

        public static string Help_MoveWindow {
            get {
                return ResourceManager.GetString("Help_MoveWindow", resourceCulture);
            }
        }

        public static string Help_MsgBox {
            get {
                return ResourceManager.GetString("Help_MsgBox", resourceCulture);
            }
        }

        public static string Help_MsgFrame {
            get {
                return ResourceManager.GetString("Help_MsgFrame", resourceCulture);
            }
        }

        public static string Help_MsgFramePage {
            get {
                return ResourceManager.GetString("Help_MsgFramePage", resourceCulture);
            }
        }

        public static string Help_MsgFrameTitle {
            get {
                return ResourceManager.GetString("Help_MsgFrameTitle", resourceCulture);
            }
        }

        public static string Help_MultiplyS {
            get {
                return ResourceManager.GetString("Help_MultiplyS", resourceCulture);
            }
        }

        public static string Help_Name {
            get {
                return ResourceManager.GetString("Help_Name", resourceCulture);
            }
        }

        public static string Help_Navigate {
            get {
                return ResourceManager.GetString("Help_Navigate", resourceCulture);
            }
        }

        public static string Help_NumLock {
            get {
                return ResourceManager.GetString("Help_NumLock", resourceCulture);
            }
        }

        public static string Help_OcrTextSyncPage {
            get {
                return ResourceManager.GetString("Help_OcrTextSyncPage", resourceCulture);
            }
        }

        public static string Help_OnAction {
            get {
                return ResourceManager.GetString("Help_OnAction", resourceCulture);
            }
        }

        public static string Help_OnActionError {
            get {
                return ResourceManager.GetString("Help_OnActionError", resourceCulture);
            }
        }

        public static string Help_OsVersion {
            get {
                return ResourceManager.GetString("Help_OsVersion", resourceCulture);
            }
        }

        public static string Help_OverHtmlElement {
            get {
                return ResourceManager.GetString("Help_OverHtmlElement", resourceCulture);
            }
        }

        public static string Help_PageSynchroLevel {
            get {
                return ResourceManager.GetString("Help_PageSynchroLevel", resourceCulture);
            }
        }

        public static string Help_Pause {
            get {
                return ResourceManager.GetString("Help_Pause", resourceCulture);
            }
        }

        public static string Help_PauseTimeout {
            get {
                return ResourceManager.GetString("Help_PauseTimeout", resourceCulture);
            }
        }

        public static string Help_PeekInteger {
            get {
                return ResourceManager.GetString("Help_PeekInteger", resourceCulture);
            }
        }

        public static string Help_PeekStringS {
            get {
                return ResourceManager.GetString("Help_PeekStringS", resourceCulture);
            }
        }

        public static string Help_PokeInteger {
            get {
                return ResourceManager.GetString("Help_PokeInteger", resourceCulture);
            }
        }

        public static string Help_PokeString {
            get {
                return ResourceManager.GetString("Help_PokeString", resourceCulture);
            }
        }

        public static string Help_Precision {
            get {
                return ResourceManager.GetString("Help_Precision", resourceCulture);
            }
        }

        public static string Help_PreviousPage {
            get {
                return ResourceManager.GetString("Help_PreviousPage", resourceCulture);
            }
        }

        public static string Help_Random {
            get {
                return ResourceManager.GetString("Help_Random", resourceCulture);
            }
        }

        public static string Help_Read {
            get {
                return ResourceManager.GetString("Help_Read", resourceCulture);
            }
        }

        public static string Help_ReadExcel {
            get {
                return ResourceManager.GetString("Help_ReadExcel", resourceCulture);
            }
        }

        public static string Help_ReadIniS {
            get {
                return ResourceManager.GetString("Help_ReadIniS", resourceCulture);
            }
        }

        public static string Help_ReadReg {
            get {
                return ResourceManager.GetString("Help_ReadReg", resourceCulture);
            }
        }

        public static string Help_Reboot {
            get {
                return ResourceManager.GetString("Help_Reboot", resourceCulture);
            }
        }

        public static string Help_Rem {
            get {
                return ResourceManager.GetString("Help_Rem", resourceCulture);
            }
        }

        public static string Help_RemoveFrame {
            get {
                return ResourceManager.GetString("Help_RemoveFrame", resourceCulture);
            }
        }

        public static string Help_Repeat {
            get {
                return ResourceManager.GetString("Help_Repeat", resourceCulture);
            }
        }

        public static string Help_ReplaceS {
            get {
                return ResourceManager.GetString("Help_ReplaceS", resourceCulture);
            }
        }

        public static string Help_ResetTimer {
            get {
                return ResourceManager.GetString("Help_ResetTimer", resourceCulture);
            }
        }

        public static string Help_RestoreWindow {
            get {
                return ResourceManager.GetString("Help_RestoreWindow", resourceCulture);
            }
        }

        public static string Help_RightS {
            get {
                return ResourceManager.GetString("Help_RightS", resourceCulture);
            }
        }

        public static string Help_RmDir {
            get {
                return ResourceManager.GetString("Help_RmDir", resourceCulture);
            }
        }

        public static string Help_RTrimS {
            get {
                return ResourceManager.GetString("Help_RTrimS", resourceCulture);
            }
        }

        public static string Help_Run {
            get {
                return ResourceManager.GetString("Help_Run", resourceCulture);
            }
        }

        public static string Help_SavePictureAs {
            get {
                return ResourceManager.GetString("Help_SavePictureAs", resourceCulture);
            }
        }

        public static string Help_SaveTargetAs {
            get {
                return ResourceManager.GetString("Help_SaveTargetAs", resourceCulture);
            }
        }

        public static string Help_ScriptAfterTimeoutS {
            get {
                return ResourceManager.GetString("Help_ScriptAfterTimeoutS", resourceCulture);
            }
        }

        public static string Help_SecS {
            get {
                return ResourceManager.GetString("Help_SecS", resourceCulture);
            }
        }

        public static string Help_SelectCase {
            get {
                return ResourceManager.GetString("Help_SelectCase", resourceCulture);
            }
        }

        public static string Help_SelectDirS {
            get {
                return ResourceManager.GetString("Help_SelectDirS", resourceCulture);
            }
        }

        public static string Help_SelectedHtmlItem {
            get {
                return ResourceManager.GetString("Help_SelectedHtmlItem", resourceCulture);
            }
        }

        public static string Help_SelectedItem {
            get {
                return ResourceManager.GetString("Help_SelectedItem", resourceCulture);
            }
        }

        public static string Help_SelectFile {
            get {
                return ResourceManager.GetString("Help_SelectFile", resourceCulture);
            }
        }

        public static string Help_SelectHtmlItem {
            get {
                return ResourceManager.GetString("Help_SelectHtmlItem", resourceCulture);
            }
        }

        public static string Help_SelectMultipleFile {
            get {
                return ResourceManager.GetString("Help_SelectMultipleFile", resourceCulture);
            }
        }

        public static string Help_SelectUiaItem {
            get {
                return ResourceManager.GetString("Help_SelectUiaItem", resourceCulture);
            }
        }

        public static string Help_SendEmail {
            get {
                return ResourceManager.GetString("Help_SendEmail", resourceCulture);
            }
        }

        public static string Help_SendEmailPage {
            get {
                return ResourceManager.GetString("Help_SendEmailPage", resourceCulture);
            }
        }

        public static string Help_SendKeys {
            get {
                return ResourceManager.GetString("Help_SendKeys", resourceCulture);
            }
        }

        public static string Help_SendKeysDelay {
            get {
                return ResourceManager.GetString("Help_SendKeysDelay", resourceCulture);
            }
        }

        public static string Help_SendKeysEncrypted {
            get {
                return ResourceManager.GetString("Help_SendKeysEncrypted", resourceCulture);
            }
        }

        public static string Help_SetAttr {
            get {
                return ResourceManager.GetString("Help_SetAttr", resourceCulture);
            }
        }

        public static string Help_SetClipboard {
            get {
                return ResourceManager.GetString("Help_SetClipboard", resourceCulture);
            }
        }

        public static string Help_SetReadPos {
            get {
                return ResourceManager.GetString("Help_SetReadPos", resourceCulture);
            }
        }

        public static string Help_SetXMLAttribute {
            get {
                return ResourceManager.GetString("Help_SetXMLAttribute", resourceCulture);
            }
        }

        public static string Help_Shell {
            get {
                return ResourceManager.GetString("Help_Shell", resourceCulture);
            }
        }

        public static string Help_ShellPage {
            get {
                return ResourceManager.GetString("Help_ShellPage", resourceCulture);
            }
        }

        public static string Help_ShellWait {
            get {
                return ResourceManager.GetString("Help_ShellWait", resourceCulture);
            }
        }

        public static string Help_SizeWindow {
            get {
                return ResourceManager.GetString("Help_SizeWindow", resourceCulture);
            }
        }

        public static string Help_Sleep {
            get {
                return ResourceManager.GetString("Help_Sleep", resourceCulture);
            }
        }

        public static string Help_SplitIntoArray {
            get {
                return ResourceManager.GetString("Help_SplitIntoArray", resourceCulture);
            }
        }

        public static string Help_SpyDialog {
            get {
                return ResourceManager.GetString("Help_SpyDialog", resourceCulture);
            }
        }

        public static string Help_SpyWebPage {
            get {
                return ResourceManager.GetString("Help_SpyWebPage", resourceCulture);
            }
        }

        public static string Help_SpyWindowsApp {
            get {
                return ResourceManager.GetString("Help_SpyWindowsApp", resourceCulture);
            }
        }

        public static string Help_StartBrowser {
            get {
                return ResourceManager.GetString("Help_StartBrowser", resourceCulture);
            }
        }

        public static string Help_StartRecPage {
            get {
                return ResourceManager.GetString("Help_StartRecPage", resourceCulture);
            }
        }

        public static string Help_StartService {
            get {
                return ResourceManager.GetString("Help_StartService", resourceCulture);
            }
        }

        public static string Help_StartTimer {
            get {
                return ResourceManager.GetString("Help_StartTimer", resourceCulture);
            }
        }

        public static string Help_Stop {
            get {
                return ResourceManager.GetString("Help_Stop", resourceCulture);
            }
        }

        public static string Help_StopLog {
            get {
                return ResourceManager.GetString("Help_StopLog", resourceCulture);
            }
        }

        public static string Help_StopService {
            get {
                return ResourceManager.GetString("Help_StopService", resourceCulture);
            }
        }

        public static string Help_StopTimer {
            get {
                return ResourceManager.GetString("Help_StopTimer", resourceCulture);
            }
        }

        public static string Help_StrS {
            get {
                return ResourceManager.GetString("Help_StrS", resourceCulture);
            }
        }

        public static string Help_Sub {
            get {
                return ResourceManager.GetString("Help_Sub", resourceCulture);
            }
        }

        public static string Help_SubstractS {
            get {
                return ResourceManager.GetString("Help_SubstractS", resourceCulture);
            }
        }

        public static string Help_TextSyncPage {
            get {
                return ResourceManager.GetString("Help_TextSyncPage", resourceCulture);
            }
        }

        public static string Help_Timer {
            get {
                return ResourceManager.GetString("Help_Timer", resourceCulture);
            }
        }

        public static string Help_TimeS {
            get {
                return ResourceManager.GetString("Help_TimeS", resourceCulture);
            }
        }

        public static string Help_TimeSyncPage {
            get {
                return ResourceManager.GetString("Help_TimeSyncPage", resourceCulture);
            }
        }

        public static string Help_TopInstance {
            get {
                return ResourceManager.GetString("Help_TopInstance", resourceCulture);
            }
        }

        public static string Help_TopS {
            get {
                return ResourceManager.GetString("Help_TopS", resourceCulture);
            }
        }

        public static string Help_TrimS {
            get {
                return ResourceManager.GetString("Help_TrimS", resourceCulture);
            }
        }

        public static string Help_UcaseS {
            get {
                return ResourceManager.GetString("Help_UcaseS", resourceCulture);
            }
        }

        public static string Help_UnlockKbd {
            get {
                return ResourceManager.GetString("Help_UnlockKbd", resourceCulture);
            }
        }

        public static string Help_UnlockMouse {
            get {
                return ResourceManager.GetString("Help_UnlockMouse", resourceCulture);
            }
        }

        public static string Help_UseExact {
            get {
                return ResourceManager.GetString("Help_UseExact", resourceCulture);
            }
        }

        public static string Help_UseOcrEngine {
            get {
                return ResourceManager.GetString("Help_UseOcrEngine", resourceCulture);
            }
        }

        public static string Help_UsePage {
            get {
                return ResourceManager.GetString("Help_UsePage", resourceCulture);
            }
        }

        public static string Help_UsePageExact {
            get {
                return ResourceManager.GetString("Help_UsePageExact", resourceCulture);
            }
        }

        public static string Help_UseWindow {
            get {
                return ResourceManager.GetString("Help_UseWindow", resourceCulture);
            }
        }

        public static string Help_UseWindowHandle {
            get {
                return ResourceManager.GetString("Help_UseWindowHandle", resourceCulture);
            }
        }

        public static string Help_UseWindowRegEx {
            get {
                return ResourceManager.GetString("Help_UseWindowRegEx", resourceCulture);
            }
        }

        public static string Help_Val {
            get {
                return ResourceManager.GetString("Help_Val", resourceCulture);
            }
        }

        public static string Help_WeekDay {
            get {
                return ResourceManager.GetString("Help_WeekDay", resourceCulture);
            }
        }

        public static string Help_While {
            get {
                return ResourceManager.GetString("Help_While", resourceCulture);
            }
        }

        public static string Help_WinDirS {
            get {
                return ResourceManager.GetString("Help_WinDirS", resourceCulture);
            }
        }

        public static string Help_WindowSyncPage {
            get {
                return ResourceManager.GetString("Help_WindowSyncPage", resourceCulture);
            }
        }

        public static string Help_WinScrollBar {
            get {
                return ResourceManager.GetString("Help_WinScrollBar", resourceCulture);
            }
        }

        public static string Help_Write {
            get {
                return ResourceManager.GetString("Help_Write", resourceCulture);
            }
        }

        public static string Help_WriteCombo {
            get {
                return ResourceManager.GetString("Help_WriteCombo", resourceCulture);
            }
        }

        public static string Help_WriteEdit {
            get {
                return ResourceManager.GetString("Help_WriteEdit", resourceCulture);
            }
        }

        public static string Help_WriteEditEncrypted {
            get {
                return ResourceManager.GetString("Help_WriteEditEncrypted", resourceCulture);
            }
        }

        public static string Help_WriteExcel {
            get {
                return ResourceManager.GetString("Help_WriteExcel", resourceCulture);
            }
        }

        public static string Help_WriteHtml {
            get {
                return ResourceManager.GetString("Help_WriteHtml", resourceCulture);
            }
        }

        public static string Help_WriteHtmlEncrypted {
            get {
                return ResourceManager.GetString("Help_WriteHtmlEncrypted", resourceCulture);
            }
        }

        public static string Help_WriteIni {
            get {
                return ResourceManager.GetString("Help_WriteIni", resourceCulture);
            }
        }

        public static string Help_WriteReg {
            get {
                return ResourceManager.GetString("Help_WriteReg", resourceCulture);
            }
        }

        public static string Help_WriteUia {
            get {
                return ResourceManager.GetString("Help_WriteUia", resourceCulture);
            }
        }

        public static string Help_WriteUiaEncrypted {
            get {
                return ResourceManager.GetString("Help_WriteUiaEncrypted", resourceCulture);
            }
        }

        public static string Help_YearS {
            get {
                return ResourceManager.GetString("Help_YearS", resourceCulture);
            }
        }

        public static string Icon_dbox {
            get {
                return ResourceManager.GetString("Icon_dbox", resourceCulture);
            }
        }

        public static string ImgSync_ImageSynchronization {
            get {
                return ResourceManager.GetString("ImgSync_ImageSynchronization", resourceCulture);
            }
        }

        public static string Insert_dbox {
            get {
                return ResourceManager.GetString("Insert_dbox", resourceCulture);
            }
        }

        public static string InsertLines_W_RecToolbar_1 {
            get {
                return ResourceManager.GetString("InsertLines_W_RecToolbar_1", resourceCulture);
            }
        }

        public static string InsertLines_W_RecToolbar_2 {
            get {
                return ResourceManager.GetString("InsertLines_W_RecToolbar_2", resourceCulture);
            }
        }

        public static string InsertLines_W_RecToolbar_3 {
            get {
                return ResourceManager.GetString("InsertLines_W_RecToolbar_3", resourceCulture);
            }
        }

        public static string Label_0 {
            get {
                return ResourceManager.GetString("Label_0", resourceCulture);
            }
        }

        public static string Label_1 {
            get {
                return ResourceManager.GetString("Label_1", resourceCulture);
            }
        }

        public static string Label_10 {
            get {
                return ResourceManager.GetString("Label_10", resourceCulture);
            }
        }

        public static string Label_11 {
            get {
                return ResourceManager.GetString("Label_11", resourceCulture);
            }
        }

        public static string Label_12 {
            get {
                return ResourceManager.GetString("Label_12", resourceCulture);
            }
        }

        public static string Label_13 {
            get {
                return ResourceManager.GetString("Label_13", resourceCulture);
            }
        }

        public static string Label_14 {
            get {
                return ResourceManager.GetString("Label_14", resourceCulture);
            }
        }

        public static string Label_15 {
            get {
                return ResourceManager.GetString("Label_15", resourceCulture);
            }
        }

        public static string Label_16 {
            get {
                return ResourceManager.GetString("Label_16", resourceCulture);
            }
        }

        public static string Label_17 {
            get {
                return ResourceManager.GetString("Label_17", resourceCulture);
            }
        }

        public static string Label_18 {
            get {
                return ResourceManager.GetString("Label_18", resourceCulture);
            }
        }

        public static string Label_19 {
            get {
                return ResourceManager.GetString("Label_19", resourceCulture);
            }
        }

        public static string Label_2 {
            get {
                return ResourceManager.GetString("Label_2", resourceCulture);
            }
        }

        public static string Label_20 {
            get {
                return ResourceManager.GetString("Label_20", resourceCulture);
            }
        }

        public static string Label_21 {
            get {
                return ResourceManager.GetString("Label_21", resourceCulture);
            }
        }

        public static string Label_22 {
            get {
                return ResourceManager.GetString("Label_22", resourceCulture);
            }
        }

        public static string Label_23 {
            get {
                return ResourceManager.GetString("Label_23", resourceCulture);
            }
        }

        public static string Label_24 {
            get {
                return ResourceManager.GetString("Label_24", resourceCulture);
            }
        }

        public static string Label_25 {
            get {
                return ResourceManager.GetString("Label_25", resourceCulture);
            }
        }

        public static string Label_26 {
            get {
                return ResourceManager.GetString("Label_26", resourceCulture);
            }
        }

        public static string Label_27 {
            get {
                return ResourceManager.GetString("Label_27", resourceCulture);
            }
        }

        public static string Label_28 {
            get {
                return ResourceManager.GetString("Label_28", resourceCulture);
            }
        }

        public static string Label_29 {
            get {
                return ResourceManager.GetString("Label_29", resourceCulture);
            }
        }

        public static string Label_3 {
            get {
                return ResourceManager.GetString("Label_3", resourceCulture);
            }
        }

        public static string Label_30 {
            get {
                return ResourceManager.GetString("Label_30", resourceCulture);
            }
        }

        public static string Label_31 {
            get {
                return ResourceManager.GetString("Label_31", resourceCulture);
            }
        }

        public static string Label_32 {
            get {
                return ResourceManager.GetString("Label_32", resourceCulture);
            }
        }

        public static string Label_33 {
            get {
                return ResourceManager.GetString("Label_33", resourceCulture);
            }
        }

        public static string Label_34 {
            get {
                return ResourceManager.GetString("Label_34", resourceCulture);
            }
        }

        public static string Label_35 {
            get {
                return ResourceManager.GetString("Label_35", resourceCulture);
            }
        }

        public static string Label_36 {
            get {
                return ResourceManager.GetString("Label_36", resourceCulture);
            }
        }

        public static string Label_37 {
            get {
                return ResourceManager.GetString("Label_37", resourceCulture);
            }
        }

        public static string Label_38 {
            get {
                return ResourceManager.GetString("Label_38", resourceCulture);
            }
        }

        public static string Label_39 {
            get {
                return ResourceManager.GetString("Label_39", resourceCulture);
            }
        }

        public static string Label_4 {
            get {
                return ResourceManager.GetString("Label_4", resourceCulture);
            }
        }

        public static string Label_40 {
            get {
                return ResourceManager.GetString("Label_40", resourceCulture);
            }
        }

        public static string Label_41 {
            get {
                return ResourceManager.GetString("Label_41", resourceCulture);
            }
        }

        public static string Label_42 {
            get {
                return ResourceManager.GetString("Label_42", resourceCulture);
            }
        }

        public static string Label_43 {
            get {
                return ResourceManager.GetString("Label_43", resourceCulture);
            }
        }

        public static string Label_44 {
            get {
                return ResourceManager.GetString("Label_44", resourceCulture);
            }
        }

        public static string Label_45 {
            get {
                return ResourceManager.GetString("Label_45", resourceCulture);
            }
        }

        public static string Label_46 {
            get {
                return ResourceManager.GetString("Label_46", resourceCulture);
            }
        }

        public static string Label_47 {
            get {
                return ResourceManager.GetString("Label_47", resourceCulture);
            }
        }

        public static string Label_48 {
            get {
                return ResourceManager.GetString("Label_48", resourceCulture);
            }
        }

        public static string Label_49 {
            get {
                return ResourceManager.GetString("Label_49", resourceCulture);
            }
        }

        public static string Label_5 {
            get {
                return ResourceManager.GetString("Label_5", resourceCulture);
            }
        }

        public static string Label_50 {
            get {
                return ResourceManager.GetString("Label_50", resourceCulture);
            }
        }

        public static string Label_51 {
            get {
                return ResourceManager.GetString("Label_51", resourceCulture);
            }
        }

        public static string Label_52 {
            get {
                return ResourceManager.GetString("Label_52", resourceCulture);
            }
        }

        public static string Label_53 {
            get {
                return ResourceManager.GetString("Label_53", resourceCulture);
            }
        }

        public static string Label_54 {
            get {
                return ResourceManager.GetString("Label_54", resourceCulture);
            }
        }

        public static string Label_55 {
            get {
                return ResourceManager.GetString("Label_55", resourceCulture);
            }
        }

        public static string Label_56 {
            get {
                return ResourceManager.GetString("Label_56", resourceCulture);
            }
        }

        public static string Label_57 {
            get {
                return ResourceManager.GetString("Label_57", resourceCulture);
            }
        }

        public static string Label_58 {
            get {
                return ResourceManager.GetString("Label_58", resourceCulture);
            }
        }

        public static string Label_59 {
            get {
                return ResourceManager.GetString("Label_59", resourceCulture);
            }
        }

        public static string Label_6 {
            get {
                return ResourceManager.GetString("Label_6", resourceCulture);
            }
        }

        public static string Label_60 {
            get {
                return ResourceManager.GetString("Label_60", resourceCulture);
            }
        }

        public static string Label_61 {
            get {
                return ResourceManager.GetString("Label_61", resourceCulture);
            }
        }

        public static string Label_62 {
            get {
                return ResourceManager.GetString("Label_62", resourceCulture);
            }
        }

        public static string Label_63 {
            get {
                return ResourceManager.GetString("Label_63", resourceCulture);
            }
        }

        public static string Label_64 {
            get {
                return ResourceManager.GetString("Label_64", resourceCulture);
            }
        }

        public static string Label_65 {
            get {
                return ResourceManager.GetString("Label_65", resourceCulture);
            }
        }

        public static string Label_66 {
            get {
                return ResourceManager.GetString("Label_66", resourceCulture);
            }
        }

        public static string Label_67 {
            get {
                return ResourceManager.GetString("Label_67", resourceCulture);
            }
        }

        public static string Label_7 {
            get {
                return ResourceManager.GetString("Label_7", resourceCulture);
            }
        }

        public static string Label_8 {
            get {
                return ResourceManager.GetString("Label_8", resourceCulture);
            }
        }

        public static string Label_9 {
            get {
                return ResourceManager.GetString("Label_9", resourceCulture);
            }
        }

        public static string Listbox_dbox {
            get {
                return ResourceManager.GetString("Listbox_dbox", resourceCulture);
            }
        }

        public static string Main_CookiePolicy {
            get {
                return ResourceManager.GetString("Main_CookiePolicy", resourceCulture);
            }
        }

        public static string Main_Label_0 {
            get {
                return ResourceManager.GetString("Main_Label_0", resourceCulture);
            }
        }

        public static string Main_Label_1 {
            get {
                return ResourceManager.GetString("Main_Label_1", resourceCulture);
            }
        }

        public static string Main_Label_2 {
            get {
                return ResourceManager.GetString("Main_Label_2", resourceCulture);
            }
        }

        public static string Main_Label_3 {
            get {
                return ResourceManager.GetString("Main_Label_3", resourceCulture);
            }
        }

        public static string Main_Label_4 {
            get {
                return ResourceManager.GetString("Main_Label_4", resourceCulture);
            }
        }

        public static string Main_Label_5 {
            get {
                return ResourceManager.GetString("Main_Label_5", resourceCulture);
            }
        }

        public static string Main_Label_6 {
            get {
                return ResourceManager.GetString("Main_Label_6", resourceCulture);
            }
        }

        public static string Main_Label_7 {
            get {
                return ResourceManager.GetString("Main_Label_7", resourceCulture);
            }
        }

        public static string Main_Menu_Configure {
            get {
                return ResourceManager.GetString("Main_Menu_Configure", resourceCulture);
            }
        }

        public static string Main_Menu_Configure_Editor {
            get {
                return ResourceManager.GetString("Main_Menu_Configure_Editor", resourceCulture);
            }
        }

        public static string Main_Menu_Configure_Recorder {
            get {
                return ResourceManager.GetString("Main_Menu_Configure_Recorder", resourceCulture);
            }
        }

        public static string Main_Menu_Configure_Run {
            get {
                return ResourceManager.GetString("Main_Menu_Configure_Run", resourceCulture);
            }
        }

        public static string Main_Menu_Debug {
            get {
                return ResourceManager.GetString("Main_Menu_Debug", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_RemoveAllBreakpoints {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_RemoveAllBreakpoints", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_RunToCursor {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_RunToCursor", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_Start {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_Start", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_Step_In {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_Step_In", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_Step_Out {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_Step_Out", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_Step_Over {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_Step_Over", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_Stop {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_Stop", resourceCulture);
            }
        }

        public static string Main_Menu_Debug_ToggleBreakpoint {
            get {
                return ResourceManager.GetString("Main_Menu_Debug_ToggleBreakpoint", resourceCulture);
            }
        }

        public static string Main_Menu_Edit {
            get {
                return ResourceManager.GetString("Main_Menu_Edit", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Clear_All_Bookmarks {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Clear_All_Bookmarks", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Copy {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Copy", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Cut {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Cut", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Find {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Find", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Find_Next {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Find_Next", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Go_To_Line {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Go_To_Line", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Next_Bookmark {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Next_Bookmark", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Paste {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Paste", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Previous_Bookmark {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Previous_Bookmark", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Redo {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Redo", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Replace {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Replace", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Select_All {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Select_All", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Toggle_Bookmark {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Toggle_Bookmark", resourceCulture);
            }
        }

        public static string Main_Menu_Edit_Undo {
            get {
                return ResourceManager.GetString("Main_Menu_Edit_Undo", resourceCulture);
            }
        }

        public static string Main_Menu_File {
            get {
                return ResourceManager.GetString("Main_Menu_File", resourceCulture);
            }
        }

        public static string Main_Menu_File_Close {
            get {
                return ResourceManager.GetString("Main_Menu_File_Close", resourceCulture);
            }
        }

        public static string Main_Menu_File_Close_All {
            get {
                return ResourceManager.GetString("Main_Menu_File_Close_All", resourceCulture);
            }
        }

        public static string Main_Menu_File_Create_Desktop_Shortcut {
            get {
                return ResourceManager.GetString("Main_Menu_File_Create_Desktop_Shortcut", resourceCulture);
            }
        }

        public static string Main_Menu_File_Create_Standalone_Exe {
            get {
                return ResourceManager.GetString("Main_Menu_File_Create_Standalone_Exe", resourceCulture);
            }
        }

        public static string Main_Menu_File_Exit {
            get {
                return ResourceManager.GetString("Main_Menu_File_Exit", resourceCulture);
            }
        }

        public static string Main_Menu_File_History {
            get {
                return ResourceManager.GetString("Main_Menu_File_History", resourceCulture);
            }
        }

        public static string Main_Menu_File_New {
            get {
                return ResourceManager.GetString("Main_Menu_File_New", resourceCulture);
            }
        }

        public static string Main_Menu_File_Open {
            get {
                return ResourceManager.GetString("Main_Menu_File_Open", resourceCulture);
            }
        }

        public static string Main_Menu_File_Open_Log {
            get {
                return ResourceManager.GetString("Main_Menu_File_Open_Log", resourceCulture);
            }
        }
    }
}
