/*
 * Defines two plain image containers. The disposable one holds a pixel buffer beside separate
 * dimension and format fields. The video frame exposes its buffer, size and timestamp as public
 * fields. Neither class validates or copies anything, so the caller has to keep the numbers
 * consistent with the buffer it stores.
 */
using System;

namespace Selnevel.CameraModule.Utility
{
    /// <summary>
    /// ピクセル密度を表します。
    /// </summary>
    public class ImageDataBaseCLI : IDisposable
    {
        public ImageDataBaseCLI()
        {
        }
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public uint DataSize
        {
            // Computed on each read as channel times height times width in uint, so 3 channels at
            // 640 by 480 gives 921600; it does not look at Data, Depth or BitPerPixel.
            get { return channel * (uint)height * (uint)width; }
        }


        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public uint Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public uint Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        public uint BitPerPixel
        {
            get { return bitPerPixel; }
            set { bitPerPixel = value; }
        }

        //IDisposable派生用
        private void OnDispose()
        {
        }
        /// <summary>
        /// The public Dispose passes true, which runs the empty OnDispose; derived classes can
        /// override this method to add their own cleanup.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                OnDispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        byte[] data;
        int width;
        int height;
        UInt32 channel;
        UInt32 depth;
        UInt32 bitPerPixel;
    }

    
    public class SopVideoFrameCLI
    {
        public byte[] ImageData;   // 画像データ
        public int Width;           // フレーム幅
        public int Height;          // フレーム高さ
        public Int64 TimeStamp;    // 時刻情報

        public SopVideoFrameCLI()
        { }
    }
}
