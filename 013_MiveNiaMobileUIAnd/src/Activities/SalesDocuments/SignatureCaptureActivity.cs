/*
 * Shows a full-screen landscape screen where a signature is drawn on a SignatureCaptureView and
 * returned to the caller as PNG bytes. OnCreate takes any starting image from the launching
 * intent, or from saved state when the activity is recreated. It decodes that image into the view
 * and adds Cancel, Clear and Save buttons below it. Save and OnSaveInstanceState both read the
 * view through GetImageData and store the bytes under the same "Signature" key that OnCreate
 * reads. A drawing in progress therefore survives recreation, and a saved result can be passed
 * back in for further editing.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.IO;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    [Module(Title = "SignatureCapture")]
    [Activity(Label = "MiveNia Mobile", ScreenOrientation = ScreenOrientation.Landscape, Theme = "@android:style/Theme.Black.NoTitleBar", 
        WindowSoftInputMode = SoftInput.AdjustNothing, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SignatureCaptureActivity : SPFragmentActivity
    {
        /// <summary>
        /// Holds the same text as the "Signature" literal that the methods below use for intent
        /// extras and bundle entries.
        /// </summary>
        public static string SIGNATURE_KEY = "Signature";

        /// <summary>
        /// The drawing surface. It is created in OnCreate and then read by the clear, save and
        /// state-saving handlers, so none of them can run before OnCreate.
        /// </summary>
        SignatureCaptureView _captureView;        

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            byte[] imgdata = null;
            Bitmap signatureImage = null;
            // A null bundle means a fresh start, so the starting image comes from the caller's
            // intent. Otherwise the bytes written by OnSaveInstanceState restore the drawing in
            // progress.
            if (savedInstanceState == null)
                imgdata = Intent.GetByteArrayExtra("Signature");
            else
                imgdata = savedInstanceState.GetByteArray("Signature");
            // With no bytes, signatureImage stays null and the view starts without an image.
            if (imgdata != null)
                signatureImage = BitmapFactory.DecodeByteArray(imgdata, 0, imgdata.Length);

            //back layout refers the whole background
            LinearLayout backLayout = new LinearLayout(this);
            backLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            backLayout.Orientation = Orientation.Vertical;
            backLayout.SetGravity(GravityFlags.Center);

            _captureView = new SignatureCaptureView(this, signatureImage);
            // WrapContent height with weight 1 makes the view share the spare vertical space
            // equally with the button wrapper, which also has weight 1.
            _captureView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);

            //wrapper layout holds the button layout
            LinearLayout wrapperLayout = new LinearLayout(this);
            LinearLayout.LayoutParams wrapperParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);
            wrapperParams.Gravity = GravityFlags.Center;
            wrapperLayout.LayoutParameters = wrapperParams;
            wrapperLayout.SetGravity(GravityFlags.Center);
            wrapperLayout.Orientation = Orientation.Vertical;

            //button layout contains ok and cancel buttons
            LinearLayout btnLayout = new LinearLayout(this);
            LinearLayout.LayoutParams btnParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,  ViewGroup.LayoutParams.WrapContent, 1);
            btnParams.Gravity = GravityFlags.Center;
            btnLayout.LayoutParameters = btnParams;
            btnLayout.SetGravity(GravityFlags.Center);
            btnLayout.Orientation = Orientation.Horizontal;
            btnLayout.SetBackgroundColor(Color.White);
            // Three buttons of width 0 and weight 1 against a WeightSum of 3 give each button one
            // third of the row.
            btnLayout.WeightSum = 3;

            var btnCancel = BackgroundColorButton.GetButton(this, ResourceControls.Cancel, 
                new EventHandler(OnBtnCancelClick), null, 100);
            btnCancel.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };
            var btnClear = BackgroundColorButton.GetButton(this, ResourceControls.Clear, 
                new EventHandler(OnBtnClearClick), null, 100);
            btnClear.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };
            var btnOK = BackgroundColorButton.GetButton(this, ResourceControls.Save, 
                new EventHandler(OnBtnSaveClick), null, 100);
            btnOK.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };

            btnLayout.AddView(btnCancel);
            btnLayout.AddView(btnClear);
            btnLayout.AddView(btnOK);
            

            backLayout.AddView(_captureView);
            wrapperLayout.AddView(btnLayout);
            backLayout.AddView(wrapperLayout);            

            SetContentView(backLayout);

        }

        void OnBtnCancelClick(object sender, EventArgs e)
        {
            // No intent is attached, so the caller receives no signature data on cancel.
            this.SetResult(Result.Canceled);
            base.Finish();
        }

        void OnBtnClearClick(object sender, EventArgs e)
        {
            _captureView.ClearCanvas();
        }

        void OnBtnSaveClick(object sender, EventArgs e)
        {
            var intent = new Android.Content.Intent();
            // The result uses the key this activity reads on input, so the caller can pass it
            // straight back in to continue editing.
            intent.PutExtra("Signature", GetImageData());
            SetResult(Result.Ok, intent);
            this.Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Clearing both the menu and the registered action bar indexes before returning true
            // leaves this screen with an empty options menu.
            menu.Clear();
            this.RegisteredActionBarIndexes.Clear();
            return true;
        }

        byte[] GetImageData()
        {
            // Each call gets a bitmap from the view and recycles it before returning, so the byte
            // array is the only copy that outlives the call.
            var bitmap = _captureView.GetBitmap();

            byte[] bitmapData = null;
            using (var stream = new MemoryStream())
            {
                // PNG is lossless, so Android ignores the quality argument of 0 and every stroke
                // is kept.
                bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
                bitmapData = stream.ToArray();
            }

            AndroidUtils.RemoveTransparency(bitmap);
            bitmap.Recycle();

            return bitmapData;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Stores the current drawing under the key that OnCreate reads when it receives a
            // non-null bundle.
            outState.PutByteArray("Signature", GetImageData());
            base.OnSaveInstanceState(outState);
        }


        protected override void OnDestroy()
        {
            base.OnDestroy();
            // forcefully collect the memory to avoid ask for garbage collection
			Task.Run(() =>
            {
                GC.Collect();
            });
        }
    }
}
