/*
 * Defines the EnumXMLAttributes entry of the XML group with five rows in order: file, parent path,
 * attribute names, attribute values and the return value. The names and values rows are both
 * hinted as string arrays.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class WT_EnumXMLAttributes : _Xml
    {
        public WT_EnumXMLAttributes() : base()
        {
            Name = "EnumXMLAttributes";
            Description = Resources.Functions_EnumXmlAttributes_Description;
            // The names row comes before the values row, and both use the string-array hint rather
            // than the plain string hint used for the parent path.
            _helpLink = Resources.Help_EnumXMLAttribute;

            //fileName
            Rows.Add(new Elements.RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            //ParentPath
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ParentPath, Resources.Functions_Global_String));
            //attrNames
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_AttrNames, Resources.Functions_Global_StringArray));
            //attrValues
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_AttrValues, Resources.Functions_Global_StringArray));
            //outAttrsCount
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
