// Stands in for FFImageLoading's ImageService: holds the configuration (the HttpClient the loader would use).
using System.Net.Http;

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public HttpClient HttpClient { get; set; }
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();
        public Config.Configuration Config { get; } = new Config.Configuration();
    }
}
