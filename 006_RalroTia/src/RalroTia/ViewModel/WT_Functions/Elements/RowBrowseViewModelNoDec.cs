/*
 * Same picker row, but Content is the bare selected path without quotes, and null until something
 * is chosen.
 */
namespace RalroTia.ViewModel.WT_Functions.Elements
{
    public class RowBrowseViewModelNoDec : RowBrowseViewModel
    {
        public RowBrowseViewModelNoDec(string description, string filter, bool selectFolder = false) : base(description, filter, selectFolder)
        {
        }

        public override string Content
        {
            get { return this.SelectedItem; }
        }
    }
}
