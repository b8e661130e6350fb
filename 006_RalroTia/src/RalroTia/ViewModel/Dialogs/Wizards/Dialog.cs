/*
 * Builds a dialog definition script from an ordered list of element view models and inserts it
 * into the active document. Adding an element places it at the running x/y cursor and advances y
 * by the element height plus a fixed gap, and Height follows y, so the list order is also the
 * vertical layout. The move commands reorder the list, and GeneratedShellCode joins the header,
 * caption, each element's ToString output and a CallDialog line on demand. Removing or reordering
 * elements does not change y or Height.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs.Wizards.DialogElements;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class Dialog : ViewModelBase
    {
        private Workspace theWorkspace = null;

        /// <summary>
        /// Width and Height end up in the BEGINDIALOG header; Height is recomputed from y each time
        /// an element is added.
        /// </summary>
        public int Width = 300; 
        public int Height = 0;

        /// <summary>
        /// Placement cursor for the next new element; y only ever grows.
        /// </summary>
        public int x = 20;
        public int y = 20;
        public int offset = 10;

        /// <summary>
        /// Shown as the type choices; OnAddElement maps each entry to an element class.
        /// </summary>
        public ObservableCollection<string> AvailableTypes { get; } = new ObservableCollection<string> {
            "PUSHBUTTON", "DEFPUSHBUTTON", "EDITTEXT", "TEXT", "COMBOBOX", "LISTBOX", "GROUPBOX","CHECK","RADIO","ICON"};

        private RalroTia.View.Dialogs.Wizards.Dialog_W m_window = null;

        private ObservableCollection<DialogElementBase> _elements;
        

        /// <summary>
        /// SelectedType must be set before the window opens so the add command has a valid type;
        /// ShowDialog then blocks until the dialog closes.
        /// </summary>
        internal Dialog(Workspace theWorkspace)
        {
            this.theWorkspace = theWorkspace;
            _elements = new ObservableCollection<DialogElementBase>();

            SelectedType = AvailableTypes[0];
            DialogTitle = "EmptyDialog";
            DialogCaption = "Dialog Caption";

            m_window = new RalroTia.View.Dialogs.Wizards.Dialog_W(this);
            m_window.ShowDialog();
        }

        public string DialogTitle { get; set; }
        public string DialogCaption { get; set; }


        /// <summary>
        /// A new RelayCommand is built on each read, tied to the item passed as the command
        /// parameter.
        /// </summary>
        public ICommand MoveUpCommand
        {
            get { return new RelayCommand(OnMoveUp, CanMoveUp); }
        }
        public ICommand MoveDownCommand
        {
            get { return new RelayCommand(OnMoveDown, CanMoveDown); }
        }
        /// <summary>
        /// True only for an item in the list that is not already first.
        /// </summary>
        private bool CanMoveUp(object parameter)
        {
            DialogElementBase theItem = parameter as DialogElementBase;
            return theItem != null && Elements.IndexOf(theItem) > 0;
        }
        /// <summary>
        /// True when the item is not the last one in the list.
        /// </summary>
        private bool CanMoveDown(object parameter)
        {
            DialogElementBase theItem = parameter as DialogElementBase;
            return theItem != null && Elements.IndexOf(theItem) < Elements.Count - 1;
        }

        private void OnMoveUp(object parameter)
        {
            DialogElementBase theItem = parameter as DialogElementBase;
            if (theItem != null)
            {
                int index = Elements.IndexOf(theItem);
                if (index > 0)
                {
                    Elements.Move(index, index - 1);
                }
            }
       }

        private void OnMoveDown(object parameter)
        {
            DialogElementBase theItem = parameter as DialogElementBase;
            if (theItem != null)
            {
                int index = Elements.IndexOf(theItem);
                if (index < Elements.Count - 1)
                {
                    Elements.Move(index, index + 1);
                }
            }
        }

        public ObservableCollection<DialogElementBase> Elements
        {
            get
            {
                return _elements;
            }
            set
            {
                _elements = value;
                RaisePropertyChanged("Elements");
            }
        }

        public string SelectedType { get; set; }

        public ICommand DeleteElementCommand
        {
            get { return CommandFactory.GetCommand(OnRemoveElement, null); }
        }


        /// <summary>
        /// Reassigning the same collection raises PropertyChanged("Elements") for bindings that
        /// watch the property.
        /// </summary>
        protected void OnRemoveElement(object parameter)
        {
            _elements.Remove((DialogElementBase)parameter);
            Elements = _elements;
        }


        public ICommand AddElementCommand
        {
            get { return CommandFactory.GetCommand(OnAddElement, null); }
        }


        /// <summary>
        /// A SelectedType not matched below, null included, adds a default push button.
        /// </summary>
        protected void OnAddElement(object parameter)
        {
            switch (SelectedType)
            {
                case "DEFPUSHBUTTON":
                    _elements.Add(new DialogDefButton(x, y));
                    break;
                case "PUSHBUTTON":
                    _elements.Add(new DialogPushButton(x, y));
                    break;
                case "EDITTEXT":
                    _elements.Add(new DialogEditText(x, y));
                    break;
                case "TEXT":
                    _elements.Add(new DialogText(x, y));
                    break;
                case "COMBOBOX":
                    _elements.Add(new DialogComboBox(x, y));
                    break;
                case "LISTBOX":
                    _elements.Add(new DialogListBox(x, y));
                    break;
                case "GROUPBOX":
                    _elements.Add(new DialogGroupBox(x, y));
                    break;
                case "CHECK":
                    _elements.Add(new DialogCheck(x, y));
                    break;
                case "RADIO":
                    _elements.Add(new DialogRadio(x, y));
                    break;
                case "ICON":
                    _elements.Add(new DialogIcon(x, y));
                    break;
                default:
                    _elements.Add(new DialogDefButton(x, y));
                    break;
            }
            // Example: with y = 20, offset = 10 and a new element whose h is 14, y becomes 44 and
            // Height becomes 44 + 40 = 84.
            y += this.offset + _elements.Last().h;
            Elements = _elements;

            Height = y + offset*4;
        }



        

        /// <summary>
        /// Default values with no elements give "BEGINDIALOG EmptyDialog 225, 176, 300, 0", then
        /// CAPTION "Dialog Caption", ENDDIALOG, a blank line and "CallDialog EmptyDialog". The
        /// caption is quoted, but the title is inserted as written.
        /// </summary>
        public string GeneratedShellCode
        {
            get
            {
                String sBegin = "BEGINDIALOG ";
                String sDlgTitleId =  " 225, 176, ";

                sDlgTitleId += Width.ToString() + ", " + Height.ToString() + "\n";

                String sCaptionDialog = "CAPTION ";
                String sEnd = "ENDDIALOG\n";


                string scriptstring = "CallDialog ";
                string genScript = sBegin;
                genScript += this.DialogTitle;
                genScript += sDlgTitleId;
                genScript += sCaptionDialog;
                genScript += "\"" + this.DialogCaption + "\"\n";
                // Each element's ToString is expected to supply its own full line, including the
                // newline.
                foreach (var line in _elements)
                {
                    genScript += line.ToString();
                }
                genScript += sEnd;
                genScript += "\n";
                genScript += scriptstring;
                genScript += this.DialogTitle + "\n";
                return genScript;
            }
        }


        private string decorateChr(string v)
        {
            return "Chr$(34)+\"" + v + "\"+Chr$(34)";
        }

        string decorate(string str)
        {
            if (str.Contains("\""))
            {
                // Picks out each run of characters between two quotes; blank runs are dropped and
                // the rest are joined with a quoted space.
                Regex myRegex = new Regex("(?<=\")[^\"]*(?=\")");
                string[] results = myRegex.Matches(str)
                    .Cast<Match>()
                    .Select(m => m.Value).ToArray();
                return string.Join("+\" \"", results.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => this.decorateChr(s)));
            }
            else
            {
                return "\"" + str + "\"";
            }
        }



        /// <summary>
        /// When quotes are present, decorate's output already begins with Chr$, so no plus sign is
        /// added after the separator.
        /// </summary>
        private String decorateParams(String parameters)
        {
            if (parameters.Contains("\""))
            {
                return ("+\" \"" + decorate(parameters));
            }
            else
                return ("+\" \"+" + decorate(parameters));
        }





        public IEnhancedCommand PasteCommand
        {
            get { return CommandFactory.GetCommand(OnPaste, p => theWorkspace.NonNullActiveDocument(p)); }
        }
        /// <summary>
        /// The script is built when paste runs, from the current element order.
        /// </summary>
        private void OnPaste(object parameter)
        {
            theWorkspace.ActiveDocument.InsertText(GeneratedShellCode, -1);
            m_window.Close();
        }







    }
}
