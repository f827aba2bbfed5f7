/*
 * Shows, replaces and clears an image held as bytes in an edit definition. A refresh decodes the
 * bytes into a scaled bitmap off the UI path. It then shows either the image or a "no image"
 * label. A new bitmap is passed to ModifyAndCommit, which shrinks it to the size limits in the
 * system settings, stores it as PNG bytes, releases the bitmaps and commits. DeleteImage stores an
 * empty array, after which CanDelete is false.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.Misc;
using Environment = Android.OS.Environment;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class ImageEditHolder : EditHolder<ImageEditDef>
    {
        protected TextView _lblNoImg;

        public ImageView ImgViewValue { get; set; }
        /// <summary>
        /// True only when the stored bytes are non-null and non-empty; the empty array written by
        /// DeleteImage makes it false.
        /// </summary>
        public bool CanDelete
        {
            get { return _def.Value != null && _def.Value.Length > 0; }
        }

        public ImageEditHolder() : base()
        {

        }

        public ImageEditHolder(ImageEditDef def) : base(def)
        {

        }

        public void DeleteImage()
        {
            _def.ModifyValue(new byte[] {});
        }

        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderImage, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                _lblNoImg = _view.FindViewById<TextView>(Resource.Id.lblNoImg);
                ImgViewValue = _view.FindViewById<ImageView>(Resource.Id.imgViewValue);
            }

            return _view;
        }

        /// <summary>
        /// The method is async void, so the caller does not wait for decoding. If the bytes are
        /// null, or GetView has not yet created the views, nothing changes. When decoding gives no
        /// bitmap, the label is shown and the image view collapses.
        /// </summary>
        protected override async void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);
            var bytes = editDefUpdateEventargs.UpdatedValue as byte[];
            if (bytes != null && ImgViewValue != null && _lblNoImg != null)
            {
                var bitmap = await bytes.LoadScaledImageAsync(500);
                if (bitmap != null)
                {
                    ImgViewValue.SetImageBitmap(bitmap);
                    _lblNoImg.Visibility = ViewStates.Invisible;
                    ImgViewValue.Visibility = ViewStates.Visible;
                }
                else
                {
                    _lblNoImg.Visibility = ViewStates.Visible;
                    ImgViewValue.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The original bitmap is recycled only when resizing produced a new one; recycling it when
        /// the same object was returned would free the bitmap that is about to be compressed. The
        /// modified bitmap is recycled only after its bytes have been taken, and the commit comes
        /// last so it sees the new value.
        /// </summary>
        public async void ModifyAndCommit(Bitmap originalBitmap)
        {
            var modifiedBitmap = ResizeImage(originalBitmap);

            if (modifiedBitmap != originalBitmap)
            {
                originalBitmap.Recycle();
            }

            var bytes = await DecodeBytesFromImageAsync(modifiedBitmap);
            _def.ModifyValue(bytes);
            modifiedBitmap.Recycle();
            CommitChanges();
        }

        private Bitmap DecodeImageFromBytes(byte[] bytes)
        {
            try
            {
                return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            }
            catch
            {
                return null;
            }
        }

        private byte[] DecodeBytesFromImage(Bitmap bmp)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                bmp.Compress(Bitmap.CompressFormat.Png, 100, stream);
                var bytes = stream.ToArray();
                return bytes;
            }
        }

        private async Task<byte[]> DecodeBytesFromImageAsync(Bitmap bmp)
        {
            var stream = new System.IO.MemoryStream();
            // Because PNG is lossless, the quality of 100 does not change the stored bytes.
            await bmp.CompressAsync(Bitmap.CompressFormat.Png, 100, stream);
            var bytes = stream.ToArray();
            stream.Dispose();
            return bytes;
        }

        /// <summary>
        /// A limit that is missing, unparseable or not positive leaves TryParse at 0, which becomes
        /// Int32.MaxValue, meaning no limit on that side. For example, with a height limit of 800
        /// and no width limit, a 1000-wide by 600-high bitmap comes back unchanged, while one 1200
        /// high is passed on to the resize extension.
        /// </summary>
        private Bitmap ResizeImage(Bitmap bmp)
        {
            int maxHeight, maxWidth;
            maxHeight = maxWidth = 0;
            int.TryParse(PermissionsController.GetSystemSetting<string>("UDF_Image_Maximum_Height", "0"), out maxHeight);
            int.TryParse(PermissionsController.GetSystemSetting<string>("UDF_Image_Maximum_Width", "0"), out maxWidth);

            if (maxHeight <= 0)
            {
                maxHeight = Int32.MaxValue;
            }
            if (maxWidth <= 0)
            {
                maxWidth = Int32.MaxValue;
            }

            if (bmp.Height <= maxHeight && bmp.Width <= maxWidth)
            {
                return bmp;
            }
            return bmp.ResizeImage(maxWidth, maxHeight);
        }
    }
	
}
