namespace RalroTia.Properties {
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
    }
}
