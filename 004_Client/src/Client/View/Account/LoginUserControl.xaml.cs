using System.Windows.Controls;

namespace Client.View.Account {
  /// <summary>
  /// Interaction logic for LoginUserControl.xaml
  /// </summary>
  public partial class LoginUserControl : UserControl {
    public LoginUserControl() {
      // Loads the layout from LoginUserControl.xaml; named elements exist only after this.
      InitializeComponent();
    }
  }
}
