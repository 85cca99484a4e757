using System;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Cache key of an image: a URL without its query (a signed URL changes on every signing but
    /// is the same picture), a file by its name. Other sources keep the loader's own key (null).
    /// </summary>
    public class CustomImageCacheKeys : ICacheKeyFactory
    {
        public string GetKey(ImageSource imageSource, object bindingContext)
        {
            switch (imageSource)
            {
                case UriImageSource uriSource:
                    return uriSource.Uri?.GetLeftPart(UriPartial.Path);
                case FileImageSource fileSource:
                    return fileSource.File;
                default:
                    return null;
            }
        }
    }
}
