/*
 * Drives a modal dialog that builds a "Pause ... until Bitmap(...)" script block. The user
 * captures a screen image through the shared broker or loads a .bmp file, picks a target window by
 * spying, can define an area, and then pastes the generated text into the active document. Image
 * capture and area selection are one-shot: each handler subscribes just before its broker
 * operation starts and unsubscribes when the result arrives. A capture frees the previous native
 * bitmap handle before keeping the new one, copies the pixels into a managed 32-bit ARGB bitmap,
 * shows that bitmap and saves it to BitmapPath, asking for a path when none is set.
 */
using System;
using System.IO;
using System.Windows.Input;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;

using RalroTia.Command;

using RalroTia.ViewModel.Base;
using RalroTia.View.Dialogs.Wait;
using RalroTia.ViewModel.Dialogs.Wait.Components;

namespace RalroTia.ViewModel.Dialogs.Wait
{
	public class Image : ImageSyncDlgBase
	{
		private ImgSync_W m_window;
		private Workspace m_workspace;
		private System.Drawing.Rectangle m_rcCaptured;
		private System.Drawing.Rectangle m_rcArea;

		/// <summary>
		/// ShowDialog blocks, so the constructor returns only after the window closes, and the
		/// Closing handler has to be attached before that call. CanPaste starts false, so Paste
		/// stays disabled until both an image and a window are known.
		/// </summary>
		internal Image(Workspace workspace)
		{
			m_workspace = workspace;
			CanPaste = false;
			PauseTimeout = new PauseTimeoutViewModel();
			m_window = new ImgSync_W(this);
			CurrentViewModel = PauseTimeout;
			Confidence = 100;
			m_window.Closing += M_window_Closing;
			m_window.ShowDialog();
		}

		/// <summary>
		/// Releases what the dialog may still hold: a pending image subscription, the native bitmap
		/// handle and the managed bitmap copy.
		/// </summary>
		private void M_window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Workspace.s_broker.SendImageInfoEvent -= new SendImageInfoDelegate(S_broker_SendImageInfoEvent);
			Workspace.s_broker.FreeImageResources(m_hBitmap);
			m_bitmap?.Dispose();
		}

		private ViewModelBase _currentViewModel;
		public ViewModelBase CurrentViewModel
		{
			get { return _currentViewModel; }
			set { _currentViewModel = value; RaisePropertyChanged("CurrentViewModel"); }
		}

		private PauseTimeoutViewModel PauseTimeout {get; set;}

		private string m_TargetWindow;
		public string TargetWindow
		{
			get { return m_TargetWindow;  }
			set { m_TargetWindow = value; RaisePropertyChanged("TargetWindow");  }
		}

		private bool m_CheckArea;
		public bool CheckWindow { get; set; }
		public bool CheckArea
		{
			get { return m_CheckArea; }
			set { m_CheckArea = value; DefineAreaCommand.RaiseCanExecuteChanged();  }
		}

		private bool m_CanPaste;
		private bool CanPaste
		{
			get { return m_CanPaste; }
			set { m_CanPaste = value; PasteCommand.RaiseCanExecuteChanged();  }
		}

		private System.Windows.Media.ImageSource m_Preview;
		public System.Windows.Media.ImageSource Preview
		{
			get { return m_Preview; }
			set { m_Preview = value; RaisePropertyChanged("Preview"); }
		}
 
		public ICommand SelectImageCommand { get { return CommandFactory.GetCommand(OnSelectImage); } }
		private void OnSelectImage(object parameter) 
		{
			// Removing the handler before adding it keeps repeated clicks from registering it
			// twice, which would make one capture run twice.
			Workspace.s_broker.SendImageInfoEvent -= new SendImageInfoDelegate(S_broker_SendImageInfoEvent);
			Workspace.s_broker.SendImageInfoEvent += new SendImageInfoDelegate(S_broker_SendImageInfoEvent);
			Workspace.s_broker.StartSelectImage();
		}

		private void S_broker_SendImageInfoEvent(System.IntPtr hBitmap, string windowDescriptor, System.ValueType rect)
		{
			// Unsubscribes first so that only this capture is handled, then frees the handle of
			// any earlier capture before replacing it.
			Workspace.s_broker.SendImageInfoEvent -= new SendImageInfoDelegate(S_broker_SendImageInfoEvent);
			Workspace.s_broker.FreeImageResources(m_hBitmap);
			m_hBitmap = hBitmap;
			TargetWindow = windowDescriptor;
			m_rcCaptured = (System.Drawing.Rectangle)rect;
			// An empty rectangle means nothing usable was captured, so the managed bitmap, preview
			// and paste state are left unchanged.
			if (!m_rcCaptured.IsEmpty)
			{
				m_bitmap?.Dispose();
				m_bitmap = new System.Drawing.Bitmap(m_rcCaptured.Width, m_rcCaptured.Height, PixelFormat.Format32bppArgb);
				// Locks the whole bitmap so CopyBitmap can write Width x Height pixels straight
				// into its buffer at Scan0; UnlockBits must run before the bitmap is used again.
				var bitmapData = m_bitmap.LockBits(new System.Drawing.Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height),
														ImageLockMode.ReadWrite, m_bitmap.PixelFormat);

				Workspace.s_broker.CopyBitmap(bitmapData.Scan0, m_hBitmap, m_rcCaptured.Width, m_rcCaptured.Height);

				m_bitmap.UnlockBits(bitmapData);
				showBitmap();

				// A save path is requested only when none is set, so later captures overwrite the
				// same file. Cancelling the dialog leaves BitmapPath empty and Paste disabled.
				if (string.IsNullOrEmpty(BitmapPath))
				{
					var dialog = new Microsoft.Win32.SaveFileDialog();
					dialog.FileName = "Capture";
					dialog.DefaultExt = ".bmp";
					dialog.Filter = "Bitmap Files|*.bmp";
					if (dialog.ShowDialog() == true)
					{
						BitmapPath = dialog.FileName;
						RaisePropertyChanged("BitmapPath");
					}
				}
				if (!string.IsNullOrEmpty(BitmapPath))
				{
					try
					{
						m_bitmap.Save(BitmapPath, ImageFormat.Bmp);

						// Paste needs both a saved file and a target window.
						CanPaste = !string.IsNullOrEmpty(TargetWindow);
					}
					catch (System.Exception) { CanPaste = false; BitmapPath = null; RaisePropertyChanged("BitmapPath"); }
				}
				else
					CanPaste = false;
			}
		}

		/// <summary>
		/// Enabled only while CheckArea is set; the CheckArea setter makes the command re-query
		/// this.
		/// </summary>
		public IEnhancedCommand DefineAreaCommand { get { return CommandFactory.GetCommand(OnDefineArea, p => CheckArea); } }
		private void OnDefineArea(object parameter) 
		{
			Workspace.s_broker.SendDefineAreaEvent += new SendDefineAreaDelegate(S_broker_SendDefineAreaEvent);
			Workspace.s_broker.StartSelectArea();
		}
		/// <summary>
		/// The area result replaces m_rcArea, which getArea writes out when CheckArea is set.
		/// </summary>
		private void S_broker_SendDefineAreaEvent(System.ValueType rect)
		{
			Workspace.s_broker.SendDefineAreaEvent -= new SendDefineAreaDelegate(S_broker_SendDefineAreaEvent);
			m_rcArea = (System.Drawing.Rectangle)rect;
		}

		public string BitmapPath { get; set; }
		public ICommand BrowseCommand { get { return CommandFactory.GetCommand(OnBrowse); } }
		/// <summary>
		/// Loading a file replaces any captured bitmap. If the file is missing or Bitmap cannot
		/// read it, the path, bitmap, preview and Paste are all reset.
		/// </summary>
		protected void OnBrowse(object parameter) 
		{
			var dialog = new Microsoft.Win32.OpenFileDialog();
			dialog.Filter = "Bitmap Files|*.bmp";
			if (dialog.ShowDialog() == true)
			{
				BitmapPath = dialog.FileName;

				try
				{
					m_bitmap?.Dispose();
					m_bitmap = new System.Drawing.Bitmap(BitmapPath);
					CanPaste = !string.IsNullOrEmpty(TargetWindow);

					showBitmap();
				}
				catch (FileNotFoundException) { m_bitmap = null; BitmapPath = null; Preview = null; CanPaste = false; }
				catch (System.ArgumentException) { m_bitmap = null; BitmapPath = null; Preview = null; CanPaste = false; }

				RaisePropertyChanged("BitmapPath");
			}
		}

		public ICommand SpyWindowCommand { get { return CommandFactory.GetCommand(OnSpyWindow); } }
		/// <summary>
		/// Unlike a capture, spying keeps delivering window descriptors until the broker sends its
		/// end event, which removes both handlers.
		/// </summary>
		private void OnSpyWindow(object parameter) 
		{
			Workspace.s_broker.SendWindowEvent += new SendDescriptorDelegate(S_broker_SendWindowEvent);
			Workspace.s_broker.SendEndSpyEvent += new SendEndSpyDelegate(S_broker_SendEndSpyEvent);

			Workspace.s_broker.StartGetWindow();
		}
		private void S_broker_SendEndSpyEvent()
		{
			Workspace.s_broker.SendWindowEvent -= new SendDescriptorDelegate(S_broker_SendWindowEvent);
			Workspace.s_broker.SendEndSpyEvent -= new SendEndSpyDelegate(S_broker_SendEndSpyEvent);
		}

		private void S_broker_SendWindowEvent(string windowDescriptor)
		{
			TargetWindow = windowDescriptor;
			// Paste is enabled only if the bitmap file already exists on disk.
			CanPaste = System.IO.File.Exists(BitmapPath);
		}

		/// <summary>
		/// Requires an active document as well as CanPaste.
		/// </summary>
		public IEnhancedCommand PasteCommand { get { return CommandFactory.GetCommand(OnPaste, p => m_workspace.NonNullActiveDocument(p) && CanPaste); } }
		/// <summary>
		/// With CustomTimeframe and a Timeframe of 30, the first line is "Pause 30 secs until";
		/// without it the line is "Pause until". The failure text and an optional End go in the
		/// PauseFalse branch.
		/// </summary>
		private void OnPaste(object parameter) 
		{
			var text = "";
			var str = PauseTimeout.CustomTimeframe ? " " + PauseTimeout.Timeframe + " secs " : " ";
			text += "Pause" + str + "until\n";
			text += "\t" + "Bitmap(\"" + BitmapPath + "\")\n";
			text += "\t" + "InWindow(" + TargetWindow + ")\n";
			text += getArea();
			text += "PauseFalse\n";
			text += "\t" + PauseTimeout.FailureText + "\n";
			text += PauseTimeout.EndScriptOnPauseCheck ? "\t" + "End\n" : "";
			text += "EndPause\n";

			m_workspace.ActiveDocument.InsertText(text, -1);
			m_window.Close();
		}

		/// <summary>
		/// CheckWindow wins and adds no area line. Otherwise the defined area, or else the whole
		/// capture, is written as left, top, height, width: a 200x50 capture at (10,20) gives
		/// InArea(10,20,50,200).
		/// </summary>
		private string getArea()
		{
			if (CheckWindow) return "";
			else if (CheckArea) return string.Format("\tInArea({0},{1},{2},{3})\n", m_rcArea.Left, m_rcArea.Top, m_rcArea.Height, m_rcArea.Width);
			else return string.Format("\tInArea({0},{1},{2},{3})\n", m_rcCaptured.Left, m_rcCaptured.Top, m_rcCaptured.Height, m_rcCaptured.Width);
		}

		public ICommand PreviewCommand { get { return CommandFactory.GetCommand(OnPreview, p => m_bitmap != null); } }
		private void OnPreview(object parameter) { new ImagePreviewViewModel(m_bitmap); }

		/// <summary>
		/// Encodes the bitmap as BMP in memory and decodes it with OnLoad, so the frame holds its
		/// own pixels and stays valid after the stream is disposed.
		/// </summary>
		private void showBitmap()
		{
			using (Stream s = new MemoryStream())
			{
				m_bitmap.Save(s, ImageFormat.Bmp);
				s.Seek(0, SeekOrigin.Begin);
				var bmpD = new BmpBitmapDecoder(s, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
				Preview = bmpD.Frames[0];
			}
		}
	}
}
