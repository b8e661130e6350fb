/*
 * Shared base for compilation entries that puts each one in the compilation group and uses its
 * bare name as its title.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Groups.Compilation
{
    class _Compilation : WT_FunctionBase
    {
        #region public properties

        /// <summary>
        /// Because Title is Name, the text pasted by subclasses starts with the plain keyword.
        /// </summary>
        public override string Title => Name;

        #endregion

        #region public functions

        public _Compilation()
        {
            Group = Resources.Functions_Group_Compilation;
        }

        #endregion
    }
}
