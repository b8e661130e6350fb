/*
 * Defines the AppendXMLNode entry of the XML group with four rows in order: a file browse row that
 * accepts any file, the parent path, the new node's tag and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class WT_AppendXMLNode : _Xml
    {
        public WT_AppendXMLNode() : base()
        {
            Name = "AppendXMLNode";
            Description = Resources.Functions_AppendXmlNode_Description;
            // The browse filter "All files|*.*" uses the display|pattern form, so no file
            // extension is enforced.
            _helpLink = Resources.Help_AppendXMLNode;

            //FileName
            Rows.Add(new Elements.RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            //parentPath
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ParentPath, Resources.Functions_Global_String));
            //newNodeTag
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_NewNodeTag, Resources.Functions_Global_String));
            //outNewNodeIndex
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
