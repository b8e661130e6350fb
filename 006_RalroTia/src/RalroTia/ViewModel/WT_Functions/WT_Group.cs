/*
 * A titled group of function entries whose Items list starts empty rather than null.
 */
using System.Collections.Generic;

namespace RalroTia.ViewModel.WT_Functions
{
    public class WT_Group
    {
        public IList<Base.WT_FunctionBase> Items { get; set; }
        public string Title { get; set; }

        public WT_Group()
        {
            Items = new List<Base.WT_FunctionBase>();
        }
    }
}
