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
        public WT_InputBoxSecret() : base()
        {
            Name = "InputBoxSecret$";
            Description = Properties.Resources.Functions_InputBoxSecret_Description;
            _helpLink = Properties.Resources.Help_InputBoxSecret;

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Prompt, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount1);
            RowEditViewModel amount2 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(amount2);
            RowEditViewModel amount3 = new RowEditViewModel(Properties.Resources.Functions_Global_DefaultAnswer, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(amount3);
            RowEditViewModel amount4 = new RowEditViewModel(Properties.Resources.Functions_Global_X, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(amount4);
            RowEditViewModel amount5 = new RowEditViewModel(Properties.Resources.Functions_Global_Y, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(amount5);
            RowEditViewModel amount6 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
            this.Rows.Add(amount6);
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

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Message, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount1);
            RowEditViewModel amount2 = new RowEditViewModel(Properties.Resources.Functions_Global_Type, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(amount2);
            RowEditViewModel amount3 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_OptionalString, false, false);
            this.Rows.Add(amount3);
            RowEditViewModel amount4 = new RowEditViewModel(Properties.Resources.Functions_Global_Timeout, Properties.Resources.Functions_Global_OptionalInteger, false, false);
            this.Rows.Add(amount4);
            RowEditViewModel amount5 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_IntegerVariable, true, false);
            this.Rows.Add(amount5);
        }
    }

    // MsgFrame
    internal class WT_MsgFrame : _UserDialog
    {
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

        internal override void OnAction(object p)
        {
            if (WT_FunctionBase.CurrentWorkspace != null)
            {
                // Hide the current window
                Application.Current.MainWindow.Hide();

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

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Id, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(amount1);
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

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Prompt, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount1);
            RowBrowseViewModel amount2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(amount2);
            RowEditViewModel amount3 = new RowEditViewModel(Properties.Resources.Functions_Global_Flag, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(amount3);
            RowEditViewModel amount4 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true, false);
            this.Rows.Add(amount4);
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

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount1);
            RowBrowseViewModel amount2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(amount2);
            RowEditViewModel amount3 = new RowEditViewModel(Properties.Resources.Functions_Global_Filter, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount3);
            RowEditViewModel amount4 = new RowEditViewModel(Properties.Resources.Functions_Global_SelectedFile, Properties.Resources.Functions_Global_StringVariable, false, false);
            this.Rows.Add(amount4);
            RowEditViewModel amount5 = new RowEditViewModel(Properties.Resources.Functions_Global_OffsetName, Properties.Resources.Functions_Global_IntegerVariable, false, false);
            this.Rows.Add(amount5);
            RowEditViewModel amount6 = new RowEditViewModel(Properties.Resources.Functions_Global_OffsetExtension, Properties.Resources.Functions_Global_IntegerVariable, false, false);
            this.Rows.Add(amount6);
            RowEditViewModel amount7 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(amount7);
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

            RowEditViewModel amount1 = new RowEditViewModel(Properties.Resources.Functions_Global_Title, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount1);
            RowBrowseViewModel amount2 = new RowBrowseViewModel(Properties.Resources.Functions_Global_InitialDirectory, "", true);
            this.Rows.Add(amount2);
            RowEditViewModel amount3 = new RowEditViewModel(Properties.Resources.Functions_Global_Filter, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(amount3);
            RowEditViewModel amount4 = new RowEditViewModel(Properties.Resources.Functions_Global_SelectedDirectory, Properties.Resources.Functions_Global_StringVariable, false, false);
            this.Rows.Add(amount4);
            RowEditViewModel amount5 = new RowEditViewModel(Properties.Resources.Functions_Global_ResultArray, Properties.Resources.Functions_Global_StringArray, false, false);
            this.Rows.Add(amount5);
            RowEditViewModel amount6 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(amount6);
        }
    }
}
