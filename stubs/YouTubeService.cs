// Stand-in for Google.Apis.YouTube.v3 and the YouTube Data API: results.json, 2 a page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Google.Apis.Services;
using Google.Apis.YouTube.v3.Data;
using Newtonsoft.Json;

namespace Google.Apis.YouTube.v3
{
    public class YouTubeService
    {
        /// <summary>
        /// Ignores the initializer, whereas the real service uses it for settings such as the API
        /// key.
        /// </summary>
        public YouTubeService(BaseClientService.Initializer initializer)
        {
        }

        public SearchResource Search { get; } = new SearchResource();
    }

    public class SearchResource
    {
        public ListRequest List(string part)
        {
            return new ListRequest();
        }

        public class ListRequest
        {
            public string ChannelId { get; set; }
            public string PageToken { get; set; }

            public Task<SearchListResponse> ExecuteAsync()
            {
                var response = JsonConvert.DeserializeObject<SearchListResponse>(
                    File.ReadAllText(AppContext.BaseDirectory + "results.json"));
                var items = response.Items.FindAll(r => r.Snippet.ChannelId == ChannelId);
                // Page tokens here are decimal item offsets, unlike the opaque tokens the real API
                // returns.
                var start = int.Parse(PageToken ?? "0");
                response.Items = items.GetRange(start, Math.Min(2, items.Count - start));
                response.NextPageToken = start + 2 < items.Count ? (start + 2).ToString() : null;
                return Task.FromResult(response);
            }
        }
    }
}

namespace Google.Apis.YouTube.v3.Data
{
    public class SearchListResponse
    {
        public string NextPageToken { get; set; }
        public List<SearchResult> Items { get; set; }
    }

    public class SearchResult
    {
        public ResourceId Id { get; set; }
        public SearchResultSnippet Snippet { get; set; }
    }

    public class ResourceId
    {
        public string VideoId { get; set; }
    }

    public class SearchResultSnippet
    {
        public string ChannelId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
