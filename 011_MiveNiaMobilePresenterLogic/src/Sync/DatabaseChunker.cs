/*
 * Downloads the offline SQLite database from the web service in 256 KB pieces and writes them to a
 * local file, overwriting any existing file. Each piece is tried up to three times. Progress is
 * reported in kilobytes after every piece.
 */
using System;
using System.IO;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters;

namespace MiveNia.Mobile.PresenterLogic.Sync
{
    public class DatabaseChunker
    {
        /// <summary>
        /// 256 × 1024 bytes are requested per call.
        /// </summary>
        const Int32 SIZE_256_KB_CHUNK = 262144; 

        private Int64 _blockOffset;
        private String _sessionKey;

        public void PerformChunk(EventHandler<SyncProgressEventArgs> onUpdateProgress, String sessionKey, Int64 fileSize, String databasePath)
        {
            _blockOffset = 0;
            _sessionKey = sessionKey;

            using (var fs = new FileStream(databasePath, FileMode.Create, FileAccess.Write))
            {
                // Loops until the written length reaches the size the caller expects. The offset
                // for the next request advances by the number of bytes actually returned.
                while (fs.Length < fileSize)
                {
                    TripleChunk(fs);

                    if (onUpdateProgress != null)
                    {
                        // Both values are whole kilobytes. For example, a 1,048,576-byte file
                        // reports 1024 total and 256 done after the first chunk.
                        onUpdateProgress(this, new SyncProgressEventArgs(Convert.ToInt32(fileSize / 1024), Convert.ToInt32(Math.Floor((fs.Position / (decimal) 1024)))));
                    }
                }
            }
        }


        /// <summary>
        /// Tries one chunk up to three times. After the third failure the last exception is
        /// rethrown, which aborts PerformChunk.
        /// </summary>
        void TripleChunk(FileStream fs)
        {
            var tries = 0;
            const Int32 MAX_CHUNK_RETRIES = 3;

            Exception exError = null;
            while (tries < MAX_CHUNK_RETRIES)
            {
                if (TryChunk(fs, ref exError))
                {
                    break;
                }

                tries += 1;
            }

            if (tries == MAX_CHUNK_RETRIES)
            {
                throw exError;
            }
        }

        private Boolean TryChunk(FileStream fs, ref Exception chunkException)
        {
            try
            {
                Chunk(_sessionKey, fs);
                return true;
            }
            catch (Exception ex)
            {
                chunkException = ex;
                return false;
            }
        }


        private void Chunk(String sessionKey, FileStream fs)
        {
            Byte[] chunkBytes = null;

            // Requests from the current _blockOffset, which only advances after a successful
            // write, so a retry asks for the same block again.
            chunkBytes = MobileService.SVC.GetOfflineSQLiteDatabaseChunk(sessionKey, SIZE_256_KB_CHUNK, true, _blockOffset, true);

            fs.Write(chunkBytes, 0, chunkBytes.Length);
            _blockOffset += chunkBytes.Length;
        }
    }
}
