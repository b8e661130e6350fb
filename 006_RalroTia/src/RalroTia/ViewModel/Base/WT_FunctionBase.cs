/*
 * Base view model for a script function entry. Its Rows hold the return and parameter elements,
 * and the action command turns them into one line of script text raised through
 * FunctionPasteEvent; subclasses may override OnAction and HasWizard. GetPasteContent builds the
 * call, FilterCustomContentFromFunctions reduces special row values, and FilterCustomScriptKeyword
 * rewrites a few calls that are written without parentheses. Help and double-click both open the
 * page held in _helpLink, and a static property finds the Workspace from the main window's data
 * context and caches it for every instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions;
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.View.Dialogs;
using TaskToolNet;
using RalroTia.View;

namespace RalroTia.ViewModel.Base
{
    public class WT_FunctionBase : ViewModelBase
    {
        // vm sees the whole WT_WorkSpace
        private static Workspace _currentWorkspace = null;

        public IList<WT_FunctionBase> Items { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }

        /// <summary>
        /// Help target for both HelpCommand and DoubleClickCommand; subclasses may replace it.
        /// </summary>
        protected string _helpLink = Resources.Help_LanguageReference;

        #region Override Properties
        /// <summary>
        /// Name "Run" gives Title "Run()", and Autocomplete trims the parentheses from both ends
        /// back to "Run".
        /// </summary>
        public virtual string Title => Name+"()";
        public virtual string Autocomplete => Title.Trim(new char[] { ')', '(' });
        public string Description { get; set; }
        #endregion

        public WT_FunctionBase()
        {
            Rows = new ObservableCollection<ElementBase>();
        }
        #region Observable Properties
        public ObservableCollection<ElementBase> Rows { get; set; } //vm rows
        #endregion

        public delegate void FunctionPasteDelegate(String content);
        public event FunctionPasteDelegate FunctionPasteEvent;

        #region WT_FunctionBase Code Generator
        /// <summary>
        /// Bu function hem LIB lerdeki function ların hemde Scriptlerdeki CustomSub ların çalışması için
        /// gerekli codeları oluşturur. Not : bazı Lib functionları ile CustomSub ların Code ları değişik
        /// </summary>
        /// <returns></returns>
        internal virtual string GetPasteContent()
        {
            // Rows are taken in order: each return row adds its content and " = " to the front,
            // other rows become comma-separated arguments, and rows with empty Content are
            // skipped. For example, return row x and argument rows 1 and 2 with Name F give "x =
            // F(1, 2)\r\n".
            string vars = "";
            string passParameters = "";
            foreach (var row in Rows) // vm rows
            {
                if (row.Content.Length > 0)
                {
                    if (row.IsReturn)
                    {
                        vars += FilterCustomContentFromFunctions(row);
                        vars += " = ";
                    }
                    else
                    {
                        passParameters += FilterCustomContentFromFunctions(row) + ", ";
                    }
                }
            }
            // Removes the trailing ", " left by the loop; skipped when there were no arguments, so
            // the call stays Name().
            if (passParameters.Length > 0) // cleaning the last , and space..
            {
                passParameters = passParameters.Remove(passParameters.Length - 2);
            }
            var job = vars + Name + "(" + passParameters + ")" + "\r\n";
            // Runs on the complete line including \r\n, because the keyword cases match that full
            // text.
            job = FilterCustomScriptKeyword(job); 
            return job;
        }

        /// <summary>
        /// This function only for taking out "(", ")" and ",", " " keywords
        /// for Custom Scripts, Function, and Sub names.
        /// </summary>
        /// <returns></returns>
        internal virtual string FilterCustomScriptKeyword(string name)
        {
            string job = name;
            // Exact matches only: these four calls, with no arguments and no assignment, lose
            // their parentheses; any other text passes through unchanged unless it contains Pause.
            switch (job)
            {
                case "ExitFunction()\r\n":
                    job = "ExitFunction\r\n";
                    break;
                case "ExitSub()\r\n":
                    job = "ExitSub\r\n";
                    break;
                case "StopLog()\r\n":
                    job = "StopLog\r\n";
                    break;
                case "Stop()\r\n":
                    job = "Stop\r\n";
                    break;
                default:
                    // Every parenthesis and comma becomes a space, so "Pause(30, 0)\r\n" turns
                    // into "Pause 30  0 \r\n"; the match is on Pause anywhere in the line.
                    if (job != null && job.Contains("Pause")) // For pausing, it includes 30,0 default values
                    {
                        job = job.Replace('(', ' ');
                        job = job.Replace(')', ' ');
                        job = job.Replace(',', ' ');
                    }
                    break;
            }
            return job;
        }
        internal virtual string FilterCustomContentFromFunctions(ElementBase item)
        {
            // Content holding either of the two option labels is reduced to its leading digit, "1"
            // or "2"; the second check runs last, so it wins if both labels appear.
            string content = item.Content;
            if (item.Content.Contains("1 (MODI)"))
            {
                content = "1";
            }
            if (item.Content.Contains("2 (WinTask)"))
            {
                content = "2";
            }
            return content;
        }
        #endregion

        #region Help Command

        /// <summary>
        /// Title for the help page
        /// </summary>
        protected virtual string GetHelpTitle()
        {
            return Name;
        }

        /// <summary>
        /// Ignores the command parameter and always opens _helpLink, unlike the base command, which
        /// opens its parameter.
        /// </summary>
        public override ICommand HelpCommand => CommandFactory.GetCommand
                                    (parameter => OnHelp(parameter));
        private void OnHelp(Object parameter)
        {
            WTTools.OpenHelpPage(_helpLink);
        }
        #endregion
        #region DoubleClickCommand
        /// <summary>
        /// Flyouts call this command.
        /// </summary>
        public ICommand DoubleClickCommand => CommandFactory.GetCommand(parameter =>
                                                                    OnHelp(parameter));
        #endregion

        #region Action, paste or open dialog
        /// <summary>
        /// The caption follows HasWizard, which is false here, so the base class shows Paste.
        /// </summary>
        public String ActionButtonName => HasWizard ? "Wizard" : "Paste";
        public virtual Boolean HasWizard => false;

        #region Commands
        public ICommand ActionCommand => CommandFactory.GetCommand(parameter =>
                                                    OnAction(parameter)
                                                    );

        /// <summary>
        /// Raises FunctionPasteEvent with the generated line, so a subscriber must be attached
        /// before the command runs.
        /// </summary>
        internal virtual void OnAction(Object p)
        {
            FunctionPasteEvent(GetPasteContent());
        }
        #endregion
        #endregion

        #region static Properties
        public static Workspace CurrentWorkspace
        {
            get
            {
                // Looked up only while still null; if the main window or its DataContext is not
                // yet a Workspace, null is returned and the lookup is retried on the next read.
                if (_currentWorkspace == null)
                {
                    if (Application.Current.MainWindow is MainWindow window)
                    {
                        if (window.DataContext is Workspace workspace)
                            _currentWorkspace = workspace;
                    }
                }
                return _currentWorkspace;
            }
        }
        #endregion
    }
}
