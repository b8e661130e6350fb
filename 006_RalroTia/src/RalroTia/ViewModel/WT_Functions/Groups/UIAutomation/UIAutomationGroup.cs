/*
 * Defines the UI Automation group of function entries. _UIAutomation only sets Group, and each WT_
 * entry derives from it, then assigns Name, a localized Description and a help link and fills
 * Rows. Every entry starts with a RowSpyViewModel created in CLI.SpySelectionMode.UIElement for
 * the element descriptor and follows it with its own argument rows. Each entry ends with an
 * optional integer return-value row whose third constructor argument is true.
 */
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.AvalonDock.Layout;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.Dialogs.Insert;
using WF = System.Windows.Forms;


namespace RalroTia.ViewModel.WT_Functions.Groups.UIAutomation
{
    /// <summary>
    /// Common base of every class below. Because its constructor runs before theirs, Group is
    /// already set when they fill in the rest.
    /// </summary>
    internal class _UIAutomation : WT_FunctionBase
    {
        public _UIAutomation() : base()
        {
            Group = Properties.Resources.Functions_Group_UIAutomation;
        }
    }

    // ClickUIA
    internal class WT_ClickUIA : _UIAutomation
    {
        public WT_ClickUIA() : base()
        {
            Name = "ClickUIA";
            Description = Properties.Resources.Functions_ClickUIA_Description;
            _helpLink = Properties.Resources.Help_ClickUia;

            // The descriptor comes first in each entry of this group and is chosen through a spy
            // row in UIElement mode rather than typed into an edit row.
            RowSpyViewModel row1 = new RowSpyViewModel(Properties.Resources.Functions_Global_UIADescriptor, CLI.SpySelectionMode.UIElement);
            this.Rows.Add(row1);
            // The button combo lists an empty entry ahead of left, middle and right. It passes the
            // Optional resource text as its last argument, where the CapsLock combo passes an
            // empty string.
            RowComboViewModel row2 = new RowComboViewModel(Properties.Resources.Functions_Global_Button, new string[] { "", "left", "middle", "right" }, false, Properties.Resources.Functions_Global_Optional);
            this.Rows.Add(row2);
            // DX and DY are two separate optional integer rows, added in that order after the
            // button row.
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_DX, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row3);
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_DY, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row4);
            RowEditViewModel row5 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row5);
        }
    }

    // GetUIAProperty
    internal class WT_GetUIAProperty : _UIAutomation
    {
        public WT_GetUIAProperty() : base()
        {
            Name = "GetUIAProperty";
            Description = Properties.Resources.Functions_GetUIAProperty_Description;
            _helpLink = Properties.Resources.Help_GetUiaProperty;

            RowSpyViewModel row1 = new RowSpyViewModel(Properties.Resources.Functions_Global_UIADescriptor, CLI.SpySelectionMode.UIElement);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_PropertyName, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row2);
            // The property value goes to a string variable row whose third argument is false,
            // unlike the return-value row after it. This leaves the entry with two variable rows:
            // the property result and the return value.
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_PropertyValueResult, Properties.Resources.Functions_Global_StringVariable, false, false);
            this.Rows.Add(row3);
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row4);
        }
    }

    // SelectUIAItem
    internal class WT_SelectUIAItem : _UIAutomation
    {
        public WT_SelectUIAItem() : base()
        {
            Name = "SelectUIAItem";
            Description = Properties.Resources.Functions_SelectUIAItem_Description;
            _helpLink = Properties.Resources.Help_SelectUiaItem;

            RowSpyViewModel row1 = new RowSpyViewModel(Properties.Resources.Functions_Global_UIADescriptor, CLI.SpySelectionMode.UIElement);
            this.Rows.Add(row1);
            // SelectUIAItem names the item to select as a plain string row between the descriptor
            // and the return value.
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_Item, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row3);
        }
    }

    // WriteUIA
    internal class WT_WriteUIA : _UIAutomation
    {
        public WT_WriteUIA() : base()
        {
            Name = "WriteUIA";
            Description = Properties.Resources.Functions_WriteUIA_Description;
            _helpLink = Properties.Resources.Help_WriteUia;

            RowSpyViewModel row1 = new RowSpyViewModel(Properties.Resources.Functions_Global_UIADescriptor, CLI.SpySelectionMode.UIElement);
            this.Rows.Add(row1);
            // The text row is a string row whose fourth argument is false. WriteUIAEncrypted below
            // is the same entry except that its string row passes true there.
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_Text, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row3);
        }
    }

    // WriteUIAEncrypted
    internal class WT_WriteUIAEncrypted : _UIAutomation
    {
        public WT_WriteUIAEncrypted() : base()
        {
            Name = "WriteUIAEncrypted";
            Description = Properties.Resources.Functions_WriteUIAEncrypted_Description;
            _helpLink = Properties.Resources.Help_WriteUiaEncrypted;

            RowSpyViewModel row1 = new RowSpyViewModel(Properties.Resources.Functions_Global_UIADescriptor, CLI.SpySelectionMode.UIElement);
            this.Rows.Add(row1);
            // This string row is the only row in the group whose fourth constructor argument is
            // true. Otherwise the entry matches WriteUIA row for row.
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_StringToBeEncrypted, Properties.Resources.Functions_Global_String, false, true);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row3);
        }
    }

}
