/*
 * A parameter row offering a fixed list of choices; the chosen text becomes Content, passed
 * through SyntaxTools.EnsureStringVariableValue when built with isString, and Optional exposes the
 * extra text given at construction.
 */
using System.Collections.ObjectModel;
using RalroTia.ViewModel.Tools;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Elements
{
    class RowComboViewModel : ElementBase
    {
        /// <summary>
        /// Starts empty rather than null, so with isString off Content is an empty string before
        /// any pick.
        /// </summary>
        private string _selectedItem = string.Empty;
        private bool m_bIsString;
        private string m_sOptional;

        public RowComboViewModel(string description, string[] items, bool isString = false, string optional = "")
        {
            this.Description = description;
            // The array's elements are copied into a new collection, so later edits to the array
            // don't reach Items.
            this.Items = new ObservableCollection<string>(items);
            this.m_bIsString = isString;
            this.m_sOptional = optional;
        }

        public string Description { get; set; }

        public ObservableCollection<string> Items { get; set; }

        public string SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value; this.RaisePropertyChanged("SelectedItem"); }
        }

        public override string Content
        {
            get { return m_bIsString ? SyntaxTools.EnsureStringVariableValue(this.SelectedItem) : this.SelectedItem; }
        }

        public string Optional
        {
            get { return this.m_sOptional; }
        }
    }
}
