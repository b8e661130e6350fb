/*
 * Defines the EnumXMLChildren entry of the XML group with four rows in order: file, parent path, a
 * children-paths row hinted as a string array, and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class WT_EnumXMLChildren : _Xml
    {
        public WT_EnumXMLChildren() : base()
        {
            Name = "EnumXMLChildren";
            Description = Resources.Functions_EnumXmlChildren_Description;
            // The file and parent-path rows match those of the other XML functions; only the third
            // row differs.
            _helpLink = Resources.Help_EnumXMLChildren;

            //fileName
            Rows.Add(new Elements.RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            //ParentPath
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ParentPath, Resources.Functions_Global_String));
            //childrenPaths
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ChildrenPaths, Resources.Functions_Global_StringArray));
            //status
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
