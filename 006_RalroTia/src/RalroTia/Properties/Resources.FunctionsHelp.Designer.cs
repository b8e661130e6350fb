namespace RalroTia.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        public static string Functions_EnabledHTMLElement_Description {
            get {
                return ResourceManager.GetString("Functions_EnabledHTMLElement_Description", resourceCulture);
            }
        }
        public static string Functions_EnabledW_Description {
            get {
                return ResourceManager.GetString("Functions_EnabledW_Description", resourceCulture);
            }
        }
        public static string Functions_Encrypt_Description {
            get {
                return ResourceManager.GetString("Functions_Encrypt_Description", resourceCulture);
            }
        }
        public static string Functions_End_Description {
            get {
                return ResourceManager.GetString("Functions_End_Description", resourceCulture);
            }
        }
        public static string Functions_EnumHTMLAttributeValues_Description {
            get {
                return ResourceManager.GetString("Functions_EnumHTMLAttributeValues_Description", resourceCulture);
            }
        }
        public static string Functions_EnumHTMLElements_Description {
            get {
                return ResourceManager.GetString("Functions_EnumHTMLElements_Description", resourceCulture);
            }
        }
        public static string Functions_EnumXmlAttributes_Description {
            get {
                return ResourceManager.GetString("Functions_EnumXmlAttributes_Description", resourceCulture);
            }
        }
        public static string Functions_EnumXmlChildren_Description {
            get {
                return ResourceManager.GetString("Functions_EnumXmlChildren_Description", resourceCulture);
            }
        }
        public static string Functions_Envir_Description {
            get {
                return ResourceManager.GetString("Functions_Envir_Description", resourceCulture);
            }
        }
        public static string Functions_Eof_Description {
            get {
                return ResourceManager.GetString("Functions_Eof_Description", resourceCulture);
            }
        }
        public static string Functions_ErrorCode_Description {
            get {
                return ResourceManager.GetString("Functions_ErrorCode_Description", resourceCulture);
            }
        }
        public static string Functions_ErrorFunction_Description {
            get {
                return ResourceManager.GetString("Functions_ErrorFunction_Description", resourceCulture);
            }
        }
        public static string Functions_ErrorLine_Description {
            get {
                return ResourceManager.GetString("Functions_ErrorLine_Description", resourceCulture);
            }
        }
        public static string Functions_ErrorMsg_Description {
            get {
                return ResourceManager.GetString("Functions_ErrorMsg_Description", resourceCulture);
            }
        }
        public static string Functions_ErrorScript_Description {
            get {
                return ResourceManager.GetString("Functions_ErrorScript_Description", resourceCulture);
            }
        }
        public static string Functions_ExecExcelMacro_Description {
            get {
                return ResourceManager.GetString("Functions_ExecExcelMacro_Description", resourceCulture);
            }
        }
        public static string Functions_ExecTimeout_Description {
            get {
                return ResourceManager.GetString("Functions_ExecTimeout_Description", resourceCulture);
            }
        }
        public static string Functions_ExecuteDelay_Description {
            get {
                return ResourceManager.GetString("Functions_ExecuteDelay_Description", resourceCulture);
            }
        }
        public static string Functions_Exist_Description {
            get {
                return ResourceManager.GetString("Functions_Exist_Description", resourceCulture);
            }
        }
        public static string Functions_ExistDir_Description {
            get {
                return ResourceManager.GetString("Functions_ExistDir_Description", resourceCulture);
            }
        }
        public static string Functions_ExistHTMLElement_Description {
            get {
                return ResourceManager.GetString("Functions_ExistHTMLElement_Description", resourceCulture);
            }
        }
        public static string Functions_ExistW_Description {
            get {
                return ResourceManager.GetString("Functions_ExistW_Description", resourceCulture);
            }
        }
        public static string Functions_ExitFunction_Description {
            get {
                return ResourceManager.GetString("Functions_ExitFunction_Description", resourceCulture);
            }
        }
        public static string Functions_ExitSub_Description {
            get {
                return ResourceManager.GetString("Functions_ExitSub_Description", resourceCulture);
            }
        }
        public static string Functions_External_Description {
            get {
                return ResourceManager.GetString("Functions_External_Description", resourceCulture);
            }
        }
        public static string Functions_ExternalString_Description {
            get {
                return ResourceManager.GetString("Functions_ExternalString_Description", resourceCulture);
            }
        }
        public static string Functions_ExtractBetween_Description {
            get {
                return ResourceManager.GetString("Functions_ExtractBetween_Description", resourceCulture);
            }
        }
        public static string Functions_ExtractLink_Description {
            get {
                return ResourceManager.GetString("Functions_ExtractLink_Description", resourceCulture);
            }
        }
        public static string Functions_FileAttr_Description {
            get {
                return ResourceManager.GetString("Functions_FileAttr_Description", resourceCulture);
            }
        }
        public static string Functions_FileCopy_Description {
            get {
                return ResourceManager.GetString("Functions_FileCopy_Description", resourceCulture);
            }
        }
        public static string Functions_FileDate_Description {
            get {
                return ResourceManager.GetString("Functions_FileDate_Description", resourceCulture);
            }
        }
        public static string Functions_FileSize_Description {
            get {
                return ResourceManager.GetString("Functions_FileSize_Description", resourceCulture);
            }
        }
        public static string Functions_FileTime_Description {
            get {
                return ResourceManager.GetString("Functions_FileTime_Description", resourceCulture);
            }
        }
        public static string Functions_FileVersion_Description {
            get {
                return ResourceManager.GetString("Functions_FileVersion_Description", resourceCulture);
            }
        }
        public static string Functions_Focus_Description {
            get {
                return ResourceManager.GetString("Functions_Focus_Description", resourceCulture);
            }
        }
        public static string Functions_FTPChDir_Description {
            get {
                return ResourceManager.GetString("Functions_FTPChDir_Description", resourceCulture);
            }
        }
        public static string Functions_FTPConnect_Description {
            get {
                return ResourceManager.GetString("Functions_FTPConnect_Description", resourceCulture);
            }
        }
        public static string Functions_FTPCurrentDir_Description {
            get {
                return ResourceManager.GetString("Functions_FTPCurrentDir_Description", resourceCulture);
            }
        }
        public static string Functions_FTPDisconnect_Description {
            get {
                return ResourceManager.GetString("Functions_FTPDisconnect_Description", resourceCulture);
            }
        }
        public static string Functions_FTPExistDir_Description {
            get {
                return ResourceManager.GetString("Functions_FTPExistDir_Description", resourceCulture);
            }
        }
        public static string Functions_FTPExistFile_Description {
            get {
                return ResourceManager.GetString("Functions_FTPExistFile_Description", resourceCulture);
            }
        }
        public static string Functions_FTPGetFile_Description {
            get {
                return ResourceManager.GetString("Functions_FTPGetFile_Description", resourceCulture);
            }
        }
        public static string Functions_FTPKill_Description {
            get {
                return ResourceManager.GetString("Functions_FTPKill_Description", resourceCulture);
            }
        }
        public static string Functions_FTPMkDir_Description {
            get {
                return ResourceManager.GetString("Functions_FTPMkDir_Description", resourceCulture);
            }
        }
        public static string Functions_FTPName_Description {
            get {
                return ResourceManager.GetString("Functions_FTPName_Description", resourceCulture);
            }
        }
        public static string Functions_FTPPutFile_Description {
            get {
                return ResourceManager.GetString("Functions_FTPPutFile_Description", resourceCulture);
            }
        }
        public static string Functions_FTPRmDir_Description {
            get {
                return ResourceManager.GetString("Functions_FTPRmDir_Description", resourceCulture);
            }
        }
        public static string Functions_FTPTimeout_Description {
            get {
                return ResourceManager.GetString("Functions_FTPTimeout_Description", resourceCulture);
            }
        }
        public static string Functions_Function_Description {
            get {
                return ResourceManager.GetString("Functions_Function_Description", resourceCulture);
            }
        }
        public static string Functions_GetClipboard_Description {
            get {
                return ResourceManager.GetString("Functions_GetClipboard_Description", resourceCulture);
            }
        }
        public static string Functions_GetCPULoad_Description {
            get {
                return ResourceManager.GetString("Functions_GetCPULoad_Description", resourceCulture);
            }
        }
        public static string Functions_GetFocusWindowHandle_Description {
            get {
                return ResourceManager.GetString("Functions_GetFocusWindowHandle_Description", resourceCulture);
            }
        }
        public static string Functions_GetFrameSource_Description {
            get {
                return ResourceManager.GetString("Functions_GetFrameSource_Description", resourceCulture);
            }
        }
        public static string Functions_GetHTMLAncestor_Description {
            get {
                return ResourceManager.GetString("Functions_GetHTMLAncestor_Description", resourceCulture);
            }
        }
        public static string Functions_GetHTMLAttribute_Description {
            get {
                return ResourceManager.GetString("Functions_GetHTMLAttribute_Description", resourceCulture);
            }
        }
        public static string Functions_GetHTMLEditText_Description {
            get {
                return ResourceManager.GetString("Functions_GetHTMLEditText_Description", resourceCulture);
            }
        }
        public static string Functions_GetMemUsage_Description {
            get {
                return ResourceManager.GetString("Functions_GetMemUsage_Description", resourceCulture);
            }
        }
        public static string Functions_GetPageSource_Description {
            get {
                return ResourceManager.GetString("Functions_GetPageSource_Description", resourceCulture);
            }
        }
        public static string Functions_GetProcessCpuLoad_Description {
            get {
                return ResourceManager.GetString("Functions_GetProcessCpuLoad_Description", resourceCulture);
            }
        }
        public static string Functions_GetProcessList_Description {
            get {
                return ResourceManager.GetString("Functions_GetProcessList_Description", resourceCulture);
            }
        }
        public static string Functions_GetReadPos_Description {
            get {
                return ResourceManager.GetString("Functions_GetReadPos_Description", resourceCulture);
            }
        }
        public static string Functions_GetTopWindowHandle_Description {
            get {
                return ResourceManager.GetString("Functions_GetTopWindowHandle_Description", resourceCulture);
            }
        }
        public static string Functions_GetUIAProperty_Description {
            get {
                return ResourceManager.GetString("Functions_GetUIAProperty_Description", resourceCulture);
            }
        }
        public static string Functions_GetWindowChildrenList_Description {
            get {
                return ResourceManager.GetString("Functions_GetWindowChildrenList_Description", resourceCulture);
            }
        }
        public static string Functions_GetWindowHandle_Description {
            get {
                return ResourceManager.GetString("Functions_GetWindowHandle_Description", resourceCulture);
            }
        }
        public static string Functions_GetWindowName_Description {
            get {
                return ResourceManager.GetString("Functions_GetWindowName_Description", resourceCulture);
            }
        }
        public static string Functions_GetWindowsList_Description {
            get {
                return ResourceManager.GetString("Functions_GetWindowsList_Description", resourceCulture);
            }
        }
        public static string Functions_GetXmlAttribute_Description {
            get {
                return ResourceManager.GetString("Functions_GetXmlAttribute_Description", resourceCulture);
            }
        }
        public static string Functions_Global_Action {
            get {
                return ResourceManager.GetString("Functions_Global_Action", resourceCulture);
            }
        }
        public static string Functions_Global_Address {
            get {
                return ResourceManager.GetString("Functions_Global_Address", resourceCulture);
            }
        }
        public static string Functions_Global_AncestorDescriptor {
            get {
                return ResourceManager.GetString("Functions_Global_AncestorDescriptor", resourceCulture);
            }
        }
        public static string Functions_Global_ApplicationName {
            get {
                return ResourceManager.GetString("Functions_Global_ApplicationName", resourceCulture);
            }
        }
        public static string Functions_Global_ArrayDollarSign {
            get {
                return ResourceManager.GetString("Functions_Global_ArrayDollarSign", resourceCulture);
            }
        }
        public static string Functions_Global_AsciiValue {
            get {
                return ResourceManager.GetString("Functions_Global_AsciiValue", resourceCulture);
            }
        }
        public static string Functions_Global_AttributeName {
            get {
                return ResourceManager.GetString("Functions_Global_AttributeName", resourceCulture);
            }
        }
        public static string Functions_Global_AttributesArray {
            get {
                return ResourceManager.GetString("Functions_Global_AttributesArray", resourceCulture);
            }
        }
        public static string Functions_Global_AttributeValue {
            get {
                return ResourceManager.GetString("Functions_Global_AttributeValue", resourceCulture);
            }
        }
        public static string Functions_Global_AttributeValuesArray {
            get {
                return ResourceManager.GetString("Functions_Global_AttributeValuesArray", resourceCulture);
            }
        }
        public static string Functions_Global_AttrName {
            get {
                return ResourceManager.GetString("Functions_Global_AttrName", resourceCulture);
            }
        }
        public static string Functions_Global_AttrNames {
            get {
                return ResourceManager.GetString("Functions_Global_AttrNames", resourceCulture);
            }
        }
        public static string Functions_Global_AttrValue {
            get {
                return ResourceManager.GetString("Functions_Global_AttrValue", resourceCulture);
            }
        }
        public static string Functions_Global_AttrValues {
            get {
                return ResourceManager.GetString("Functions_Global_AttrValues", resourceCulture);
            }
        }
        public static string Functions_Global_Browser {
            get {
                return ResourceManager.GetString("Functions_Global_Browser", resourceCulture);
            }
        }
        public static string Functions_Global_Buffer {
            get {
                return ResourceManager.GetString("Functions_Global_Buffer", resourceCulture);
            }
        }
        public static string Functions_Global_Button {
            get {
                return ResourceManager.GetString("Functions_Global_Button", resourceCulture);
            }
        }
        public static string Functions_Global_ButtonName {
            get {
                return ResourceManager.GetString("Functions_Global_ButtonName", resourceCulture);
            }
        }
        public static string Functions_Global_CapturedString {
            get {
                return ResourceManager.GetString("Functions_Global_CapturedString", resourceCulture);
            }
        }
        public static string Functions_Global_CellRange {
            get {
                return ResourceManager.GetString("Functions_Global_CellRange", resourceCulture);
            }
        }
        public static string Functions_Global_ChildrenPaths {
            get {
                return ResourceManager.GetString("Functions_Global_ChildrenPaths", resourceCulture);
            }
        }
        public static string Functions_Global_ClockNumber {
            get {
                return ResourceManager.GetString("Functions_Global_ClockNumber", resourceCulture);
            }
        }
        public static string Functions_Global_Code {
            get {
                return ResourceManager.GetString("Functions_Global_Code", resourceCulture);
            }
        }
        public static string Functions_Global_ComboName {
            get {
                return ResourceManager.GetString("Functions_Global_ComboName", resourceCulture);
            }
        }
        public static string Functions_Global_Command {
            get {
                return ResourceManager.GetString("Functions_Global_Command", resourceCulture);
            }
        }
        public static string Functions_Global_Comment {
            get {
                return ResourceManager.GetString("Functions_Global_Comment", resourceCulture);
            }
        }
        public static string Functions_Global_ControlName {
            get {
                return ResourceManager.GetString("Functions_Global_ControlName", resourceCulture);
            }
        }
        public static string Functions_Global_ControlText {
            get {
                return ResourceManager.GetString("Functions_Global_ControlText", resourceCulture);
            }
        }
        public static string Functions_Global_CpuTimeArray {
            get {
                return ResourceManager.GetString("Functions_Global_CpuTimeArray", resourceCulture);
            }
        }
        public static string Functions_Global_CurrentFolder {
            get {
                return ResourceManager.GetString("Functions_Global_CurrentFolder", resourceCulture);
            }
        }
        public static string Functions_Global_DataSource {
            get {
                return ResourceManager.GetString("Functions_Global_DataSource", resourceCulture);
            }
        }
        public static string Functions_Global_Date {
            get {
                return ResourceManager.GetString("Functions_Global_Date", resourceCulture);
            }
        }
        public static string Functions_Global_Default {
            get {
                return ResourceManager.GetString("Functions_Global_Default", resourceCulture);
            }
        }
        public static string Functions_Global_DefaultAnswer {
            get {
                return ResourceManager.GetString("Functions_Global_DefaultAnswer", resourceCulture);
            }
        }
        public static string Functions_Global_DelimiterString {
            get {
                return ResourceManager.GetString("Functions_Global_DelimiterString", resourceCulture);
            }
        }
        public static string Functions_Global_DescriptorsArray {
            get {
                return ResourceManager.GetString("Functions_Global_DescriptorsArray", resourceCulture);
            }
        }
        public static string Functions_Global_DialogBox {
            get {
                return ResourceManager.GetString("Functions_Global_DialogBox", resourceCulture);
            }
        }
        public static string Functions_Global_DirectoryName {
            get {
                return ResourceManager.GetString("Functions_Global_DirectoryName", resourceCulture);
            }
        }
        public static string Functions_Global_DllName {
            get {
                return ResourceManager.GetString("Functions_Global_DllName", resourceCulture);
            }
        }
        public static string Functions_Global_DX {
            get {
                return ResourceManager.GetString("Functions_Global_DX", resourceCulture);
            }
        }
        public static string Functions_Global_DY {
            get {
                return ResourceManager.GetString("Functions_Global_DY", resourceCulture);
            }
        }
        public static string Functions_Global_EditField {
            get {
                return ResourceManager.GetString("Functions_Global_EditField", resourceCulture);
            }
        }
        public static string Functions_Global_EditPassword {
            get {
                return ResourceManager.GetString("Functions_Global_EditPassword", resourceCulture);
            }
        }
        public static string Functions_Global_ElementDescriptor {
            get {
                return ResourceManager.GetString("Functions_Global_ElementDescriptor", resourceCulture);
            }
        }
        public static string Functions_Global_Encoding {
            get {
                return ResourceManager.GetString("Functions_Global_Encoding", resourceCulture);
            }
        }
        public static string Functions_Global_EncryptedText {
            get {
                return ResourceManager.GetString("Functions_Global_EncryptedText", resourceCulture);
            }
        }
        public static string Functions_Global_EndPosition {
            get {
                return ResourceManager.GetString("Functions_Global_EndPosition", resourceCulture);
            }
        }
        public static string Functions_Global_EngineType {
            get {
                return ResourceManager.GetString("Functions_Global_EngineType", resourceCulture);
            }
        }
        public static string Functions_Global_EnvVar {
            get {
                return ResourceManager.GetString("Functions_Global_EnvVar", resourceCulture);
            }
        }
        public static string Functions_Global_ErrorCode {
            get {
                return ResourceManager.GetString("Functions_Global_ErrorCode", resourceCulture);
            }
        }
        public static string Functions_Global_FieldName {
            get {
                return ResourceManager.GetString("Functions_Global_FieldName", resourceCulture);
            }
        }
        public static string Functions_Global_FieldValue {
            get {
                return ResourceManager.GetString("Functions_Global_FieldValue", resourceCulture);
            }
        }
        public static string Functions_Global_FileName {
            get {
                return ResourceManager.GetString("Functions_Global_FileName", resourceCulture);
            }
        }
        public static string Functions_Global_Files {
            get {
                return ResourceManager.GetString("Functions_Global_Files", resourceCulture);
            }
        }
        public static string Functions_Global_FileSpecification {
            get {
                return ResourceManager.GetString("Functions_Global_FileSpecification", resourceCulture);
            }
        }
        public static string Functions_Global_Filter {
            get {
                return ResourceManager.GetString("Functions_Global_Filter", resourceCulture);
            }
        }
        public static string Functions_Global_FirstDate {
            get {
                return ResourceManager.GetString("Functions_Global_FirstDate", resourceCulture);
            }
        }
        public static string Functions_Global_FirstParam {
            get {
                return ResourceManager.GetString("Functions_Global_FirstParam", resourceCulture);
            }
        }
        public static string Functions_Global_Flag {
            get {
                return ResourceManager.GetString("Functions_Global_Flag", resourceCulture);
            }
        }
        public static string Functions_Global_FlagsArray {
            get {
                return ResourceManager.GetString("Functions_Global_FlagsArray", resourceCulture);
            }
        }
        public static string Functions_Global_Folder {
            get {
                return ResourceManager.GetString("Functions_Global_Folder", resourceCulture);
            }
        }
        public static string Functions_Global_FolderName {
            get {
                return ResourceManager.GetString("Functions_Global_FolderName", resourceCulture);
            }
        }
        public static string Functions_Global_ForceKill {
            get {
                return ResourceManager.GetString("Functions_Global_ForceKill", resourceCulture);
            }
        }
        public static string Functions_Global_Format {
            get {
                return ResourceManager.GetString("Functions_Global_Format", resourceCulture);
            }
        }
        public static string Functions_Global_FrameDesc {
            get {
                return ResourceManager.GetString("Functions_Global_FrameDesc", resourceCulture);
            }
        }
        public static string Functions_Global_Frequency {
            get {
                return ResourceManager.GetString("Functions_Global_Frequency", resourceCulture);
            }
        }
        public static string Functions_Global_FunctionName {
            get {
                return ResourceManager.GetString("Functions_Global_FunctionName", resourceCulture);
            }
        }
        public static string Functions_Global_Handle {
            get {
                return ResourceManager.GetString("Functions_Global_Handle", resourceCulture);
            }
        }
        public static string Functions_Global_HandlesArray {
            get {
                return ResourceManager.GetString("Functions_Global_HandlesArray", resourceCulture);
            }
        }
        public static string Functions_Global_Height {
            get {
                return ResourceManager.GetString("Functions_Global_Height", resourceCulture);
            }
        }
        public static string Functions_Global_Help {
            get {
                return ResourceManager.GetString("Functions_Global_Help", resourceCulture);
            }
        }
        public static string Functions_Global_Id {
            get {
                return ResourceManager.GetString("Functions_Global_Id", resourceCulture);
            }
        }
        public static string Functions_Global_IdAction {
            get {
                return ResourceManager.GetString("Functions_Global_IdAction", resourceCulture);
            }
        }
        public static string Functions_Global_Index {
            get {
                return ResourceManager.GetString("Functions_Global_Index", resourceCulture);
            }
        }
        public static string Functions_Global_InitialDirectory {
            get {
                return ResourceManager.GetString("Functions_Global_InitialDirectory", resourceCulture);
            }
        }
        public static string Functions_Global_InstanceNumber {
            get {
                return ResourceManager.GetString("Functions_Global_InstanceNumber", resourceCulture);
            }
        }
        public static string Functions_Global_InstancesArray {
            get {
                return ResourceManager.GetString("Functions_Global_InstancesArray", resourceCulture);
            }
        }
        public static string Functions_Global_Integer {
            get {
                return ResourceManager.GetString("Functions_Global_Integer", resourceCulture);
            }
        }
        public static string Functions_Global_IntegerArray {
            get {
                return ResourceManager.GetString("Functions_Global_IntegerArray", resourceCulture);
            }
        }
        public static string Functions_Global_IntegerVariable {
            get {
                return ResourceManager.GetString("Functions_Global_IntegerVariable", resourceCulture);
            }
        }
        public static string Functions_Global_Interval {
            get {
                return ResourceManager.GetString("Functions_Global_Interval", resourceCulture);
            }
        }
        public static string Functions_Global_Item {
            get {
                return ResourceManager.GetString("Functions_Global_Item", resourceCulture);
            }
        }
        public static string Functions_Global_ItemRank {
            get {
                return ResourceManager.GetString("Functions_Global_ItemRank", resourceCulture);
            }
        }
        public static string Functions_Global_KeyList {
            get {
                return ResourceManager.GetString("Functions_Global_KeyList", resourceCulture);
            }
        }
        public static string Functions_Global_Label {
            get {
                return ResourceManager.GetString("Functions_Global_Label", resourceCulture);
            }
        }
        public static string Functions_Global_LabelName {
            get {
                return ResourceManager.GetString("Functions_Global_LabelName", resourceCulture);
            }
        }
        public static string Functions_Global_LocalFile {
            get {
                return ResourceManager.GetString("Functions_Global_LocalFile", resourceCulture);
            }
        }
        public static string Functions_Global_LocalFiles {
            get {
                return ResourceManager.GetString("Functions_Global_LocalFiles", resourceCulture);
            }
        }
        public static string Functions_Global_LocalFolder {
            get {
                return ResourceManager.GetString("Functions_Global_LocalFolder", resourceCulture);
            }
        }
        public static string Functions_Global_LongNamesArray {
            get {
                return ResourceManager.GetString("Functions_Global_LongNamesArray", resourceCulture);
            }
        }
        public static string Functions_Global_MacroName {
            get {
                return ResourceManager.GetString("Functions_Global_MacroName", resourceCulture);
            }
        }
        public static string Functions_Global_MatchDescriptor {
            get {
                return ResourceManager.GetString("Functions_Global_MatchDescriptor", resourceCulture);
            }
        }
        public static string Functions_Global_MemoryArray {
            get {
                return ResourceManager.GetString("Functions_Global_MemoryArray", resourceCulture);
            }
        }
        public static string Functions_Global_MenuItem {
            get {
                return ResourceManager.GetString("Functions_Global_MenuItem", resourceCulture);
            }
        }
        public static string Functions_Global_Message {
            get {
                return ResourceManager.GetString("Functions_Global_Message", resourceCulture);
            }
        }
        public static string Functions_Global_Mode {
            get {
                return ResourceManager.GetString("Functions_Global_Mode", resourceCulture);
            }
        }
        public static string Functions_Global_MultipleSelection {
            get {
                return ResourceManager.GetString("Functions_Global_MultipleSelection", resourceCulture);
            }
        }
        public static string Functions_Global_NamesArray {
            get {
                return ResourceManager.GetString("Functions_Global_NamesArray", resourceCulture);
            }
        }
        public static string Functions_Global_NewFile {
            get {
                return ResourceManager.GetString("Functions_Global_NewFile", resourceCulture);
            }
        }
        public static string Functions_Global_NewFolder {
            get {
                return ResourceManager.GetString("Functions_Global_NewFolder", resourceCulture);
            }
        }
        public static string Functions_Global_NewName {
            get {
                return ResourceManager.GetString("Functions_Global_NewName", resourceCulture);
            }
        }
        public static string Functions_Global_NewNodeTag {
            get {
                return ResourceManager.GetString("Functions_Global_NewNodeTag", resourceCulture);
            }
        }
        public static string Functions_Global_NoOfOccurences {
            get {
                return ResourceManager.GetString("Functions_Global_NoOfOccurences", resourceCulture);
            }
        }
        public static string Functions_Global_Number {
            get {
                return ResourceManager.GetString("Functions_Global_Number", resourceCulture);
            }
        }
        public static string Functions_Global_NumberOfBytes {
            get {
                return ResourceManager.GetString("Functions_Global_NumberOfBytes", resourceCulture);
            }
        }
        public static string Functions_Global_NumberOfCharacters {
            get {
                return ResourceManager.GetString("Functions_Global_NumberOfCharacters", resourceCulture);
            }
        }
        public static string Functions_Global_Offset {
            get {
                return ResourceManager.GetString("Functions_Global_Offset", resourceCulture);
            }
        }
        public static string Functions_Global_OffsetExtension {
            get {
                return ResourceManager.GetString("Functions_Global_OffsetExtension", resourceCulture);
            }
        }
        public static string Functions_Global_OffsetName {
            get {
                return ResourceManager.GetString("Functions_Global_OffsetName", resourceCulture);
            }
        }
        public static string Functions_Global_OldFile {
            get {
                return ResourceManager.GetString("Functions_Global_OldFile", resourceCulture);
            }
        }
        public static string Functions_Global_OldName {
            get {
                return ResourceManager.GetString("Functions_Global_OldName", resourceCulture);
            }
        }
        public static string Functions_Global_Option {
            get {
                return ResourceManager.GetString("Functions_Global_Option", resourceCulture);
            }
        }
        public static string Functions_Global_Optional {
            get {
                return ResourceManager.GetString("Functions_Global_Optional", resourceCulture);
            }
        }
        public static string Functions_Global_OptionalInteger {
            get {
                return ResourceManager.GetString("Functions_Global_OptionalInteger", resourceCulture);
            }
        }
        public static string Functions_Global_OptionalIntegerVariable {
            get {
                return ResourceManager.GetString("Functions_Global_OptionalIntegerVariable", resourceCulture);
            }
        }
        public static string Functions_Global_OptionalString {
            get {
                return ResourceManager.GetString("Functions_Global_OptionalString", resourceCulture);
            }
        }
        public static string Functions_Global_OptionalStringVariable {
            get {
                return ResourceManager.GetString("Functions_Global_OptionalStringVariable", resourceCulture);
            }
        }
        public static string Functions_Global_Options {
            get {
                return ResourceManager.GetString("Functions_Global_Options", resourceCulture);
            }
        }
        public static string Functions_Global_OtherParams {
            get {
                return ResourceManager.GetString("Functions_Global_OtherParams", resourceCulture);
            }
        }
        public static string Functions_Global_OutAttrValue {
            get {
                return ResourceManager.GetString("Functions_Global_OutAttrValue", resourceCulture);
            }
        }
        public static string Functions_Global_Output {
            get {
                return ResourceManager.GetString("Functions_Global_Output", resourceCulture);
            }
        }
        public static string Functions_Global_Overwrite {
            get {
                return ResourceManager.GetString("Functions_Global_Overwrite", resourceCulture);
            }
        }
        public static string Functions_Global_PageTitle {
            get {
                return ResourceManager.GetString("Functions_Global_PageTitle", resourceCulture);
            }
        }
        public static string Functions_Global_Parameter {
            get {
                return ResourceManager.GetString("Functions_Global_Parameter", resourceCulture);
            }
        }
        public static string Functions_Global_ParentPath {
            get {
                return ResourceManager.GetString("Functions_Global_ParentPath", resourceCulture);
            }
        }
        public static string Functions_Global_Password {
            get {
                return ResourceManager.GetString("Functions_Global_Password", resourceCulture);
            }
        }
        public static string Functions_Global_Paste {
            get {
                return ResourceManager.GetString("Functions_Global_Paste", resourceCulture);
            }
        }
        public static string Functions_Global_Path {
            get {
                return ResourceManager.GetString("Functions_Global_Path", resourceCulture);
            }
        }
        public static string Functions_Global_PathsArray {
            get {
                return ResourceManager.GetString("Functions_Global_PathsArray", resourceCulture);
            }
        }
        public static string Functions_Global_PortNumber {
            get {
                return ResourceManager.GetString("Functions_Global_PortNumber", resourceCulture);
            }
        }
        public static string Functions_Global_Position {
            get {
                return ResourceManager.GetString("Functions_Global_Position", resourceCulture);
            }
        }
        public static string Functions_Global_ProcessExitCode {
            get {
                return ResourceManager.GetString("Functions_Global_ProcessExitCode", resourceCulture);
            }
        }
        public static string Functions_Global_ProcessId {
            get {
                return ResourceManager.GetString("Functions_Global_ProcessId", resourceCulture);
            }
        }
        public static string Functions_Global_ProcessIdArray {
            get {
                return ResourceManager.GetString("Functions_Global_ProcessIdArray", resourceCulture);
            }
        }
        public static string Functions_Global_ProcessName {
            get {
                return ResourceManager.GetString("Functions_Global_ProcessName", resourceCulture);
            }
        }
        public static string Functions_Global_ProgramName {
            get {
                return ResourceManager.GetString("Functions_Global_ProgramName", resourceCulture);
            }
        }
        public static string Functions_Global_Prompt {
            get {
                return ResourceManager.GetString("Functions_Global_Prompt", resourceCulture);
            }
        }
        public static string Functions_Global_PropertyName {
            get {
                return ResourceManager.GetString("Functions_Global_PropertyName", resourceCulture);
            }
        }
        public static string Functions_Global_PropertyValueResult {
            get {
                return ResourceManager.GetString("Functions_Global_PropertyValueResult", resourceCulture);
            }
        }
        public static string Functions_Global_Range {
            get {
                return ResourceManager.GetString("Functions_Global_Range", resourceCulture);
            }
        }
        public static string Functions_Global_ReadPassword {
            get {
                return ResourceManager.GetString("Functions_Global_ReadPassword", resourceCulture);
            }
        }
        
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
