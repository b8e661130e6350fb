/*
 * Registers the "While...Wend" block entry in the program flow group. It adds no rows and supplies
 * a text template through GetPasteContent.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ProgramFlow
{
    class WT_While : _ProgramFlow
    {
        public WT_While()
        {
            Name = "While...Wend";
            Description = Resources.Functions_While_Description;
            _helpLink = Resources.Help_While;
        }

        internal override string GetPasteContent()
        {
            // Returns four lines split by "\n": the While header, two comment lines, and the
            // closing Wend.
            return "While 'BooleanCondition \n'Add your content here \n'Continue adding more content as needed \nWend";
        }
    }
}
