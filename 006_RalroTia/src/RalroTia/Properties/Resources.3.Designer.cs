namespace RalroTia.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {

        public static string Functions_WinDir_Description {
            get {
                return ResourceManager.GetString("Functions_WinDir_Description", resourceCulture);
            }
        }
        
        public static string Functions_WinScrollBar_Description {
            get {
                return ResourceManager.GetString("Functions_WinScrollBar_Description", resourceCulture);
            }
        }
        
        public static string Functions_Write_Description {
            get {
                return ResourceManager.GetString("Functions_Write_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteCombo_Description {
            get {
                return ResourceManager.GetString("Functions_WriteCombo_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteEdit_Description {
            get {
                return ResourceManager.GetString("Functions_WriteEdit_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteEditEncrypted_Description {
            get {
                return ResourceManager.GetString("Functions_WriteEditEncrypted_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteExcel_Description {
            get {
                return ResourceManager.GetString("Functions_WriteExcel_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteHTML_Description {
            get {
                return ResourceManager.GetString("Functions_WriteHTML_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteHTMLEncrypted_Description {
            get {
                return ResourceManager.GetString("Functions_WriteHTMLEncrypted_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteIni_Description {
            get {
                return ResourceManager.GetString("Functions_WriteIni_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteReg_Description {
            get {
                return ResourceManager.GetString("Functions_WriteReg_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteUIA_Description {
            get {
                return ResourceManager.GetString("Functions_WriteUIA_Description", resourceCulture);
            }
        }
        
        public static string Functions_WriteUIAEncrypted_Description {
            get {
                return ResourceManager.GetString("Functions_WriteUIAEncrypted_Description", resourceCulture);
            }
        }
        
        public static string Functions_Year_Description {
            get {
                return ResourceManager.GetString("Functions_Year_Description", resourceCulture);
            }
        }
        
        public static string FunctionsView_ByGroup {
            get {
                return ResourceManager.GetString("FunctionsView_ByGroup", resourceCulture);
            }
        }
        
        public static string GetCoordinates_InsertCoordinates {
            get {
                return ResourceManager.GetString("GetCoordinates_InsertCoordinates", resourceCulture);
            }
        }
        
        public static string GoToLine_0 {
            get {
                return ResourceManager.GetString("GoToLine_0", resourceCulture);
            }
        }
        
        public static string GoToLineView_GoToLine {
            get {
                return ResourceManager.GetString("GoToLineView_GoToLine", resourceCulture);
            }
        }
        
        public static string Groupbox_dbox {
            get {
                return ResourceManager.GetString("Groupbox_dbox", resourceCulture);
            }
        }
        
        public static string HardCopy_HardCopy {
            get {
                return ResourceManager.GetString("HardCopy_HardCopy", resourceCulture);
            }
        }
        
        public static string Help_ActionTimeout {
            get {
                return ResourceManager.GetString("Help_ActionTimeout", resourceCulture);
            }
        }
        
        public static string Help_AddS {
            get {
                return ResourceManager.GetString("Help_AddS", resourceCulture);
            }
        }
        
        public static string Help_Allocate {
            get {
                return ResourceManager.GetString("Help_Allocate", resourceCulture);
            }
        }
        
        public static string Help_AppendXMLNode {
            get {
                return ResourceManager.GetString("Help_AppendXMLNode", resourceCulture);
            }
        }
        
        public static string Help_Asc {
            get {
                return ResourceManager.GetString("Help_Asc", resourceCulture);
            }
        }
        
        public static string Help_Beep {
            get {
                return ResourceManager.GetString("Help_Beep", resourceCulture);
            }
        }
        
        public static string Help_BeginDialog {
            get {
                return ResourceManager.GetString("Help_BeginDialog", resourceCulture);
            }
        }
        
        public static string Help_BitmapPrecision {
            get {
                return ResourceManager.GetString("Help_BitmapPrecision", resourceCulture);
            }
        }
        
        public static string Help_CallDialog {
            get {
                return ResourceManager.GetString("Help_CallDialog", resourceCulture);
            }
        }
        
        public static string Help_CapsLock {
            get {
                return ResourceManager.GetString("Help_CapsLock", resourceCulture);
            }
        }
        
        public static string Help_CaptureAreaOcrPage {
            get {
                return ResourceManager.GetString("Help_CaptureAreaOcrPage", resourceCulture);
            }
        }
        
        public static string Help_CaptureAreaOcrS {
            get {
                return ResourceManager.GetString("Help_CaptureAreaOcrS", resourceCulture);
            }
        }
        
        public static string Help_CaptureAreaS {
            get {
                return ResourceManager.GetString("Help_CaptureAreaS", resourceCulture);
            }
        }
        
        public static string Help_CaptureBitmap {
            get {
                return ResourceManager.GetString("Help_CaptureBitmap", resourceCulture);
            }
        }
        
        public static string Help_CaptureBitmapPage {
            get {
                return ResourceManager.GetString("Help_CaptureBitmapPage", resourceCulture);
            }
        }
        
        public static string Help_CaptureHtml {
            get {
                return ResourceManager.GetString("Help_CaptureHtml", resourceCulture);
            }
        }
        
        public static string Help_CaptureOcrPage {
            get {
                return ResourceManager.GetString("Help_CaptureOcrPage", resourceCulture);
            }
        }
        
        public static string Help_CaptureOcrS {
            get {
                return ResourceManager.GetString("Help_CaptureOcrS", resourceCulture);
            }
        }
        
        public static string Help_CaptureS {
            get {
                return ResourceManager.GetString("Help_CaptureS", resourceCulture);
            }
        }
        
        public static string Help_CaptureTableHtml {
            get {
                return ResourceManager.GetString("Help_CaptureTableHtml", resourceCulture);
            }
        }
        
        public static string Help_CaptureWizardPage {
            get {
                return ResourceManager.GetString("Help_CaptureWizardPage", resourceCulture);
            }
        }
        
        public static string Help_ChangeUiaDescriptorPage {
            get {
                return ResourceManager.GetString("Help_ChangeUiaDescriptorPage", resourceCulture);
            }
        }
        
        public static string Help_ChDir {
            get {
                return ResourceManager.GetString("Help_ChDir", resourceCulture);
            }
        }
        
        public static string Help_CheckedHtml {
            get {
                return ResourceManager.GetString("Help_CheckedHtml", resourceCulture);
            }
        }
        
        public static string Help_CheckedW {
            get {
                return ResourceManager.GetString("Help_CheckedW", resourceCulture);
            }
        }
        
        public static string Help_ChooseItem {
            get {
                return ResourceManager.GetString("Help_ChooseItem", resourceCulture);
            }
        }
        
        public static string Help_ChooseMenu {
            get {
                return ResourceManager.GetString("Help_ChooseMenu", resourceCulture);
            }
        }
        
        public static string Help_ChrS {
            get {
                return ResourceManager.GetString("Help_ChrS", resourceCulture);
            }
        }
        
        public static string Help_Click {
            get {
                return ResourceManager.GetString("Help_Click", resourceCulture);
            }
        }
        
        public static string Help_ClickHtmlElement {
            get {
                return ResourceManager.GetString("Help_ClickHtmlElement", resourceCulture);
            }
        }
        
        public static string Help_ClickImgPage {
            get {
                return ResourceManager.GetString("Help_ClickImgPage", resourceCulture);
            }
        }
        
        public static string Help_ClickMouse {
            get {
                return ResourceManager.GetString("Help_ClickMouse", resourceCulture);
            }
        }
        
        public static string Help_ClickMousePage {
            get {
                return ResourceManager.GetString("Help_ClickMousePage", resourceCulture);
            }
        }
        
        public static string Help_ClickOnBitmap {
            get {
                return ResourceManager.GetString("Help_ClickOnBitmap", resourceCulture);
            }
        }
        
        public static string Help_ClickOnText {
            get {
                return ResourceManager.GetString("Help_ClickOnText", resourceCulture);
            }
        }
        
        public static string Help_ClickOnTextOcr {
            get {
                return ResourceManager.GetString("Help_ClickOnTextOcr", resourceCulture);
            }
        }
        
        public static string Help_ClickScrollBar {
            get {
                return ResourceManager.GetString("Help_ClickScrollBar", resourceCulture);
            }
        }
        
        public static string Help_ClickSpin {
            get {
                return ResourceManager.GetString("Help_ClickSpin", resourceCulture);
            }
        }
        
        public static string Help_ClickTextOcrPage {
            get {
                return ResourceManager.GetString("Help_ClickTextOcrPage", resourceCulture);
            }
        }
        
        public static string Help_ClickUia {
            get {
                return ResourceManager.GetString("Help_ClickUia", resourceCulture);
            }
        }
        
        public static string Help_CloseBrowser {
            get {
                return ResourceManager.GetString("Help_CloseBrowser", resourceCulture);
            }
        }
        
        public static string Help_CloseExcelCom {
            get {
                return ResourceManager.GetString("Help_CloseExcelCom", resourceCulture);
            }
        }
        
        public static string Help_CloseWindow {
            get {
                return ResourceManager.GetString("Help_CloseWindow", resourceCulture);
            }
        }
        
        public static string Help_CloseWindowRegEx {
            get {
                return ResourceManager.GetString("Help_CloseWindowRegEx", resourceCulture);
            }
        }
        
        public static string Help_CommandS {
            get {
                return ResourceManager.GetString("Help_CommandS", resourceCulture);
            }
        }
        
        public static string Help_Comment {
            get {
                return ResourceManager.GetString("Help_Comment", resourceCulture);
            }
        }
        
        public static string Help_ConfigRecordingPage {
            get {
                return ResourceManager.GetString("Help_ConfigRecordingPage", resourceCulture);
            }
        }
        
        public static string Help_ConfigRunPage {
            get {
                return ResourceManager.GetString("Help_ConfigRunPage", resourceCulture);
            }
        }
        
        public static string Help_ContentValidationPage {
            get {
                return ResourceManager.GetString("Help_ContentValidationPage", resourceCulture);
            }
        }
        
        public static string Help_CopyLink {
            get {
                return ResourceManager.GetString("Help_CopyLink", resourceCulture);
            }
        }
        
        public static string Help_Create {
            get {
                return ResourceManager.GetString("Help_Create", resourceCulture);
            }
        }
        
        public static string Help_CreateExcelFile {
            get {
                return ResourceManager.GetString("Help_CreateExcelFile", resourceCulture);
            }
        }
        
        public static string Help_CreateUnicodeFile {
            get {
                return ResourceManager.GetString("Help_CreateUnicodeFile", resourceCulture);
            }
        }
        
        public static string Help_CurDirS {
            get {
                return ResourceManager.GetString("Help_CurDirS", resourceCulture);
            }
        }
        
        public static string Help_CurrentLine {
            get {
                return ResourceManager.GetString("Help_CurrentLine", resourceCulture);
            }
        }
        
        public static string Help_CurrentPageS {
            get {
                return ResourceManager.GetString("Help_CurrentPageS", resourceCulture);
            }
        }
        
        public static string Help_CursorX {
            get {
                return ResourceManager.GetString("Help_CursorX", resourceCulture);
            }
        }
        
        public static string Help_CursorY {
            get {
                return ResourceManager.GetString("Help_CursorY", resourceCulture);
            }
        }
        
        public static string Help_DateBetween {
            get {
                return ResourceManager.GetString("Help_DateBetween", resourceCulture);
            }
        }
        
        public static string Help_DateS {
            get {
                return ResourceManager.GetString("Help_DateS", resourceCulture);
            }
        }
        
        public static string Help_DateSyncPage {
            get {
                return ResourceManager.GetString("Help_DateSyncPage", resourceCulture);
            }
        }
        
        public static string Help_DateToDateS {
            get {
                return ResourceManager.GetString("Help_DateToDateS", resourceCulture);
            }
        }
        
        public static string Help_DayS {
            get {
                return ResourceManager.GetString("Help_DayS", resourceCulture);
            }
        }
        
        public static string Help_DbBof {
            get {
                return ResourceManager.GetString("Help_DbBof", resourceCulture);
            }
        }
        
        public static string Help_DbClose {
            get {
                return ResourceManager.GetString("Help_DbClose", resourceCulture);
            }
        }
        
        public static string Help_DbConnect {
            get {
                return ResourceManager.GetString("Help_DbConnect", resourceCulture);
            }
        }
        
        public static string Help_DbDateForma {
            get {
                return ResourceManager.GetString("Help_DbDateForma", resourceCulture);
            }
        }
        
        public static string Help_DbDisconnect {
            get {
                return ResourceManager.GetString("Help_DbDisconnect", resourceCulture);
            }
        }
        
        public static string Help_DbEof {
            get {
                return ResourceManager.GetString("Help_DbEof", resourceCulture);
            }
        }
        
        public static string Help_DbExecute {
            get {
                return ResourceManager.GetString("Help_DbExecute", resourceCulture);
            }
        }
        
        public static string Help_DbGetFieldNumeric {
            get {
                return ResourceManager.GetString("Help_DbGetFieldNumeric", resourceCulture);
            }
        }
        
        public static string Help_DbGetFieldString {
            get {
                return ResourceManager.GetString("Help_DbGetFieldString", resourceCulture);
            }
        }
        
        public static string Help_DbMove {
            get {
                return ResourceManager.GetString("Help_DbMove", resourceCulture);
            }
        }
        
        public static string Help_DbMoveFirst {
            get {
                return ResourceManager.GetString("Help_DbMoveFirst", resourceCulture);
            }
        }
        
        public static string Help_DbMoveLast {
            get {
                return ResourceManager.GetString("Help_DbMoveLast", resourceCulture);
            }
        }
        
        public static string Help_DbMoveNext {
            get {
                return ResourceManager.GetString("Help_DbMoveNext", resourceCulture);
            }
        }
        
        public static string Help_DbMovePrev {
            get {
                return ResourceManager.GetString("Help_DbMovePrev", resourceCulture);
            }
        }
        
        public static string Help_DbRecordCount {
            get {
                return ResourceManager.GetString("Help_DbRecordCount", resourceCulture);
            }
        }
        
        public static string Help_DbSelect {
            get {
                return ResourceManager.GetString("Help_DbSelect", resourceCulture);
            }
        }
        
        public static string Help_DecimalSeparator {
            get {
                return ResourceManager.GetString("Help_DecimalSeparator", resourceCulture);
            }
        }
        
        public static string Help_DeleteRegKey {
            get {
                return ResourceManager.GetString("Help_DeleteRegKey", resourceCulture);
            }
        }
        
        public static string Help_DeleteRegValue {
            get {
                return ResourceManager.GetString("Help_DeleteRegValue", resourceCulture);
            }
        }
        
        public static string Help_DelTree {
            get {
                return ResourceManager.GetString("Help_DelTree", resourceCulture);
            }
        }
        
        public static string Help_Dim {
            get {
                return ResourceManager.GetString("Help_Dim", resourceCulture);
            }
        }
        
        public static string Help_Dir {
            get {
                return ResourceManager.GetString("Help_Dir", resourceCulture);
            }
        }
        
        public static string Help_DirTree {
            get {
                return ResourceManager.GetString("Help_DirTree", resourceCulture);
            }
        }
        
        public static string Help_Disable {
            get {
                return ResourceManager.GetString("Help_Disable", resourceCulture);
            }
        }
        
        public static string Help_DiskFree {
            get {
                return ResourceManager.GetString("Help_DiskFree", resourceCulture);
            }
        }
        
        public static string Help_DivideS {
            get {
                return ResourceManager.GetString("Help_DivideS", resourceCulture);
            }
        }
        
        public static string Help_Enable {
            get {
                return ResourceManager.GetString("Help_Enable", resourceCulture);
            }
        }
        
        public static string Help_EnabledHtmlElement {
            get {
                return ResourceManager.GetString("Help_EnabledHtmlElement", resourceCulture);
            }
        }
        
        public static string Help_EnabledW {
            get {
                return ResourceManager.GetString("Help_EnabledW", resourceCulture);
            }
        }
        
        public static string Help_Encrypt {
            get {
                return ResourceManager.GetString("Help_Encrypt", resourceCulture);
            }
        }
        
        public static string Help_End {
            get {
                return ResourceManager.GetString("Help_End", resourceCulture);
            }
        }
        
        public static string Help_EnumHtmlAttributeValue {
            get {
                return ResourceManager.GetString("Help_EnumHtmlAttributeValue", resourceCulture);
            }
        }
        
        public static string Help_EnumHtmlElements {
            get {
                return ResourceManager.GetString("Help_EnumHtmlElements", resourceCulture);
            }
        }
        
        public static string Help_EnumXMLAttribute {
            get {
                return ResourceManager.GetString("Help_EnumXMLAttribute", resourceCulture);
            }
        }
        
        public static string Help_EnumXMLChildren {
            get {
                return ResourceManager.GetString("Help_EnumXMLChildren", resourceCulture);
            }
        }
        
        public static string Help_EnvirS {
            get {
                return ResourceManager.GetString("Help_EnvirS", resourceCulture);
            }
        }
        
        public static string Help_Eof {
            get {
                return ResourceManager.GetString("Help_Eof", resourceCulture);
            }
        }
        
        public static string Help_ErrorCode {
            get {
                return ResourceManager.GetString("Help_ErrorCode", resourceCulture);
            }
        }
        
        public static string Help_ErrorFunction {
            get {
                return ResourceManager.GetString("Help_ErrorFunction", resourceCulture);
            }
        }
        
        public static string Help_ErrorLine {
            get {
                return ResourceManager.GetString("Help_ErrorLine", resourceCulture);
            }
        }
        
        public static string Help_ErrorMsg {
            get {
                return ResourceManager.GetString("Help_ErrorMsg", resourceCulture);
            }
        }
        
        public static string Help_ErrorScript {
            get {
                return ResourceManager.GetString("Help_ErrorScript", resourceCulture);
            }
        }
        
        public static string Help_ExecExcelMacro {
            get {
                return ResourceManager.GetString("Help_ExecExcelMacro", resourceCulture);
            }
        }
        
        public static string Help_ExecTimeout {
            get {
                return ResourceManager.GetString("Help_ExecTimeout", resourceCulture);
            }
        }
        
        public static string Help_ExecuteDelay {
            get {
                return ResourceManager.GetString("Help_ExecuteDelay", resourceCulture);
            }
        }
        
        public static string Help_Exist {
            get {
                return ResourceManager.GetString("Help_Exist", resourceCulture);
            }
        }
        
        public static string Help_ExistHtmlElement {
            get {
                return ResourceManager.GetString("Help_ExistHtmlElement", resourceCulture);
            }
        }
        
        public static string Help_ExistsDir {
            get {
                return ResourceManager.GetString("Help_ExistsDir", resourceCulture);
            }
        }
        
        public static string Help_ExistSub {
            get {
                return ResourceManager.GetString("Help_ExistSub", resourceCulture);
            }
        }
        
        public static string Help_ExistW {
            get {
                return ResourceManager.GetString("Help_ExistW", resourceCulture);
            }
        }
        
        public static string Help_Exitfunction {
            get {
                return ResourceManager.GetString("Help_Exitfunction", resourceCulture);
            }
        }
        
        public static string Help_External {
            get {
                return ResourceManager.GetString("Help_External", resourceCulture);
            }
        }
        
        public static string Help_ExternalString {
            get {
                return ResourceManager.GetString("Help_ExternalString", resourceCulture);
            }
        }
        
        public static string Help_ExtractBetweenPage {
            get {
                return ResourceManager.GetString("Help_ExtractBetweenPage", resourceCulture);
            }
        }
        
        public static string Help_ExtractBetweenS {
            get {
                return ResourceManager.GetString("Help_ExtractBetweenS", resourceCulture);
            }
        }
        
        public static string Help_ExtractLink {
            get {
                return ResourceManager.GetString("Help_ExtractLink", resourceCulture);
            }
        }
        
        public static string Help_FileAttrS {
            get {
                return ResourceManager.GetString("Help_FileAttrS", resourceCulture);
            }
        }
        
        public static string Help_FileCopy {
            get {
                return ResourceManager.GetString("Help_FileCopy", resourceCulture);
            }
        }
        
        public static string Help_FileDateS {
            get {
                return ResourceManager.GetString("Help_FileDateS", resourceCulture);
            }
        }
        
        public static string Help_FileSize {
            get {
                return ResourceManager.GetString("Help_FileSize", resourceCulture);
            }
        }
        
        public static string Help_FileTimeS {
            get {
                return ResourceManager.GetString("Help_FileTimeS", resourceCulture);
            }
        }
        
        public static string Help_FileVersionS {
            get {
                return ResourceManager.GetString("Help_FileVersionS", resourceCulture);
            }
        }
        
        public static string Help_FocusS {
            get {
                return ResourceManager.GetString("Help_FocusS", resourceCulture);
            }
        }
        
        public static string Help_FtpChDir {
            get {
                return ResourceManager.GetString("Help_FtpChDir", resourceCulture);
            }
        }
        
        public static string Help_FtpConnect {
            get {
                return ResourceManager.GetString("Help_FtpConnect", resourceCulture);
            }
        }
        
        public static string Help_FtpCurrentDir {
            get {
                return ResourceManager.GetString("Help_FtpCurrentDir", resourceCulture);
            }
        }
        
        public static string Help_FtpDisconnect {
            get {
                return ResourceManager.GetString("Help_FtpDisconnect", resourceCulture);
            }
        }
        
        public static string Help_FtpExistDir {
            get {
                return ResourceManager.GetString("Help_FtpExistDir", resourceCulture);
            }
        }
        
        public static string Help_FtpExistFile {
            get {
                return ResourceManager.GetString("Help_FtpExistFile", resourceCulture);
            }
        }
        
        public static string Help_FtpGetFile {
            get {
                return ResourceManager.GetString("Help_FtpGetFile", resourceCulture);
            }
        }
        
        public static string Help_FtpKill {
            get {
                return ResourceManager.GetString("Help_FtpKill", resourceCulture);
            }
        }
        
        public static string Help_FtpMkDir {
            get {
                return ResourceManager.GetString("Help_FtpMkDir", resourceCulture);
            }
        }
        
        public static string Help_FtpName {
            get {
                return ResourceManager.GetString("Help_FtpName", resourceCulture);
            }
        }
        
        public static string Help_FtpPutFile {
            get {
                return ResourceManager.GetString("Help_FtpPutFile", resourceCulture);
            }
        }
        
        public static string Help_FtpRmDir {
            get {
                return ResourceManager.GetString("Help_FtpRmDir", resourceCulture);
            }
        }
        
        public static string Help_FTPTimeout {
            get {
                return ResourceManager.GetString("Help_FTPTimeout", resourceCulture);
            }
        }
        
        public static string Help_Function {
            get {
                return ResourceManager.GetString("Help_Function", resourceCulture);
            }
        }
        
        public static string Help_FunctionsPage {
            get {
                return ResourceManager.GetString("Help_FunctionsPage", resourceCulture);
            }
        }
        
        public static string Help_GetClipboardS {
            get {
                return ResourceManager.GetString("Help_GetClipboardS", resourceCulture);
            }
        }
        
        public static string Help_GetCpuLoad {
            get {
                return ResourceManager.GetString("Help_GetCpuLoad", resourceCulture);
            }
        }
        
        public static string Help_GetFocusWindowHandle {
            get {
                return ResourceManager.GetString("Help_GetFocusWindowHandle", resourceCulture);
            }
        }
        
        public static string Help_GetFrameSourceS {
            get {
                return ResourceManager.GetString("Help_GetFrameSourceS", resourceCulture);
            }
        }
        
        public static string Help_GetHtmlAncestor {
            get {
                return ResourceManager.GetString("Help_GetHtmlAncestor", resourceCulture);
            }
        }
        
        public static string Help_GetHtmlAttribute {
            get {
                return ResourceManager.GetString("Help_GetHtmlAttribute", resourceCulture);
            }
        }
        
        public static string Help_GetHtmlEditText {
            get {
                return ResourceManager.GetString("Help_GetHtmlEditText", resourceCulture);
            }
        }
        
        public static string Help_GetMemUsage {
            get {
                return ResourceManager.GetString("Help_GetMemUsage", resourceCulture);
            }
        }
        
        public static string Help_GetPageSourceS {
            get {
                return ResourceManager.GetString("Help_GetPageSourceS", resourceCulture);
            }
        }
        
        public static string Help_GetProcessCpuLoad {
            get {
                return ResourceManager.GetString("Help_GetProcessCpuLoad", resourceCulture);
            }
        }
        
        public static string Help_GetProcessList {
            get {
                return ResourceManager.GetString("Help_GetProcessList", resourceCulture);
            }
        }
        
        public static string Help_GetReadPos {
            get {
                return ResourceManager.GetString("Help_GetReadPos", resourceCulture);
            }
        }
        
        public static string Help_GetTopWindowHandle {
            get {
                return ResourceManager.GetString("Help_GetTopWindowHandle", resourceCulture);
            }
        }
        
        public static string Help_GetUiaProperty {
            get {
                return ResourceManager.GetString("Help_GetUiaProperty", resourceCulture);
            }
        }
        
        public static string Help_GetWindowChildrenList {
            get {
                return ResourceManager.GetString("Help_GetWindowChildrenList", resourceCulture);
            }
        }
        
        public static string Help_GetWindowHandle {
            get {
                return ResourceManager.GetString("Help_GetWindowHandle", resourceCulture);
            }
        }
        
        public static string Help_GetWindowNameS {
            get {
                return ResourceManager.GetString("Help_GetWindowNameS", resourceCulture);
            }
        }
        
        public static string Help_GetWindowsList {
            get {
                return ResourceManager.GetString("Help_GetWindowsList", resourceCulture);
            }
        }
        
        public static string Help_GetXMLAttribute {
            get {
                return ResourceManager.GetString("Help_GetXMLAttribute", resourceCulture);
            }
        }
        
        public static string Help_Goto {
            get {
                return ResourceManager.GetString("Help_Goto", resourceCulture);
            }
        }
        
        public static string Help_HardCopy {
            get {
                return ResourceManager.GetString("Help_HardCopy", resourceCulture);
            }
        }
        
        public static string Help_HardCopyPage {
            get {
                return ResourceManager.GetString("Help_HardCopyPage", resourceCulture);
            }
        }
        
        public static string Help_HideIcon {
            get {
                return ResourceManager.GetString("Help_HideIcon", resourceCulture);
            }
        }
        
        public static string Help_HideTrayIcon {
            get {
                return ResourceManager.GetString("Help_HideTrayIcon", resourceCulture);
            }
        }
        
        public static string Help_HourS {
            get {
                return ResourceManager.GetString("Help_HourS", resourceCulture);
            }
        }
        
        public static string Help_HtmlBrowserS {
            get {
                return ResourceManager.GetString("Help_HtmlBrowserS", resourceCulture);
            }
        }
        
        public static string Help_HtmlPosRetry {
            get {
                return ResourceManager.GetString("Help_HtmlPosRetry", resourceCulture);
            }
        }
        
        public static string Help_Hundreds {
            get {
                return ResourceManager.GetString("Help_Hundreds", resourceCulture);
            }
        }
        
        public static string Help_IfThenElse {
            get {
                return ResourceManager.GetString("Help_IfThenElse", resourceCulture);
            }
        }
        
        public static string Help_IgnoreErrors {
            get {
                return ResourceManager.GetString("Help_IgnoreErrors", resourceCulture);
            }
        }
        
        public static string Help_IgnoreHtmlCase {
            get {
                return ResourceManager.GetString("Help_IgnoreHtmlCase", resourceCulture);
            }
        }
        
        public static string Help_ImgSyncPage {
            get {
                return ResourceManager.GetString("Help_ImgSyncPage", resourceCulture);
            }
        }
        
        public static string Help_Include {
            get {
                return ResourceManager.GetString("Help_Include", resourceCulture);
            }
        }
        
        public static string Help_InputBox {
            get {
                return ResourceManager.GetString("Help_InputBox", resourceCulture);
            }
        }
        
        public static string Help_InputBoxSecret {
            get {
                return ResourceManager.GetString("Help_InputBoxSecret", resourceCulture);
            }
        }
        
        public static string Help_InsertEncryptedStringPage {
            get {
                return ResourceManager.GetString("Help_InsertEncryptedStringPage", resourceCulture);
            }
        }
        
        public static string Help_InsertLinesPage {
            get {
                return ResourceManager.GetString("Help_InsertLinesPage", resourceCulture);
            }
        }
        
        public static string Help_InStr {
            get {
                return ResourceManager.GetString("Help_InStr", resourceCulture);
            }
        }
        
        public static string Help_InStrRev {
            get {
                return ResourceManager.GetString("Help_InStrRev", resourceCulture);
            }
        }
        
        public static string Help_IsRunning {
            get {
                return ResourceManager.GetString("Help_IsRunning", resourceCulture);
            }
        }
        
        public static string Help_IsServiceStarted {
            get {
                return ResourceManager.GetString("Help_IsServiceStarted", resourceCulture);
            }
        }
        
        public static string Help_KeySyncPage {
            get {
                return ResourceManager.GetString("Help_KeySyncPage", resourceCulture);
            }
        }
        
        public static string Help_Kill {
            get {
                return ResourceManager.GetString("Help_Kill", resourceCulture);
            }
        }
        
        public static string Help_KillApp {
            get {
                return ResourceManager.GetString("Help_KillApp", resourceCulture);
            }
        }
        
        public static string Help_KillAppChildren {
            get {
                return ResourceManager.GetString("Help_KillAppChildren", resourceCulture);
            }
        }
        
        public static string Help_KillProcess {
            get {
                return ResourceManager.GetString("Help_KillProcess", resourceCulture);
            }
        }
        
        public static string Help_LanguageReference {
            get {
                return ResourceManager.GetString("Help_LanguageReference", resourceCulture);
            }
        }
        
        public static string Help_LastErrorLine {
            get {
                return ResourceManager.GetString("Help_LastErrorLine", resourceCulture);
            }
        }
        
        public static string Help_LastErrorLineString {
            get {
                return ResourceManager.GetString("Help_LastErrorLineString", resourceCulture);
            }
        }
        
        public static string Help_LCaseS {
            get {
                return ResourceManager.GetString("Help_LCaseS", resourceCulture);
            }
        }
        
        public static string Help_LeftS {
            get {
                return ResourceManager.GetString("Help_LeftS", resourceCulture);
            }
        }
        
        public static string Help_Len {
            get {
                return ResourceManager.GetString("Help_Len", resourceCulture);
            }
        }
        
        public static string Help_ListHtmlItemS {
            get {
                return ResourceManager.GetString("Help_ListHtmlItemS", resourceCulture);
            }
        }
        
        public static string Help_ListItemS {
            get {
                return ResourceManager.GetString("Help_ListItemS", resourceCulture);
            }
        }
        
        public static string Help_LockKbd {
            get {
                return ResourceManager.GetString("Help_LockKbd", resourceCulture);
            }
        }
        
        public static string Help_LockMouse {
            get {
                return ResourceManager.GetString("Help_LockMouse", resourceCulture);
            }
        }
        
        public static string Help_LogFile {
            get {
                return ResourceManager.GetString("Help_LogFile", resourceCulture);
            }
        }
        
        public static string Help_LTrimS {
            get {
                return ResourceManager.GetString("Help_LTrimS", resourceCulture);
            }
        }
        
        public static string Help_MaximizeWindow {
            get {
                return ResourceManager.GetString("Help_MaximizeWindow", resourceCulture);
            }
        }
        
        public static string Help_MidS {
            get {
                return ResourceManager.GetString("Help_MidS", resourceCulture);
            }
        }
        
        public static string Help_MinimizeWindow {
            get {
                return ResourceManager.GetString("Help_MinimizeWindow", resourceCulture);
            }
        }
        
        public static string Help_MinS {
            get {
                return ResourceManager.GetString("Help_MinS", resourceCulture);
            }
        }
        
        public static string Help_MkDir {
            get {
                return ResourceManager.GetString("Help_MkDir", resourceCulture);
            }
        }
        
        public static string Help_MonthS {
            get {
                return ResourceManager.GetString("Help_MonthS", resourceCulture);
            }
        }
        
        public static string Help_MouseShape {
            get {
                return ResourceManager.GetString("Help_MouseShape", resourceCulture);
            }
        }
        
        public static string Help_MouseSyncPage {
            get {
                return ResourceManager.GetString("Help_MouseSyncPage", resourceCulture);
            }
        }
        
        public static string Help_MouseX {
            get {
                return ResourceManager.GetString("Help_MouseX", resourceCulture);
            }
        }
        
        public static string Help_MouseY {
            get {
                return ResourceManager.GetString("Help_MouseY", resourceCulture);
            }
        }
    }
}
