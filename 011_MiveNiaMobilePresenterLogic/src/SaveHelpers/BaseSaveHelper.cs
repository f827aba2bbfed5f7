/*
 * Uploads image user-field values to the mobile service in chunks and leaves the last step to each
 * subclass. SaveImageUserFieldValues reads the chunk size once, then for each image calls
 * SendImageUdf, which streams the bytes under a new session string. It then passes that string to
 * the abstract SaveChunkedImageUdf, which attaches the uploaded image to the record held in
 * FocusedBusObj. Sending must finish before that call, since the call names the session the chunks
 * went to.
 */
using System;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public abstract class BaseSaveHelper<TBusObj> where TBusObj : BusinessObj
    {
        protected TBusObj FocusedBusObj { get; set; }
        public BaseSaveHelper(TBusObj bo)
        {
            FocusedBusObj = bo;
        }
        /// <summary>
        /// A null or empty array returns without reading the chunk-size setting or calling the
        /// service.
        /// </summary>
        public void SaveImageUserFieldValues(UserfieldValueDTO[] imageUdfs)
        {
            if (imageUdfs == null || !imageUdfs.Any())
            {
                return;
            }

            var imageUdfsList = imageUdfs.ToList();
            var chunksize = GetImageChunksizeInBytes();
            imageUdfsList.ForEach(udf =>
            {
                var sessionString = SendImageUdf(udf, chunksize);
                MiveNia.Core.Misc.Utils.WrapCall(() => SaveChunkedImageUdf(sessionString));
            });
        }
        /// <summary>
        /// Reads the setting in kilobytes, default "512". A failed parse leaves 0, which falls to
        /// 524288 bytes (512 KB). Values from 2097152 KB up would overflow when multiplied by 1024,
        /// so they map to Int32.MaxValue; for example, 2048 gives 2097152 bytes.
        /// </summary>
        protected int GetImageChunksizeInBytes()
        {
            var success = Int32.TryParse(PermissionsController.GetSystemSetting<string>("UDF_Image_Transfer_Size", "512"), out int imageSizeInKb);
            if (imageSizeInKb <= 0)
            {
                return 524288;
            }
            if (imageSizeInKb > 2048 * 1024 - 1)
            {
                return Int32.MaxValue;
            }
            return imageSizeInKb * 1024; //convert to bytes
        }
        /// <summary>
        /// The first call opens the session with the total size, and each later call passes its
        /// start offset. With 1,200,000 bytes and 524288-byte chunks, the first chunk is 524288
        /// bytes, the next at offset 524288 is 524288 bytes, and the last at 1048576 is 151424
        /// bytes.
        /// </summary>
        public string SendImageUdf(UserfieldValueDTO imageDto, int chunksize)
        {
            // A value that is not a byte array is sent as one zero-length first chunk with a total
            // size of 0.
            var array = imageDto.Value as byte[] ?? new byte[0];
            var imageSize = array.Length;
            string sessionString = string.Empty;
            var chunk = new byte[Math.Min(chunksize, imageSize)];
            Array.Copy(array, chunk, Math.Min(chunksize, imageSize));
            MiveNia.Core.Misc.Utils.WrapCall(() =>
            {
                sessionString = Guid.NewGuid().ToString();
                MobileService.SVC.ReceiveFirstImageUdfChunk(sessionString, chunk, imageSize, true, imageDto.FieldName);
            });

            int offset = chunksize;
            while (offset < imageSize)
            {
                chunk = new byte[Math.Min(chunksize, imageSize - offset)];
                Array.Copy(array, offset, chunk, 0, Math.Min(chunksize, imageSize - offset));
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                {
                    MobileService.SVC.ReceiveNextImageUdfChunk(sessionString, chunk, offset, true);
                });
                offset += chunksize;
            }
            return sessionString;
        }
        public abstract void SaveChunkedImageUdf(string sessionString);
    }
}
