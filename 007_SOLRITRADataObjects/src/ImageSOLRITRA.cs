/*
 * Wraps a bitmap and encodes it as JPEG bytes the first time ByteArray is read. The bytes are
 * cached, so later reads return the same array without encoding again.
 */
using System.IO;
using System.Windows.Media.Imaging;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class ImageSOLRITRA
    {
        // Held as an object so that this class loads where WPF cannot (Mono).
        protected object _BitmapImage;

        public ImageSOLRITRA(BitmapImage bmi)
        {
            _BitmapImage = bmi;
        }
        
     
        private byte[] _ByteArray;
        public byte[] ByteArray
        {
            get
            {
                if (_ByteArray == null)
                {
                    // Encoding runs only here, where the stored object is cast back to a bitmap.
                    JpegBitmapEncoder enc = new JpegBitmapEncoder();
                    enc.Frames.Add(BitmapFrame.Create((BitmapImage)_BitmapImage));
                    using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
                    {
                        enc.Save(ms);
                        _ByteArray = ms.ToArray();
                    }
                }
                return _ByteArray;
            }
        }

    }


}
