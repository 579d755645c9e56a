/*
 * Builds a YouTube Data API client from app settings and pages through one channel's search
 * results. It returns a single response whose Items hold every page's results in the order they
 * arrived.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using Google.Apis.Services;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;

namespace YouTubeAPIReader
{
    class ACChannel
    {
        public async Task<SearchListResponse> GetChannelVideos()
        {
            // A new client is built on each call, with the API key read from the APIKEY app
            // setting.
            var youtubeService = new YouTubeService(new BaseClientService.Initializer
            {
                ApiKey = ConfigurationManager.AppSettings.Get("APIKEY"),
                ApplicationName = "Example Channel"
            });

         
            var channelId = ConfigurationManager.AppSettings.Get("AvocadoChannelId");

            var searchListRequest = youtubeService.Search.List("snippet");
            searchListRequest.ChannelId = channelId;
            SearchListResponse searchListResponse = await searchListRequest.ExecuteAsync();
            // A null NextPageToken marks the last page. Each pass reuses the same request and
            // changes only its page token.
            while (searchListResponse.NextPageToken != null)
            {
                searchListRequest.PageToken = searchListResponse.NextPageToken;
                var nextPage = await searchListRequest.ExecuteAsync();
                // The items gathered so far go ahead of the new page's items, so pages of 5, 5 and
                // 3 give 13 items with the first page first. The returned paging fields come from
                // the last page.
                nextPage.Items = searchListResponse.Items.Concat(nextPage.Items).ToList();
                searchListResponse = nextPage;
            }
            return searchListResponse;

        }
    }
}
