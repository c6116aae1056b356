using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Runtime;
using Android.Util;
using Android.Views;
using System;
using System.Drawing;
using System.Threading.Tasks;
using Camera = Android.Hardware.Camera;
using Size = System.Drawing.Size;

namespace Mobile.Terminal.Android.Views
{
	/// <summary>
	/// Camera preview implementation.
	/// </summary>
	public class CameraPreview : SurfaceView, ISurfaceHolderCallback, Camera.IPreviewCallback
	{
		/// <summary>
		/// mCamera stays null until InitializeCamera opens the camera and is set back to null when
		/// the surface is destroyed.
		/// </summary>
		Camera mCamera;
		/// <summary>
		/// Null until a camera is opened; OnMeasure and ApplyCameraSettings rely on it being set
		/// once mCamera is set.
		/// </summary>
		Camera.Size mPreviewSize;
		Camera.Size mPictureSize;

		/// <summary>
		/// Returns the size of the camera preview. Useful for determinating the correct
		/// size for the top view of the camera preview
		/// </summary>
		/// <value>The size of the preview surface.</value>
		public Size PreviewSurfaceSize { get; private set; }

		//event handler to convert image preview to byte array
		/// <summary>
		/// The on image preview handler. The Image array represents the camera preview and 
		/// the size parameter represents the dimensions of the preview surface. May be useful
		/// for image deciphering in case of barcodes or similar approach that doesn't need
		/// taking a photo to work
		/// </summary>
		public Action<byte[], Size> OnImagePreviewHandler;

		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private Camera.Size mOriginalPreviewSize;
        private bool mFlashOn;

        /// <summary>
        /// The setter needs an open camera, since it reads mCamera parameters directly. The value
        /// is stored first so that ApplyCameraSettings turns the torch back on whenever settings
        /// are reapplied.
        /// </summary>
        public bool FlashOn 
        { 
            get { return mFlashOn; }
            set
            { 
                mFlashOn = value;
				var parameters = mCamera.GetParameters();
				parameters.FlashMode = mFlashOn ? Camera.Parameters.FlashModeTorch : Camera.Parameters.FlashModeOff;
				mCamera.SetParameters(parameters);


			}
        }
		#region (constructors)

		public CameraPreview(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}

		public CameraPreview(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
		}

		public CameraPreview(Context context, IAttributeSet attrs, int defStyle, int defStyleRes)
			: base(context, attrs, defStyle, defStyleRes)
		{
		}

		public CameraPreview(IntPtr handle, JniHandleOwnership owner)
			: base(handle, owner)
		{
		}

		public CameraPreview(Context context)
			: base(context)
		{
		}

		#endregion

		#region (ISurfaceHolderCallback)

		public async void SurfaceCreated(ISurfaceHolder holder)
		{
			//Camera is not always released in OnPause somehow - so we initialize it here to feel safe
			this.InitializeCamera();
		}

		public async void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int w, int h)
		{
			//Camera is not always released in OnPause somehow - so we refresh it here to feel safe
			this.RefreshCamera();
		}

		public async void SurfaceDestroyed(ISurfaceHolder holder)
		{
			// Unregistering first keeps a later surface event from refreshing a camera that is
			// about to be released.
			Holder.RemoveCallback(this);

			try
			{
                // The preview callback is cleared before stopping and releasing, so no frame
                // arrives for a released camera. Setting mCamera to null lets InitializeCamera
                // open it again.
                mCamera?.SetPreviewCallback(null);
                mCamera?.StopPreview();
                mCamera?.Release();
				mCamera = null;
			}
			catch (Exception e)
			{
				logger.Error(e, "Camera could not be released, it was already released.");
			}
		}

		#endregion

		/// <summary>
		/// Sets the optimal measure dimension so that the preview is adjusted properly
		/// </summary>
		/// <param name="width">Width.</param>
		/// <param name="height">Height.</param>
		void SetOptimalMeasureDimension(int width, int height)
		{
			// Scales the preview to the view height, then enlarges the width to fill the view
			// while keeping the aspect ratio. Example: a 1080x1800 view with a 1280x720 preview
			// gives ratio 1800/1280 = 1.40625 and minDimension 720*1.40625 = 1012.5. Then widthScale =
			// 1080/1012.5 ≈ 1.0667 and scaledHeight ≈ 1920, so the measured size is 1080x1920.
			float ratio = (float)height / Math.Max(mPreviewSize.Height, mPreviewSize.Width);

			float minDimension = Math.Min(mPreviewSize.Width, mPreviewSize.Height) * ratio;

			float widthScale = width / minDimension;
			float scaledHeight = height * widthScale;

			// Neither side ever ends up smaller than the size the parent offered.
			this.PreviewSurfaceSize = new Size((int)Math.Max(minDimension, width), (int)Math.Max(scaledHeight, height));
			SetMeasuredDimension(this.PreviewSurfaceSize.Width, this.PreviewSurfaceSize.Height);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = ResolveSize(this.SuggestedMinimumWidth, widthMeasureSpec);
			int height = ResolveSize(this.SuggestedMinimumHeight, heightMeasureSpec);

			// mPreviewSize is only known once the camera is open; until then the view takes the
			// plain resolved size.
			if (mPreviewSize != null)
			{
				this.SetOptimalMeasureDimension(width, height);
			}
			else
			{
				SetMeasuredDimension(width, height);
			}
		}

		public void InitializeCamera()
		{
			//Camera is not always released in OnPause somehow, so skip initializing
			if (mCamera != null)
			{
				return;
			}

			try
            {
                mCamera = Camera.Open();
				this.Holder.AddCallback(this);
                // The camera's default preview size is kept as the size for every later settings
                // pass and for the frame sizes reported to OnImagePreviewHandler.
                mPreviewSize = mCamera.GetParameters().PreviewSize;
				this.ApplyCameraSettings();

                // Settings are applied before the preview starts; the second pass after a delay
                // reapplies torch and focus mode.
                mCamera.StartPreview();

                //Camera flash and continuous focusing won't work straight away, so we delay it a little bit to feel safe
                this.DelaySettingsSetup(1000);
			}
			catch (Exception e)
			{
				logger.Error(e, "Error starting camera preview.");
			}
		}

		async void DelaySettingsSetup(int delayMilliseconds)
		{
			// This is async void, so any exception must be caught here; otherwise it would end the
			// process.
			try
			{
				await Task.Delay(delayMilliseconds);

				this.ApplyCameraSettings();
			}
			catch (Exception e)
			{
				logger.Error(e, "Error applying delayed camera settings");
			}
		}

		void RefreshCamera()
		{
			// A surface change can arrive before a camera is open; in that case there is nothing
			// to refresh.
			if (Holder == null || mCamera == null)
			{
				return;
			}

			try
			{
				this.ApplyCameraSettings();

                // Binds the preview to the current surface before restarting it.
                mCamera.SetPreviewDisplay(Holder);
                mCamera.StartPreview();
			}
			catch (Exception e)
			{
				logger.Error(e, "Error refreshing camera");
			}
		}

		void ApplyCameraSettings()
		{
            if (mCamera == null)
            {
                return;
            }

			var parameters = mCamera.GetParameters();

			parameters.SetPreviewSize(mPreviewSize.Width, mPreviewSize.Height);

            // The torch is only switched on here, never off; the FlashOn setter is what turns it
            // off.
            if (this.FlashOn)
            {
                parameters.FlashMode = Camera.Parameters.FlashModeTorch;
            }
            parameters.FocusMode = Camera.Parameters.FocusModeContinuousPicture;

            // Frames passed to OnPreviewFrame are in NV21, which frame consumers must expect.
            parameters.PreviewFormat = global::Android.Graphics.ImageFormatType.Nv21;
			mCamera.SetParameters(parameters);

			//Fix camera orientation
			mCamera.SetDisplayOrientation(90);

			//Set the handler for the camera
			mCamera.SetPreviewCallback(this);
		}

        public void StartCameraPreview()
        {
            mCamera?.StartPreview();
        }
		public void StopCameraPreview()
		{
			try
			{
                mCamera?.StopPreview();
            }
			catch (Exception e)
			{
				logger.Error(e, "Camera could not be released, it was already released.");
			}
		}

		#region (IPreviewCallback)

		public void OnPreviewFrame(byte[] data, Camera camera)
		{
			try
			{
				// The reported size is the camera preview size, not PreviewSurfaceSize. Handler
				// exceptions are logged so that later frames still get delivered.
				var size = new Size(mPreviewSize.Width, mPreviewSize.Height);

				//invoke our custom on image preview handler
				this.OnImagePreviewHandler?.Invoke(data, size);
			}
			catch (Exception e)
			{
				logger.Error(e, "Error with picture preview");
			}
		}

		#endregion
	}
}
