/*
 * Plain data holder for one video: four settable string properties, no behavior.
 */
namespace YouTubeAPIReader
{
    public class Video
    {
        public string Title { get; set; }
        public string VideoId { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
    }
}
