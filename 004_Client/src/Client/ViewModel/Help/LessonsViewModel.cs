/*
 * Builds the fixed lessons tree for help: one lesson node holding two topic nodes, each wrapping a
 * new instance of its own user control. The tree is created once in the constructor, and nothing
 * in this class changes it afterwards.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Client.View.Help.Lessons.Lesson_1;

namespace Client.ViewModel.Help
{
    class LessonsViewModel: ViewModelBase
    {
        #region Public Properties
        public IList<TreeItem> Lessons { get; set; }
        #endregion

        public LessonsViewModel()
        {
            
            Lessons = new List<TreeItem>();
            TreeItem l1 = new TreeItem(new View.Help.Lessons.Lesson_1.Lesson1_UserControl()) { Title = "Lesson_1"};
            TreeItem l1t1 = new TreeItem(new View.Help.Lessons.Lesson_1.Topic_1()) { Title = "Topic_1_1"};
            l1.Items.Add(l1t1);
            TreeItem l1t2 = new TreeItem(new View.Help.Lessons.Lesson_1.Topic_2()) { Title = "Topic_1_2"};
            l1.Items.Add(l1t2);
            Lessons.Add(l1);
        }

    }
}
