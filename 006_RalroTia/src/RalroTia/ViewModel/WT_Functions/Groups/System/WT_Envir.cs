/*
 * Defines the Envir$ function entry: a description and help link from resources, an
 * environment-variable name string row, and a string-variable result row.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_Envir : _System
    {
        public
            WT_Envir()
        {
            // The name keeps the $ suffix, while the class name and the help resource key do not.
            Name = "Envir$";
            Description = Properties.Resources.Functions_Envir_Description;
            _helpLink = Properties.Resources.Help_EnvirS;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_EnvVar, Properties.Resources.Functions_Global_String));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true));
        }
    }
}
