/*
 * Defines the program-flow entries of the function catalog, all sharing one base that sets the
 * group caption. Every entry's constructor then sets its display name, localized description and
 * help link. Entries that take arguments describe each one as a RowEditViewModel row. The
 * Function, If and Repeat entries add no rows; instead they override GetPasteContent to return a
 * fixed multi-line code template.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    /// <summary>
    /// A base constructor runs before the derived one, so every class below already has Group set
    /// by the time its own constructor assigns Name and adds rows.
    /// </summary>
    class _ProgramFlow : WT_FunctionBase
    {
        public _ProgramFlow()
        {
            Group = Resources.Functions_Group_ProgramFlow;

        }
    }

    class WT_Command : _ProgramFlow
    {
        public WT_Command()
        {
            Name = "Command$";
            Description = Resources.Functions_Command_Description;
            _helpLink = Resources.Help_CommandS;

            // Rows are added inputs first and the return value last; among these entries, only a
            // return-value row passes true as the third argument.
            var rowIndex = new RowEditViewModel(Resources.Functions_Global_Index, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowIndex);

            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }

    class WT_End : _ProgramFlow
    {
        public WT_End()
        {
            Name = "End";
            Description = Resources.Functions_End_Description;
            _helpLink = Resources.Help_End;

            // End's single row takes an optional integer, where Command's index row takes a
            // required integer.
            var rowTerminationCode = new RowEditViewModel(Resources.Functions_Global_TerminationCode, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(rowTerminationCode);
        }
    }

    class WT_ExitFunction : _ProgramFlow
    {
        public WT_ExitFunction()
        {
            // ExitFunction and ExitSub add no rows, so they carry only a name, a description and a
            // help link.
            Name = "ExitFunction";
            Description = Resources.Functions_ExitFunction_Description;
            _helpLink = Resources.Help_Exitfunction;
        }
    }

    class WT_ExitSub : _ProgramFlow
    {
        public WT_ExitSub()
        {
            Name = "ExitSub";
            Description = Resources.Functions_ExitSub_Description;
            _helpLink = Resources.Help_ExistSub;
        }
    }

    class WT_Function : _ProgramFlow
    {
        public WT_Function()
        {
            Name = "Function...EndFunction";
            Description = Resources.Functions_Function_Description;
            _helpLink = Resources.Help_Function;
        }
        internal override string GetPasteContent()
        {
            // The \n breaks produce five lines: the header (with a trailing space), an
            // apostrophe-prefixed placeholder, Endfunction, a second placeholder and a sample
            // call, so the pasted block both declares and calls functionName.
            return "function functionName() \n'Add your functions here \nEndfunction \n'Call function\nfunctionName()";
        }
    }

    class WT_GoTo : _ProgramFlow
    {
        public WT_GoTo()
        {
            Name = "Goto";
            Description = Resources.Functions_Goto_Description;
            _helpLink = Resources.Help_Goto;

            var rowLabel = new RowEditViewModel(Resources.Functions_Global_LabelName, Resources.Functions_Global_Label, false, false);
            Rows.Add(rowLabel);
        }
        
    }

    class WT_IfThenEsle : _ProgramFlow
    {
        public WT_IfThenEsle()
        {
            Name = "If...Then...Else";
            Description = Resources.Functions_IfThenElse_Description;
            _helpLink = Resources.Help_IfThenElse;
        }
        internal override string GetPasteContent()
        {
            // This gives five lines; the condition after If is left as an apostrophe-prefixed
            // placeholder, and two more placeholders mark where the true and false branches go.
            return "If 'BooleanCondition then \n'Add content for when condition is true \nElse \n'Add content for when condition is false \nEndIf";
        }
    }

    class WT_Repeat : _ProgramFlow
    {
        public WT_Repeat()
        {
            Name = "Repeat ... Until";
            Description = Resources.Functions_Repeat_Description;
            _helpLink = Resources.Help_Repeat;
        }
        internal override string GetPasteContent()
        {
            // This gives four lines, so the loop body sits between Repeat and a closing Until that
            // is followed by the condition placeholder.
            return "Repeat \n'Add your content here \n'Continue adding more content as needed \nUntil 'BooleanCondition";
        }
    }
}
