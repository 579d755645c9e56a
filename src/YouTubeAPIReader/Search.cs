/*
 * Runs the channel fetch synchronously, keeps only the results that are videos, and prints them as
 * one JSON array holding each video's title, id, description and watch link.
 */
using Google.Apis.YouTube.v3.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;



namespace YouTubeAPIReader
{
    public class Search
    {
        public static void Main(string[] args)
        {
            ACChannel acChannel = new ACChannel();
            var channelTask = acChannel.GetChannelVideos();
            // Wait blocks Main until every page is fetched. A failed request surfaces here as an
            // AggregateException.
            channelTask.Wait();
            SearchListResponse searchListResponse = channelTask.Result;
          
            List<Video> VideoItems = new List<Video>();
            string videoJson;
            foreach (var searchResult in searchListResponse.Items)
            {
                string v = searchResult.Id.VideoId;
                SearchResultSnippet sr = searchResult.Snippet;
                // Search results can also be channels or playlists, whose Id has no VideoId, so
                // those are skipped.
                if (v != null)
                {
                    Video video = new Video()
                    {
                        Title = sr.Title,
                        VideoId = v,
                        Description = sr.Description
                        
                    };
                    // The link is appended after construction because it is built from the VideoId
                    // just set.
                    video.Link = "https://www.youtube.com/watch?v=" + video.VideoId;
                    VideoItems.Add(video);
                }
            }

            videoJson = JsonConvert.SerializeObject(VideoItems);
            Console.WriteLine(videoJson);
        }
    }
}
