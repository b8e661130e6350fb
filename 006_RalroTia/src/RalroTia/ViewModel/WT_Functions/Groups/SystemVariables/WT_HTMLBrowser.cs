/*
 * Describes setting the HTMLBrowser$ system variable from a combo. The base class pastes the
 * choice after "#HTMLBrowser$ = ".
 */
using RalroTia.ViewModel.WT_Functions.Elements;
using RalroTia.ViewModel.WT_Functions.Groups;

namespace RalroTia.ViewModel.WT_Functions.Groups.SystemVariables
{
    class WT_HTMLBrowser : _SystemVariable
    {
        public WT_HTMLBrowser() : base()
        {
            Name = "HTMLBrowser$";
            Description = Properties.Resources.Functions_HTMLBrowser_Description;
            _helpLink = Properties.Resources.Help_HtmlBrowserS;

            // The combo offers a fixed list of four two-letter codes and passes true as the third
            // argument, like the decimal-separator combo.
            RowComboViewModel IntroductoryText = new RowComboViewModel(Title + " = ", new string[] { "CH", "FF", "IE", "ME" }, true);
            Rows.Add(IntroductoryText);
        }
    }
}
