// Stand-in for Plugin.Media, the phone's camera (a device, not rebuilt): the camera is there only when the
// setting MEDIA_CAMERA_PICTURE names a picture file, and taking a photo gives that file's bytes.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear, Front }

    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public bool SaveToAlbum { get; set; }
        public PhotoSize PhotoSize { get; set; }
        public int CustomPhotoSize { get; set; }
        public int CompressionQuality { get; set; }
        public bool AllowCropping { get; set; }
        public CameraDevice DefaultCamera { get; set; }
    }

    public class MediaFile : IDisposable
    {
        readonly byte[] data;

        public MediaFile(string path, byte[] data)
        {
            Path = path;
            this.data = data;
        }

        public string Path { get; }
        public Stream GetStream() => new MemoryStream(data, false);
        public void Dispose() { }
    }

    public class MediaImplementation
    {
        static string Picture => Environment.GetEnvironmentVariable("MEDIA_CAMERA_PICTURE");

        public bool IsCameraAvailable => !string.IsNullOrEmpty(Picture) && File.Exists(Picture);
        public bool IsTakePhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// Unlike Plugin.Media, the options are ignored here: there is no resizing, compression,
        /// cropping or album saving, and the picture file comes back byte for byte under its own
        /// path.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            if (!IsCameraAvailable) return Task.FromResult<MediaFile>(null);
            return Task.FromResult(new MediaFile(Picture, File.ReadAllBytes(Picture)));
        }
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }
}
