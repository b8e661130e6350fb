using RalroTia.Properties;
using RalroTia.ViewModel.Base;

using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Web
{
    /// <summary>
    /// Returns the value of an html element attribute
    /// </summary>
    internal class WT_GetHTMLAttribute : _Web
    {
        /// <summary>
        /// Returns the value of an html element attribute
        /// </summary>
        public WT_GetHTMLAttribute()
        {
            Name = "GetHTMLAttribute";
            Description = Resources.Functions_GetHTMLAttribute_Description;
            _helpLink = Resources.Help_GetHtmlAttribute;

            // Every element-based function in this group starts with a spy row in sPages mode. The
            // same row type and mode appear in each one.
            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            RowEditViewModel AttributeName = new RowEditViewModel(Resources.Functions_Global_AttributeName, Resources.Functions_Global_String, false, false);
            Rows.Add(AttributeName);

            // The attribute value is written to this string variable row. The return row below is
            // an optional integer variable, and the name carries no trailing $, unlike the
            // functions here whose return row is a string variable.
            RowEditViewModel AttributeValue = new RowEditViewModel(Resources.Functions_Global_AttributeValue, Resources.Functions_Global_StringVariable, false, false);
            Rows.Add(AttributeValue);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Returns the HTML source of a page
    /// </summary>
    internal class WT_GetPageSource : _Web
    {
        /// <summary>
        /// Returns the HTML source of a page
        /// </summary>
        public WT_GetPageSource()
        {
            // The trailing $ in the name goes with a string-variable return row. The same pairing
            // holds for ListHTMLItem$ and SelectedHTMLItem$.
            Name = "GetPageSource$";
            Description = Resources.Functions_GetPageSource_Description;
            _helpLink = Resources.Help_GetPageSourceS;

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Returns an HTML item text from a list
    /// </summary>
    internal class WT_ListHTMLItem : _Web
    {
        /// <summary>
        /// Returns an HTML item text from a list
        /// </summary>
        public WT_ListHTMLItem()
        {
            Name = "ListHTMLItem$";
            Description = Resources.Functions_ListHTMLItem_Description;
            _helpLink = Resources.Help_ListHtmlItemS;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            // The rank is a plain integer, not a variable, so it is entered as a value.
            RowEditViewModel ItemRank = new RowEditViewModel(Resources.Functions_Global_ItemRank, Resources.Functions_Global_Integer, false, false);
            Rows.Add(ItemRank);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Access the url
    /// </summary>
    internal class WT_Navigate : _Web
    {
        /// <summary>
        /// Access the url
        /// </summary>
        public WT_Navigate()
        {
            Name = "Navigate";
            Description = Resources.Functions_Navigate_Description;
            _helpLink = Resources.Help_Navigate;

            RowEditViewModel Url = new RowEditViewModel(Resources.Functions_Global_Url, Resources.Functions_Global_String, false, false);
            Rows.Add(Url);

            // Timeout is optional. Leaving it empty keeps the call to the url row alone.
            RowEditViewModel Timeout = new RowEditViewModel(Resources.Functions_Global_Timeout, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(Timeout);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalInteger, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Simulates the passing of the mouse over an HTML element
    /// </summary>
    internal class WT_OverHTMLElement : _Web
    {
        /// <summary>
        /// Simulates the passing of the mouse over an HTML element
        /// </summary>
        public WT_OverHTMLElement()
        {
            Name = "OverHTMLElement";
            Description = Resources.Functions_OverHTMLElement_Description;
            _helpLink = Resources.Help_OverHtmlElement;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            // X and Y are both optional integers, so the element row alone is enough to build the
            // call.
            RowEditViewModel X = new RowEditViewModel(Resources.Functions_Global_X, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(X);

            RowEditViewModel Y = new RowEditViewModel(Resources.Functions_Global_Y, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(Y);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Navigate backwards to the previous page
    /// </summary>
    internal class WT_PreviousPage : _Web
    {
        /// <summary>
        /// Navigate backwards to the previous page
        /// </summary>
        public WT_PreviousPage()
        {
            // PreviousPage adds no rows and takes no parameters.
            Name = "PreviousPage";
            Description = Resources.Functions_PreviousPage_Description;
            _helpLink = Resources.Help_PreviousPage;
        }
    }

    /// <summary>
    /// Saves the image source to a file
    /// </summary>
    internal class WT_SavePictureAs : _Web
    {
        /// <summary>
        /// Saves the image source to a file
        /// </summary>
        public WT_SavePictureAs()
        {
            Name = "SavePictureAs";
            Description = Resources.Functions_SavePictureAs_Description;
            _helpLink = Resources.Help_SavePictureAs;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            // SavePictureAs and SaveTargetAs build identical rows. Only the name, description and
            // help link differ, so a change to one usually applies to the other.
            RowBrowseViewModel FileName = new RowBrowseViewModel(Resources.Functions_Global_DirectoryName, "", true);
            Rows.Add(FileName);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Saves a link target to a file
    /// </summary>
    internal class WT_SaveTargetAs : _Web
    {
        /// <summary>
        /// Saves a link target to a file
        /// </summary>
        public WT_SaveTargetAs()
        {
            Name = "SaveTargetAs";
            Description = Resources.Functions_SaveTargetAs_Description;
            _helpLink = Resources.Help_SaveTargetAs;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            RowBrowseViewModel FileName = new RowBrowseViewModel(Resources.Functions_Global_DirectoryName, "", true);
            Rows.Add(FileName);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Returns the item which is selected in a listbox or combo box
    /// </summary>
    internal class WT_SelectedHTMLItem : _Web
    {
        /// <summary>
        /// Returns the item which is selected in a listbox or combo box
        /// </summary>
        public WT_SelectedHTMLItem()
        {
            // The trailing $ goes with the string-variable return row below.
            Name = "SelectedHTMLItem$";
            Description = Resources.Functions_SelectedHTMLItem_Description;
            _helpLink = Resources.Help_SelectedHtmlItem;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Selects an item in a listbox or combo box
    /// </summary>
    internal class WT_SelectHTMLItem : _Web
    {
        /// <summary>
        /// Selects an item in a listbox or combo box
        /// </summary>
        public WT_SelectHTMLItem()
        {
            Name = "SelectHTMLItem";
            Description = Resources.Functions_SelectHTMLItem_Description;
            _helpLink = Resources.Help_SelectHtmlItem;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            RowEditViewModel Item = new RowEditViewModel(Resources.Functions_Global_Item, Resources.Functions_Global_String, false, false);
            Rows.Add(Item);

            // The empty first entry leaves the mode unset, which matches the Optional hint. The
            // other entries are written exactly as listed.
            RowComboViewModel Mode = new RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "", "ctrl", "ctrlshift", "shift" }, false, Resources.Functions_Global_Optional);
            Rows.Add(Mode);
        }
    }

    /// <summary>
    /// Starts a browser session
    /// </summary>
    internal class WT_StartBrowser : _Web
    {
        /// <summary>
        /// Starts a browser session
        /// </summary>
        public WT_StartBrowser()
        {
            Name = "StartBrowser";
            Description = Resources.Functions_StartBrowser_Description;
            _helpLink = Resources.Help_StartBrowser;

            // This list has no empty entry and passes an empty hint, and its third argument is
            // true where the optional combos pass false. The browser codes are used exactly as
            // written.
            RowComboViewModel Browser = new RowComboViewModel(Resources.Functions_Global_Browser, new string[] { "CH", "FF", "IE", "ME" }, true, "");
            Rows.Add(Browser);

            RowEditViewModel StartPage = new RowEditViewModel(Resources.Functions_Global_StartPage, Resources.Functions_Global_OptionalString, false, false);
            Rows.Add(StartPage);

            // Window option is an optional integer, entered as a value rather than a variable.
            RowEditViewModel WindowOption = new RowEditViewModel(Resources.Functions_Global_WindowOption, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(WindowOption);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Sets the working page session
    /// </summary>
    internal class WT_UsePage : _Web
    {
        /// <summary>
        /// Sets the working page session
        /// </summary>
        public WT_UsePage()
        {
            Name = "UsePage";
            Description = Resources.Functions_UsePage_Description;
            _helpLink = Resources.Help_UsePage;

            // The page title is a required string and is the only input row.
            RowEditViewModel PageTitle = new RowEditViewModel(Resources.Functions_Global_PageTitle, Resources.Functions_Global_String, false, false);
            Rows.Add(PageTitle);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Writes a value into an HTML element
    /// </summary>
    internal class WT_WriteHTML : _Web
    {
        /// <summary>
        /// Writes a value into an HTML element
        /// </summary>
        public WT_WriteHTML()
        {
            Name = "WriteHTML";
            Description = Resources.Functions_WriteHTML_Description;
            _helpLink = Resources.Help_WriteHtml;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            // WriteHTML passes false as the fourth argument for its plain value.
            // WriteHTMLEncrypted passes true for the same position.
            RowEditViewModel Value = new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_String, false, false);
            Rows.Add(Value);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }

    /// <summary>
    /// Writes an encrypted value into an HTML element
    /// </summary>
    internal class WT_WriteHTMLEncrypted : _Web
    {
        /// <summary>
        /// Writes an encrypted value into an HTML element
        /// </summary>
        public WT_WriteHTMLEncrypted()
        {
            Name = "WriteHTMLEncrypted";
            Description = Resources.Functions_WriteHTMLEncrypted_Description;
            _helpLink = Resources.Help_WriteHtmlEncrypted;

            RowSpyViewModel ElementDescriptor = new RowSpyViewModel(Resources.Functions_Global_ElementDescriptor, CLI.SpySelectionMode.sPages);
            Rows.Add(ElementDescriptor);

            // The fourth argument is true only on this row, the string to be encrypted. Every
            // other edit row in these definitions passes false.
            RowEditViewModel EncryptedString = new RowEditViewModel(Resources.Functions_Global_StringToBeEncrypted, Resources.Functions_Global_String, false, true);
            Rows.Add(EncryptedString);

            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }
}
