/*
 * Base dialog view model for checking whether a bitmap can be found with a chosen confidence. The
 * result is one of three states, exposed as three boolean properties that SetImageCheckResult
 * refreshes together. CheckBitmapCommand starts a check on a worker thread through the shared
 * broker and posts the result back to the creation context, or asks the broker to cancel when a
 * check is already running. Subclasses supply the image through m_bitmap and m_hBitmap.
 */
using System;
using System.Threading.Tasks;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs
{
    public class ImageSyncDlgBase : ViewModelBase
    {
        #region Observable Properties
        private double m_Confidence;
        public double Confidence
        {
            get { return m_Confidence; }
            set
            {
                m_Confidence = value;
                RaisePropertyChanged(nameof(Confidence));
            }
        }
        #endregion

        #region Observable Properties
        /// <summary>
        /// Starts Indefinite, so before any check neither Ok nor Wrong is true.
        /// </summary>
        protected CLI.CheckBitmapResult _imageCheckResult = CLI.CheckBitmapResult.Indefinite;
        /// <summary>
        /// Gets whether image is indefinite
        /// </summary>
        public Boolean IsImageCheckIndefinite => _imageCheckResult == CLI.CheckBitmapResult.Indefinite;
        /// <summary>
        /// Gets whether image can be successfully found
        /// </summary>
        public Boolean IsImageCheckOk => _imageCheckResult == CLI.CheckBitmapResult.Ok;
        /// <summary>
        /// Gets whether image cannot be found
        /// </summary>
        public Boolean IsImageCheckWrong => _imageCheckResult == CLI.CheckBitmapResult.Wrong;
        /// <summary>
        /// Updates the properties after a checking the object
        /// </summary>
        /// <param name="value">CLI.CheckBitmapResult</param>
        protected void SetImageCheckResult(CLI.CheckBitmapResult value)
        {
            _imageCheckResult = value;
            RaisePropertyChanged(nameof(IsImageCheckIndefinite));
            RaisePropertyChanged(nameof(IsImageCheckOk));
            RaisePropertyChanged(nameof(IsImageCheckWrong));
        }

        private Boolean _isCheckingBitmap = false;
        public Boolean IsCheckingBitmap
        {
            get => _isCheckingBitmap;
            set 
            { 
                _isCheckingBitmap = value;
                RaisePropertyChanged(nameof(IsCheckingBitmap));
            }
        }
        #endregion

        #region Services
        /// <summary>
        /// Called when checking the bitmap
        /// </summary>
        public IEnhancedCommand CheckBitmapCommand => CommandFactory.GetCommand(OnCheckBitmap);
        #endregion

        #region Commands
        /// <summary>
        /// Starts the bitmap check, or cancels the one in progress
        /// </summary>
        private void OnCheckBitmap(Object parameter)
        {
            // The same command toggles; IsCheckingBitmap is cleared only when the worker's result
            // is posted back.
            if (_isCheckingBitmap)
            {
                Workspace.s_broker.CancelCheckBitmap();
            }
            else
            {
                // The result is reset and the busy flag set before the worker starts, so the view
                // never shows an old result while checking.
                SetImageCheckResult(CLI.CheckBitmapResult.Indefinite);
                IsCheckingBitmap = true;
                Workspace.s_broker.StartCheckBitmap();
                Task.Run(() =>
                {
                    // Confidence is truncated to an int, so 85.7 is passed as 85.
                    var checkResult = Workspace.s_broker.PerformCheckBitmap(m_hBitmap, (int)Confidence);

                    // Property changes are posted to the creation context instead of being raised
                    // on the worker thread.
                    RunOnUiThread(() =>
                    {
                        SetImageCheckResult(checkResult);
                        IsCheckingBitmap = false;
                    });
                });
            }
        }
        #endregion

        #region Private Members
        protected System.Drawing.Bitmap m_bitmap = null;
        protected nint m_hBitmap = 0;
        #endregion

    }
}
