/*
 * Describes the BitmapPrecision system variable as one integer row. The base class pastes it as an
 * assignment to #BitmapPrecision.
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_BitmapPrecision : _SystemVariable
    {
        public WT_BitmapPrecision() : base()
        {
            Name = "BitmapPrecision";
            Description = Properties.Resources.Functions_BitmapPrecision_Description;
            _helpLink = Properties.Resources.Help_BitmapPrecision;

            // Title needs Name set first. Here it gives the label "#BitmapPrecision = "; an entry
            // of 3 pastes "#BitmapPrecision = 3".
            RowEditViewModel IntroductoryText = new RowEditViewModel(Title + " = ", Properties.Resources.Functions_Global_Integer);
            Rows.Add(IntroductoryText);
        }
    }
}
