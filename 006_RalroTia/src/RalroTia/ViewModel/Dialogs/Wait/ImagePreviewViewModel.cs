/*
 * Shows a given System.Drawing bitmap in a modal preview window. It encodes the bitmap as BMP in
 * memory and decodes the first frame with OnLoad caching, so the preview survives the disposal of
 * the stream. The constructor returns once the window closes.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class ImagePreviewViewModel : ViewModelBase
	{
		private System.Windows.Media.ImageSource m_Preview;
		public System.Windows.Media.ImageSource Preview
		{
			get { return m_Preview; }
			set { m_Preview = value; RaisePropertyChanged("Preview"); }
		}

		public ImagePreviewViewModel(Bitmap bitmap)
		{
			var window = new ImgSyncPreview_W(this);

			using (Stream s = new MemoryStream())
			{
				bitmap.Save(s, ImageFormat.Bmp);
				s.Seek(0, SeekOrigin.Begin);
				var bmpD = new BmpBitmapDecoder(s, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
				Preview = bmpD.Frames[0];
			}
			window.ShowDialog();
		}
	}
}
