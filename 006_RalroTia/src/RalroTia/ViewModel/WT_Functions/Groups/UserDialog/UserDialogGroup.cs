/*
 * Defines the user dialog group of function entries, each deriving from _UserDialog. Most entries
 * only describe their arguments: the constructor sets Name, a localized Description and a help
 * link and appends one row view model per argument, with the return-value row added last. MsgFrame
 * and MsgFrameTitle add no rows; they report HasWizard as true and override OnAction instead.
 * OnAction hides the main window while a MessageFrame is built for the current workspace, then
 * shows the window again. Those two differ only in their name, their help link and the boolean
 * they pass to MessageFrame.
 */
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.AvalonDock.Layout;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.Dialogs.Insert;

namespace RalroTia.ViewModel.WT_Functions.Groups.UserDialog
{
    // InputBoxSecret$
    internal class WT_InputBoxSecret : _UserDialog
    {
        /// <summary>
        /// InputBoxSecret$ keeps the dollar sign as part of its Name. Its return-value row is a
        /// string variable rather than an integer one.
        /// </summary>
        public WT_InputBoxSecret() : base()
        {
            Name = "InputBoxSecret$";
            Description = Properties.Resources.Functions_InputBoxSecret_Description;
            _helpLink = Properties.Resources.Help_InputBoxSecret;

            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Prompt, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            // Title and default answer are optional strings, and the X and Y rows that follow are
            // optional integers; only the prompt uses the plain String type.
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_DefaultAnswer, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(row3);
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_X, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row4);
            RowEditViewModel row5 = new RowEditViewModel(Properties.Resources.Functions_Global_Y, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row5);
            RowEditViewModel row6 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
            this.Rows.Add(row6);
        }
    }

    // MsgBox
    internal class WT_MsgBox : _UserDialog
    {
        public WT_MsgBox() : base()
        {
            Name = "MsgBox";
            Description = Properties.Resources.Functions_MsgBox_Description;
            _helpLink = Properties.Resources.Help_MsgBox;

            // MsgBox pairs a message string with three optional rows, type, title and timeout,
            // added in that order.
            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Message, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_Type, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(row3);
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_Timeout, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(row4);
            // This return row is a non-optional integer variable; it is the only one of that type
            // among the return rows in this document.
            RowEditViewModel row5 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
            this.Rows.Add(row5);
        }
    }

    // MsgFrame
    internal class WT_MsgFrame : _UserDialog
    {
        /// <summary>
        /// Returning true marks this entry as having a wizard; the entry adds no rows and relies on
        /// OnAction instead.
        /// </summary>
        public override bool HasWizard
        {
            get { return true; }
        }

        public WT_MsgFrame() : base()
        {
            Name = "MsgFrame";
            Description = Properties.Resources.Functions_MsgFrame_Description;
            _helpLink = Properties.Resources.Help_MsgFrame;
        }

        /// <summary>
        /// The parameter p is not read. When no workspace is open nothing happens, so the main
        /// window is never hidden in that case.
        /// </summary>
        internal override void OnAction(object p)
        {
            if (WT_FunctionBase.CurrentWorkspace != null)
            {
                // Hide the current window
                Application.Current.MainWindow.Hide();

                // The frame is built from the current workspace and false, which is the only
                // difference in this method from MsgFrameTitle's, where true is passed. The new
                // object is not kept, and the main window is shown again as soon as this
                // constructor returns.
                new MessageFrame(WT_FunctionBase.CurrentWorkspace, false);

                // Show the current window again.
                Application.Current.MainWindow.Show();
            }
        }
    }

    // MsgFrameTitle
    internal class WT_MsgFrameTitle : _UserDialog
    {
        public override bool HasWizard
        {
            get { return true; }
        }

        /// <summary>
        /// MsgFrameTitle reuses the MsgFrame description resource but has its own name and help
        /// link.
        /// </summary>
        public WT_MsgFrameTitle() : base()
        {
            Name = "MsgFrameTitle";
            Description = Properties.Resources.Functions_MsgFrame_Description;
            _helpLink = Properties.Resources.Help_MsgFrameTitle;
        }

        internal override void OnAction(object p)
        {
            if (WT_FunctionBase.CurrentWorkspace != null)
            {
                // Hide the current window
                Application.Current.MainWindow.Hide();

                // Passing true here is what sets this action apart from MsgFrame's; the hide,
                // construct and show steps run in the same order.
                new MessageFrame(WT_FunctionBase.CurrentWorkspace, true);

                // Show the current window again.
                Application.Current.MainWindow.Show();
            }
        }
    }

    // RemoveFrame
    internal class WT_RemoveFrame : _UserDialog
    {
        public WT_RemoveFrame() : base()
        {
            Name = "RemoveFrame";
            Description = Properties.Resources.Functions_RemoveFrame_Description;
            _helpLink = Properties.Resources.Help_RemoveFrame;

            // RemoveFrame takes one integer id row and has no return-value row.
            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Id, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(row1);
        }
    }

    // SelectDir$
    internal class WT_SelectDir : _UserDialog
    {
        public WT_SelectDir() : base()
        {
            Name = "SelectDir$";
            Description = Properties.Resources.Functions_SelectDir_Description;
            _helpLink = Properties.Resources.Help_SelectDirS;

            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Prompt, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            // The initial directory is a browse row, the same kind ChDir uses, with an empty
            // second argument and true as its third.
            RowBrowseViewModel row2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(row2);
            // The flag is a plain integer row. The selected directory comes back through the
            // string return-value row after it.
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_Flag, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(row3);
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
            this.Rows.Add(row4);
        }
    }

    // SelectFile
    internal class WT_SelectFile : _UserDialog
    {
        public WT_SelectFile() : base()
        {
            Name = "SelectFile";
            Description = Properties.Resources.Functions_SelectFile_Description;
            _helpLink = Properties.Resources.Help_SelectFile;

            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            RowBrowseViewModel row2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_Filter, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row3);
            // Besides the return value, SelectFile has three variable rows whose third argument is
            // false: the selected file and the name and extension offsets. Only the last row
            // passes true.
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_SelectedFile, Properties.Resources.Functions_Global_StringVariable, false, false);
            this.Rows.Add(row4);
            RowEditViewModel row5 = new RowEditViewModel(Properties.Resources.Functions_Global_OffsetName, Properties.Resources.Functions_Global_IntegerVariable, false, false);
            this.Rows.Add(row5);
            RowEditViewModel row6 = new RowEditViewModel(Properties.Resources.Functions_Global_OffsetExtension, Properties.Resources.Functions_Global_IntegerVariable, false, false);
            this.Rows.Add(row6);
            RowEditViewModel row7 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row7);
        }
    }

    // SelectMultipleFile
    internal class WT_SelectMultipleFile : _UserDialog
    {
        public WT_SelectMultipleFile() : base()
        {
            Name = "SelectMultipleFile";
            Description = Properties.Resources.Functions_SelectMultipleFile_Description;
            _helpLink = Properties.Resources.Help_SelectMultipleFile;

            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            RowBrowseViewModel row2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(row2);
            RowEditViewModel row3 = new RowEditViewModel(Properties.Resources.Functions_Global_Filter, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row3);
            // SelectMultipleFile matches SelectFile up to the filter row. After it, the entry
            // fills a string variable for the selected directory and a string array for the
            // results, then ends with the optional return value.
            RowEditViewModel row4 = new RowEditViewModel(Properties.Resources.Functions_Global_SelectedDirectory, Properties.Resources.Functions_Global_StringVariable, false, false);
            this.Rows.Add(row4);
            RowEditViewModel row5 = new RowEditViewModel(Properties.Resources.Functions_Global_ResultArray, Properties.Resources.Functions_Global_StringArray, false, false);
            this.Rows.Add(row5);
            RowEditViewModel row6 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row6);
        }
    }
}
