/*
 * Defines the System group of function entries. Each class sets its Name, a localized Description
 * and a help link, then fills Rows with one row view model per argument, adding any return-value
 * row last. _System sits between WT_FunctionBase and every entry here and only sets Group. Because
 * a base constructor body runs before the derived one, Group is already set when each entry's own
 * constructor assigns the rest.
 */
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.AvalonDock.Layout;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs;
using RalroTia.ViewModel.WT_Functions.Elements;
using WF = System.Windows.Forms;
using System.Security.Policy;

namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    // StartService
    internal class WT_StartService : _System
    {
        /// <summary>
        /// Calls _System's constructor first, which puts this entry in the System group before Name
        /// and the rows are set.
        /// </summary>
        public WT_StartService() : base()
        {
            Name = "StartService";
            Description = Properties.Resources.Functions_StartService_Description;
            _helpLink = Properties.Resources.Help_StartService;

            // The service name is a string row whose third argument is false. The return-value row
            // below passes true, and every return-value row in this file follows that same split.
            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_ServiceName, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row2);
        }
    }

    // StopService
    internal class WT_StopService : _System
    {
        public WT_StopService() : base()
        {
            Name = "StopService";
            Description = Properties.Resources.Functions_StopService_Description;
            _helpLink = Properties.Resources.Help_StopService;

            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_ServiceName, Properties.Resources.Functions_Global_String, false, false);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row2);
        }
    }
    /// <summary>
    /// Shared base for the System group; it only sets Group, leaving Name, Description, help link
    /// and rows to each subclass.
    /// </summary>
    internal class _System : WT_FunctionBase
    {
        public _System() : base()
        {
            Group = Properties.Resources.Functions_Group_System;
        }
    }

    // Allocate
    internal class WT_Allocate : _System
    {
        public WT_Allocate() : base()
        {
            Name = "Allocate";
            Description = Properties.Resources.Functions_Allocate_Description;
            _helpLink = Properties.Resources.Help_Allocate;

            // Allocate takes its count as a plain integer but returns into an unsigned integer
            // variable. It is the only return row in this group with that type.
            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Number, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_UnsignedIntegerVariable, true, false);
            this.Rows.Add(row2);
        }
    }

    // Beep
    internal class WT_Beep : _System
    {
        public WT_Beep() : base()
        {
            Name = "Beep";
            Description = Properties.Resources.Functions_Beep_Description;
            _helpLink = Properties.Resources.Help_Beep;

            // Beep has a single frequency row and no return-value row, so its Rows list ends after
            // this entry.
            RowEditViewModel row1 = new RowEditViewModel(Properties.Resources.Functions_Global_Frequency, Properties.Resources.Functions_Global_Integer, false, false);
            this.Rows.Add(row1);
        }
    }

    // CapsLock
    internal class WT_CapsLock : _System
    {
        public WT_CapsLock() : base()
        {
            Name = "CapsLock";
            Description = Properties.Resources.Functions_CapsLock_Description;
            _helpLink = Properties.Resources.Help_CapsLock;

            // CapsLock offers a fixed choice of the two strings OFF and ON through a combo row
            // instead of a free text row, and passes an empty string as the last argument.
            RowComboViewModel row1 = new RowComboViewModel(Properties.Resources.Functions_Global_State, new string[] { "OFF", "ON" }, false, "");
            this.Rows.Add(row1);
        }
    }

    // ChDir
    internal class WT_ChDir : _System
    {
        public WT_ChDir() : base()
        {
            Name = "ChDir";
            Description = Properties.Resources.Functions_ChDir_Description;
            _helpLink = Properties.Resources.Help_ChDir;

            // The directory row is a browse row rather than an edit row, with an empty second
            // argument and true as its third.
            RowBrowseViewModel row1 = new RowBrowseViewModel(Properties.Resources.Functions_Global_DirectoryName, "", true);
            this.Rows.Add(row1);
            RowEditViewModel row2 = new RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true, false);
            this.Rows.Add(row2);
        }
    }
}
