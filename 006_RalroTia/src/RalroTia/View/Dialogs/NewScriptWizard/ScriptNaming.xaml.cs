using System.Windows.Controls;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for ScriptNaming.xaml
    /// </summary>
    public partial class ScriptNaming : UserControl
    {
        public ScriptNaming()
        {
            // Loads the markup; named elements are null before this call.
            InitializeComponent();
        }
    }
}
