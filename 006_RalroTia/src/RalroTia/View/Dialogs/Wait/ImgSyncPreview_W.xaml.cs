/*
 * Opens a window whose content comes only from bindings to the given ImagePreviewViewModel; no
 * other logic lives here.
 */
namespace RalroTia.View.Dialogs.Wait {
   
    using System.Windows;
  
    using ViewModel.Dialogs.Wait;

    /// <summary>
    /// Interaction logic for ImgSyncPreview_W.xaml
    /// </summary>
    public partial class ImgSyncPreview_W : System.Windows.Window {

        public ImgSyncPreview_W(ImagePreviewViewModel vm) {
            InitializeComponent();

            DataContext = vm;
        }
    }
}
