/*
 * Defines the GetXMLAttribute entry of the XML group with five rows in order: file, parent path,
 * attribute name, a row for the attribute value hinted as a string variable, and the return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.Xml
{
    class WT_GetXMLAttribute : _Xml
    {
        public WT_GetXMLAttribute() : base()
        {
            Name = "GetXMLAttribute";
            Description = Resources.Functions_GetXmlAttribute_Description;
            // The attribute-value row uses the two-argument constructor, unlike the return-value
            // row, which passes true as a third argument.
            _helpLink = Resources.Help_GetXMLAttribute;

            //FileName
            Rows.Add(new Elements.RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            //ParentPath
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ParentPath, Resources.Functions_Global_String));
            //attrName
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_AttrName, Resources.Functions_Global_String));
            //outAttrValue
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_OutAttrValue, Resources.Functions_Global_StringVariable));
            //status
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
