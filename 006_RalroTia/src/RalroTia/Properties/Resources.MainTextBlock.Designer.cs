namespace RalroTia.Properties {
    public partial class Resources {
        public static string Main_Menu_File_Print {
            get {
                return ResourceManager.GetString("Main_Menu_File_Print", resourceCulture);
            }
        }
        public static string Main_Menu_File_Printer_Setup {
            get {
                return ResourceManager.GetString("Main_Menu_File_Printer_Setup", resourceCulture);
            }
        }
        public static string Main_Menu_File_Save {
            get {
                return ResourceManager.GetString("Main_Menu_File_Save", resourceCulture);
            }
        }
        public static string Main_Menu_File_Save_All {
            get {
                return ResourceManager.GetString("Main_Menu_File_Save_All", resourceCulture);
            }
        }
        public static string Main_Menu_File_Save_As {
            get {
                return ResourceManager.GetString("Main_Menu_File_Save_As", resourceCulture);
            }
        }
        public static string Main_Menu_Help {
            get {
                return ResourceManager.GetString("Main_Menu_Help", resourceCulture);
            }
        }
        public static string Main_Menu_Help_About {
            get {
                return ResourceManager.GetString("Main_Menu_Help_About", resourceCulture);
            }
        }
        public static string Main_Menu_Help_Account {
            get {
                return ResourceManager.GetString("Main_Menu_Help_Account", resourceCulture);
            }
        }
        public static string Main_Menu_Help_ContactSupport {
            get {
                return ResourceManager.GetString("Main_Menu_Help_ContactSupport", resourceCulture);
            }
        }
        public static string Main_Menu_Help_Search {
            get {
                return ResourceManager.GetString("Main_Menu_Help_Search", resourceCulture);
            }
        }
        public static string Main_Menu_Help_WebAutomation {
            get {
                return ResourceManager.GetString("Main_Menu_Help_WebAutomation", resourceCulture);
            }
        }
        public static string Main_Menu_Help_WinAutomation {
            get {
                return ResourceManager.GetString("Main_Menu_Help_WinAutomation", resourceCulture);
            }
        }
        public static string Main_Menu_Help_WTAcademy {
            get {
                return ResourceManager.GetString("Main_Menu_Help_WTAcademy", resourceCulture);
            }
        }
        public static string Main_Menu_Insert {
            get {
                return ResourceManager.GetString("Main_Menu_Insert", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Area {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Area", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_AreaOcr {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_AreaOcr", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Coordinates {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Coordinates", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Image {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Image", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Ocr {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Ocr", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Screenshot {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Screenshot", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Capture_Window {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Capture_Window", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Click {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Click", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Click_Coordinates {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Click_Coordinates", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Click_Image {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Click_Image", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Click_Text {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Click_Text", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Click_TextOcr {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Click_TextOcr", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Dialog {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Dialog", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Dialog_Modify {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Dialog_Modify", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Dialog_New {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Dialog_New", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Encrypted {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Encrypted", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_MessageFrame {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_MessageFrame", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_MessageFrame_Borderless {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_MessageFrame_Borderless", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_MessageFrame_WithTitle {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_MessageFrame_WithTitle", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Date {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Date", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Image {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Image", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Key {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Key", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Mouse {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Mouse", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Ocr {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Ocr", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Text {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Text", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_TimeDelay {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_TimeDelay", resourceCulture);
            }
        }
        public static string Main_Menu_Insert_Wait_Window {
            get {
                return ResourceManager.GetString("Main_Menu_Insert_Wait_Window", resourceCulture);
            }
        }
        public static string Main_Menu_Start {
            get {
                return ResourceManager.GetString("Main_Menu_Start", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Capture_NewScript_Wizard {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Capture_NewScript_Wizard", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Capture_Wizard {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Capture_Wizard", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Compile {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Compile", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Recording {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Recording", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Recording_Launch {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Recording_Launch", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Run {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Run", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Scheduler {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Scheduler", resourceCulture);
            }
        }
        public static string Main_Menu_Start_Spy {
            get {
                return ResourceManager.GetString("Main_Menu_Start_Spy", resourceCulture);
            }
        }
        public static string Main_Menu_View {
            get {
                return ResourceManager.GetString("Main_Menu_View", resourceCulture);
            }
        }
        public static string Main_Menu_View_Debug_Toolbar {
            get {
                return ResourceManager.GetString("Main_Menu_View_Debug_Toolbar", resourceCulture);
            }
        }
        public static string Main_Menu_View_File_Explorer {
            get {
                return ResourceManager.GetString("Main_Menu_View_File_Explorer", resourceCulture);
            }
        }
        public static string Main_Menu_View_Full_Path_Title_Bar {
            get {
                return ResourceManager.GetString("Main_Menu_View_Full_Path_Title_Bar", resourceCulture);
            }
        }
        public static string Main_Menu_View_Large_Buttons {
            get {
                return ResourceManager.GetString("Main_Menu_View_Large_Buttons", resourceCulture);
            }
        }
        public static string Main_Menu_View_Line_Highlight {
            get {
                return ResourceManager.GetString("Main_Menu_View_Line_Highlight", resourceCulture);
            }
        }
        public static string Main_Menu_View_Line_Numbers {
            get {
                return ResourceManager.GetString("Main_Menu_View_Line_Numbers", resourceCulture);
            }
        }
        public static string Main_Menu_View_Output_Window {
            get {
                return ResourceManager.GetString("Main_Menu_View_Output_Window", resourceCulture);
            }
        }
        public static string Main_Menu_View_Status_Bar {
            get {
                return ResourceManager.GetString("Main_Menu_View_Status_Bar", resourceCulture);
            }
        }
        public static string Main_Menu_View_Toolbar {
            get {
                return ResourceManager.GetString("Main_Menu_View_Toolbar", resourceCulture);
            }
        }
        public static string Main_Privacy {
            get {
                return ResourceManager.GetString("Main_Privacy", resourceCulture);
            }
        }
        public static string Main_TermsOfUse {
            get {
                return ResourceManager.GetString("Main_TermsOfUse", resourceCulture);
            }
        }
        public static string Main_TextBlock_0 {
            get {
                return ResourceManager.GetString("Main_TextBlock_0", resourceCulture);
            }
        }
        public static string Main_TextBlock_1 {
            get {
                return ResourceManager.GetString("Main_TextBlock_1", resourceCulture);
            }
        }
        public static string Main_TextBlock_2 {
            get {
                return ResourceManager.GetString("Main_TextBlock_2", resourceCulture);
            }
        }
        public static string Main_TextBlock_3 {
            get {
                return ResourceManager.GetString("Main_TextBlock_3", resourceCulture);
            }
        }
        public static string Main_TextBlock_4 {
            get {
                return ResourceManager.GetString("Main_TextBlock_4", resourceCulture);
            }
        }
        public static string Main_TextBlock_5 {
            get {
                return ResourceManager.GetString("Main_TextBlock_5", resourceCulture);
            }
        }
        public static string Main_TextBlock_6 {
            get {
                return ResourceManager.GetString("Main_TextBlock_6", resourceCulture);
            }
        }
        public static string Main_Toolbar_CreateExe_Tooltip {
            get {
                return ResourceManager.GetString("Main_Toolbar_CreateExe_Tooltip", resourceCulture);
            }
        }
        public static string Message_Text_dbox {
            get {
                return ResourceManager.GetString("Message_Text_dbox", resourceCulture);
            }
        }
        public static string MessageFrame_MessageFrame {
            get {
                return ResourceManager.GetString("MessageFrame_MessageFrame", resourceCulture);
            }
        }
        public static string MouseSync_MouseSynchronization {
            get {
                return ResourceManager.GetString("MouseSync_MouseSynchronization", resourceCulture);
            }
        }
        public static string Name_dbox {
            get {
                return ResourceManager.GetString("Name_dbox", resourceCulture);
            }
        }
        public static string OCRSync_OCR {
            get {
                return ResourceManager.GetString("OCRSync_OCR", resourceCulture);
            }
        }
        public static string OCRSync_OCRlink {
            get {
                return ResourceManager.GetString("OCRSync_OCRlink", resourceCulture);
            }
        }
        public static string OCRSync_W_1 {
            get {
                return ResourceManager.GetString("OCRSync_W_1", resourceCulture);
            }
        }
        public static string OCRSync_W_2 {
            get {
                return ResourceManager.GetString("OCRSync_W_2", resourceCulture);
            }
        }
        public static string OCRSync_W_3 {
            get {
                return ResourceManager.GetString("OCRSync_W_3", resourceCulture);
            }
        }
        public static string PauseTimeout_Explanation_Tooltip {
            get {
                return ResourceManager.GetString("PauseTimeout_Explanation_Tooltip", resourceCulture);
            }
        }
        public static string Placeholder_Browse {
            get {
                return ResourceManager.GetString("Placeholder_Browse", resourceCulture);
            }
        }
        public static string Placeholder_Search {
            get {
                return ResourceManager.GetString("Placeholder_Search", resourceCulture);
            }
        }
        public static string Push_Button_dbox {
            get {
                return ResourceManager.GetString("Push_Button_dbox", resourceCulture);
            }
        }
        public static string Radio_Button_dbox {
            get {
                return ResourceManager.GetString("Radio_Button_dbox", resourceCulture);
            }
        }
        public static string RadioButton_0 {
            get {
                return ResourceManager.GetString("RadioButton_0", resourceCulture);
            }
        }
        public static string RadioButton_1 {
            get {
                return ResourceManager.GetString("RadioButton_1", resourceCulture);
            }
        }
        public static string RadioButton_10 {
            get {
                return ResourceManager.GetString("RadioButton_10", resourceCulture);
            }
        }
        public static string RadioButton_11 {
            get {
                return ResourceManager.GetString("RadioButton_11", resourceCulture);
            }
        }
        public static string RadioButton_12 {
            get {
                return ResourceManager.GetString("RadioButton_12", resourceCulture);
            }
        }
        public static string RadioButton_13 {
            get {
                return ResourceManager.GetString("RadioButton_13", resourceCulture);
            }
        }
        public static string RadioButton_14 {
            get {
                return ResourceManager.GetString("RadioButton_14", resourceCulture);
            }
        }
        public static string RadioButton_15 {
            get {
                return ResourceManager.GetString("RadioButton_15", resourceCulture);
            }
        }
        public static string RadioButton_16 {
            get {
                return ResourceManager.GetString("RadioButton_16", resourceCulture);
            }
        }
        public static string RadioButton_17 {
            get {
                return ResourceManager.GetString("RadioButton_17", resourceCulture);
            }
        }
        public static string RadioButton_18 {
            get {
                return ResourceManager.GetString("RadioButton_18", resourceCulture);
            }
        }
        public static string RadioButton_19 {
            get {
                return ResourceManager.GetString("RadioButton_19", resourceCulture);
            }
        }
        public static string RadioButton_2 {
            get {
                return ResourceManager.GetString("RadioButton_2", resourceCulture);
            }
        }
        public static string RadioButton_20 {
            get {
                return ResourceManager.GetString("RadioButton_20", resourceCulture);
            }
        }
        public static string RadioButton_21 {
            get {
                return ResourceManager.GetString("RadioButton_21", resourceCulture);
            }
        }
        public static string RadioButton_22 {
            get {
                return ResourceManager.GetString("RadioButton_22", resourceCulture);
            }
        }
        public static string RadioButton_23 {
            get {
                return ResourceManager.GetString("RadioButton_23", resourceCulture);
            }
        }
        public static string RadioButton_24 {
            get {
                return ResourceManager.GetString("RadioButton_24", resourceCulture);
            }
        }
        public static string RadioButton_25 {
            get {
                return ResourceManager.GetString("RadioButton_25", resourceCulture);
            }
        }
        public static string RadioButton_26 {
            get {
                return ResourceManager.GetString("RadioButton_26", resourceCulture);
            }
        }
        public static string RadioButton_27 {
            get {
                return ResourceManager.GetString("RadioButton_27", resourceCulture);
            }
        }
        public static string RadioButton_28 {
            get {
                return ResourceManager.GetString("RadioButton_28", resourceCulture);
            }
        }
        public static string RadioButton_29 {
            get {
                return ResourceManager.GetString("RadioButton_29", resourceCulture);
            }
        }
        public static string RadioButton_3 {
            get {
                return ResourceManager.GetString("RadioButton_3", resourceCulture);
            }
        }
        public static string RadioButton_30 {
            get {
                return ResourceManager.GetString("RadioButton_30", resourceCulture);
            }
        }
        public static string RadioButton_31 {
            get {
                return ResourceManager.GetString("RadioButton_31", resourceCulture);
            }
        }
        public static string RadioButton_32 {
            get {
                return ResourceManager.GetString("RadioButton_32", resourceCulture);
            }
        }
        public static string RadioButton_33 {
            get {
                return ResourceManager.GetString("RadioButton_33", resourceCulture);
            }
        }
        public static string RadioButton_34 {
            get {
                return ResourceManager.GetString("RadioButton_34", resourceCulture);
            }
        }
        public static string RadioButton_35 {
            get {
                return ResourceManager.GetString("RadioButton_35", resourceCulture);
            }
        }
        public static string RadioButton_36 {
            get {
                return ResourceManager.GetString("RadioButton_36", resourceCulture);
            }
        }
        public static string RadioButton_4 {
            get {
                return ResourceManager.GetString("RadioButton_4", resourceCulture);
            }
        }
        public static string RadioButton_5 {
            get {
                return ResourceManager.GetString("RadioButton_5", resourceCulture);
            }
        }
        public static string RadioButton_6 {
            get {
                return ResourceManager.GetString("RadioButton_6", resourceCulture);
            }
        }
        public static string RadioButton_7 {
            get {
                return ResourceManager.GetString("RadioButton_7", resourceCulture);
            }
        }
        public static string RadioButton_8 {
            get {
                return ResourceManager.GetString("RadioButton_8", resourceCulture);
            }
        }
        public static string RadioButton_9 {
            get {
                return ResourceManager.GetString("RadioButton_9", resourceCulture);
            }
        }
        public static string Recorder_NimRec {
            get {
                return ResourceManager.GetString("Recorder_NimRec", resourceCulture);
            }
        }
        public static string Recorder_Settings {
            get {
                return ResourceManager.GetString("Recorder_Settings", resourceCulture);
            }
        }
        public static string Recorder_WatchATutorial {
            get {
                return ResourceManager.GetString("Recorder_WatchATutorial", resourceCulture);
            }
        }
        public static string required_dbox {
            get {
                return ResourceManager.GetString("required_dbox", resourceCulture);
            }
        }
        public static string Save_file_prompt {
            get {
                return ResourceManager.GetString("Save_file_prompt", resourceCulture);
            }
        }
        public static string Selection_dbox {
            get {
                return ResourceManager.GetString("Selection_dbox", resourceCulture);
            }
        }
        public static string SendEmail {
            get {
                return ResourceManager.GetString("SendEmail", resourceCulture);
            }
        }
        public static string SendEmail_1 {
            get {
                return ResourceManager.GetString("SendEmail_1", resourceCulture);
            }
        }
        public static string SendEmail_10 {
            get {
                return ResourceManager.GetString("SendEmail_10", resourceCulture);
            }
        }
        public static string SendEmail_2 {
            get {
                return ResourceManager.GetString("SendEmail_2", resourceCulture);
            }
        }
        public static string SendEmail_3 {
            get {
                return ResourceManager.GetString("SendEmail_3", resourceCulture);
            }
        }
        public static string SendEmail_4 {
            get {
                return ResourceManager.GetString("SendEmail_4", resourceCulture);
            }
        }
        public static string SendEmail_5 {
            get {
                return ResourceManager.GetString("SendEmail_5", resourceCulture);
            }
        }
        public static string SendEmail_6 {
            get {
                return ResourceManager.GetString("SendEmail_6", resourceCulture);
            }
        }
        public static string SendEmail_7 {
            get {
                return ResourceManager.GetString("SendEmail_7", resourceCulture);
            }
        }
        public static string SendEmail_8 {
            get {
                return ResourceManager.GetString("SendEmail_8", resourceCulture);
            }
        }
        public static string SendEmail_9 {
            get {
                return ResourceManager.GetString("SendEmail_9", resourceCulture);
            }
        }
        public static string Shell {
            get {
                return ResourceManager.GetString("Shell", resourceCulture);
            }
        }
        public static string Spy_ChangeContent {
            get {
                return ResourceManager.GetString("Spy_ChangeContent", resourceCulture);
            }
        }
        public static string Spy_ContentValidation {
            get {
                return ResourceManager.GetString("Spy_ContentValidation", resourceCulture);
            }
        }
        public static string Spy_GoToChild {
            get {
                return ResourceManager.GetString("Spy_GoToChild", resourceCulture);
            }
        }
        public static string Spy_GoToParent {
            get {
                return ResourceManager.GetString("Spy_GoToParent", resourceCulture);
            }
        }
        public static string Spy_PasteUIADescriptor {
            get {
                return ResourceManager.GetString("Spy_PasteUIADescriptor", resourceCulture);
            }
        }
        public static string Spy_Validate_Invalid {
            get {
                return ResourceManager.GetString("Spy_Validate_Invalid", resourceCulture);
            }
        }
        public static string Spy_WebPageLink {
            get {
                return ResourceManager.GetString("Spy_WebPageLink", resourceCulture);
            }
        }
        public static string Spy_WindowsApplicationLink {
            get {
                return ResourceManager.GetString("Spy_WindowsApplicationLink", resourceCulture);
            }
        }
        public static byte[] SRC_Mode {
            get {
                object obj = ResourceManager.GetObject("SRC_Mode", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static string StartRec_Recorder {
            get {
                return ResourceManager.GetString("StartRec_Recorder", resourceCulture);
            }
        }
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        public static string Text_dbox {
            get {
                return ResourceManager.GetString("Text_dbox", resourceCulture);
            }
        }
        public static string Text_IsReadOnlyExplanation {
            get {
                return ResourceManager.GetString("Text_IsReadOnlyExplanation", resourceCulture);
            }
        }
        public static string TextBlock_0 {
            get {
                return ResourceManager.GetString("TextBlock_0", resourceCulture);
            }
        }
        public static string TextBlock_1 {
            get {
                return ResourceManager.GetString("TextBlock_1", resourceCulture);
            }
        }
        public static string TextBlock_10 {
            get {
                return ResourceManager.GetString("TextBlock_10", resourceCulture);
            }
        }
        public static string TextBlock_100 {
            get {
                return ResourceManager.GetString("TextBlock_100", resourceCulture);
            }
        }
        public static string TextBlock_101 {
            get {
                return ResourceManager.GetString("TextBlock_101", resourceCulture);
            }
        }
        public static string TextBlock_102 {
            get {
                return ResourceManager.GetString("TextBlock_102", resourceCulture);
            }
        }
        public static string TextBlock_104 {
            get {
                return ResourceManager.GetString("TextBlock_104", resourceCulture);
            }
        }
        public static string TextBlock_105 {
            get {
                return ResourceManager.GetString("TextBlock_105", resourceCulture);
            }
        }
        public static string TextBlock_107 {
            get {
                return ResourceManager.GetString("TextBlock_107", resourceCulture);
            }
        }
        public static string TextBlock_108 {
            get {
                return ResourceManager.GetString("TextBlock_108", resourceCulture);
            }
        }
        public static string TextBlock_109 {
            get {
                return ResourceManager.GetString("TextBlock_109", resourceCulture);
            }
        }
        public static string TextBlock_11 {
            get {
                return ResourceManager.GetString("TextBlock_11", resourceCulture);
            }
        }
        public static string TextBlock_110 {
            get {
                return ResourceManager.GetString("TextBlock_110", resourceCulture);
            }
        }
        public static string TextBlock_111 {
            get {
                return ResourceManager.GetString("TextBlock_111", resourceCulture);
            }
        }
        public static string TextBlock_113 {
            get {
                return ResourceManager.GetString("TextBlock_113", resourceCulture);
            }
        }
        public static string TextBlock_114 {
            get {
                return ResourceManager.GetString("TextBlock_114", resourceCulture);
            }
        }
        public static string TextBlock_115 {
            get {
                return ResourceManager.GetString("TextBlock_115", resourceCulture);
            }
        }
        public static string TextBlock_12 {
            get {
                return ResourceManager.GetString("TextBlock_12", resourceCulture);
            }
        }
        public static string TextBlock_13 {
            get {
                return ResourceManager.GetString("TextBlock_13", resourceCulture);
            }
        }
        public static string TextBlock_14 {
            get {
                return ResourceManager.GetString("TextBlock_14", resourceCulture);
            }
        }
        public static string TextBlock_15 {
            get {
                return ResourceManager.GetString("TextBlock_15", resourceCulture);
            }
        }
        public static string TextBlock_15a {
            get {
                return ResourceManager.GetString("TextBlock_15a", resourceCulture);
            }
        }
        public static string TextBlock_16 {
            get {
                return ResourceManager.GetString("TextBlock_16", resourceCulture);
            }
        }
        public static string TextBlock_17 {
            get {
                return ResourceManager.GetString("TextBlock_17", resourceCulture);
            }
        }
        public static string TextBlock_18 {
            get {
                return ResourceManager.GetString("TextBlock_18", resourceCulture);
            }
        }
        public static string TextBlock_19 {
            get {
                return ResourceManager.GetString("TextBlock_19", resourceCulture);
            }
        }
        public static string TextBlock_2 {
            get {
                return ResourceManager.GetString("TextBlock_2", resourceCulture);
            }
        }
        public static string TextBlock_20 {
            get {
                return ResourceManager.GetString("TextBlock_20", resourceCulture);
            }
        }
        public static string TextBlock_21 {
            get {
                return ResourceManager.GetString("TextBlock_21", resourceCulture);
            }
        }
        public static string TextBlock_22 {
            get {
                return ResourceManager.GetString("TextBlock_22", resourceCulture);
            }
        }
        public static string TextBlock_23 {
            get {
                return ResourceManager.GetString("TextBlock_23", resourceCulture);
            }
        }
        public static string TextBlock_25 {
            get {
                return ResourceManager.GetString("TextBlock_25", resourceCulture);
            }
        }
        public static string TextBlock_26 {
            get {
                return ResourceManager.GetString("TextBlock_26", resourceCulture);
            }
        }
        public static string TextBlock_27 {
            get {
                return ResourceManager.GetString("TextBlock_27", resourceCulture);
            }
        }
        public static string TextBlock_29 {
            get {
                return ResourceManager.GetString("TextBlock_29", resourceCulture);
            }
        }
        public static string TextBlock_3 {
            get {
                return ResourceManager.GetString("TextBlock_3", resourceCulture);
            }
        }
        public static string TextBlock_30 {
            get {
                return ResourceManager.GetString("TextBlock_30", resourceCulture);
            }
        }
        public static string TextBlock_31 {
            get {
                return ResourceManager.GetString("TextBlock_31", resourceCulture);
            }
        }
        public static string TextBlock_32 {
            get {
                return ResourceManager.GetString("TextBlock_32", resourceCulture);
            }
        }
        public static string TextBlock_33 {
            get {
                return ResourceManager.GetString("TextBlock_33", resourceCulture);
            }
        }
        public static string TextBlock_34 {
            get {
                return ResourceManager.GetString("TextBlock_34", resourceCulture);
            }
        }
        public static string TextBlock_36 {
            get {
                return ResourceManager.GetString("TextBlock_36", resourceCulture);
            }
        }
        public static string TextBlock_37 {
            get {
                return ResourceManager.GetString("TextBlock_37", resourceCulture);
            }
        }
        public static string TextBlock_38 {
            get {
                return ResourceManager.GetString("TextBlock_38", resourceCulture);
            }
        }
        public static string TextBlock_39 {
            get {
                return ResourceManager.GetString("TextBlock_39", resourceCulture);
            }
        }
        public static string TextBlock_4 {
            get {
                return ResourceManager.GetString("TextBlock_4", resourceCulture);
            }
        }
        public static string TextBlock_40 {
            get {
                return ResourceManager.GetString("TextBlock_40", resourceCulture);
            }
        }
        public static string TextBlock_41 {
            get {
                return ResourceManager.GetString("TextBlock_41", resourceCulture);
            }
        }
        public static string TextBlock_42 {
            get {
                return ResourceManager.GetString("TextBlock_42", resourceCulture);
            }
        }
        public static string TextBlock_43 {
            get {
                return ResourceManager.GetString("TextBlock_43", resourceCulture);
            }
        }
        public static string TextBlock_44 {
            get {
                return ResourceManager.GetString("TextBlock_44", resourceCulture);
            }
        }
        public static string TextBlock_45 {
            get {
                return ResourceManager.GetString("TextBlock_45", resourceCulture);
            }
        }
        public static string TextBlock_46 {
            get {
                return ResourceManager.GetString("TextBlock_46", resourceCulture);
            }
        }
        public static string TextBlock_47 {
            get {
                return ResourceManager.GetString("TextBlock_47", resourceCulture);
            }
        }
        public static string TextBlock_48 {
            get {
                return ResourceManager.GetString("TextBlock_48", resourceCulture);
            }
        }
        public static string TextBlock_49 {
            get {
                return ResourceManager.GetString("TextBlock_49", resourceCulture);
            }
        }
        public static string TextBlock_5 {
            get {
                return ResourceManager.GetString("TextBlock_5", resourceCulture);
            }
        }
        public static string TextBlock_50 {
            get {
                return ResourceManager.GetString("TextBlock_50", resourceCulture);
            }
        }
        public static string TextBlock_51 {
            get {
                return ResourceManager.GetString("TextBlock_51", resourceCulture);
            }
        }
        public static string TextBlock_52 {
            get {
                return ResourceManager.GetString("TextBlock_52", resourceCulture);
            }
        }
        public static string TextBlock_53 {
            get {
                return ResourceManager.GetString("TextBlock_53", resourceCulture);
            }
        }
        public static string TextBlock_54 {
            get {
                return ResourceManager.GetString("TextBlock_54", resourceCulture);
            }
        }
        public static string TextBlock_55 {
            get {
                return ResourceManager.GetString("TextBlock_55", resourceCulture);
            }
        }
        public static string TextBlock_56 {
            get {
                return ResourceManager.GetString("TextBlock_56", resourceCulture);
            }
        }
        public static string TextBlock_57 {
            get {
                return ResourceManager.GetString("TextBlock_57", resourceCulture);
            }
        }
        public static string TextBlock_58 {
            get {
                return ResourceManager.GetString("TextBlock_58", resourceCulture);
            }
        }
        public static string TextBlock_59 {
            get {
                return ResourceManager.GetString("TextBlock_59", resourceCulture);
            }
        }
        public static string TextBlock_6 {
            get {
                return ResourceManager.GetString("TextBlock_6", resourceCulture);
            }
        }
        public static string TextBlock_60 {
            get {
                return ResourceManager.GetString("TextBlock_60", resourceCulture);
            }
        }
        public static string TextBlock_61 {
            get {
                return ResourceManager.GetString("TextBlock_61", resourceCulture);
            }
        }
    }
}
