/*
 * Defines the SetXMLAttribute entry of the XML group with five rows in order: file, parent path,
 * attribute name, attribute value and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class WT_SetXMLAttribute : _Xml
    {
        public WT_SetXMLAttribute() : base()
        {
            Name = "SetXMLAttribute";
            Description = Resources.Functions_SetXmlAttribute_Description;
            // This mirrors GetXMLAttribute, except that the fourth row is a plain string row for
            // the new value rather than the string-variable row.
            _helpLink = Resources.Help_SetXMLAttribute;

            //FileName
            Rows.Add(new Elements.RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            //ParentPath
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ParentPath, Resources.Functions_Global_String));
            //attrName
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_AttrName, Resources.Functions_Global_String));
            //attrValue
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_AttrValue, Resources.Functions_Global_String));
            //status
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
