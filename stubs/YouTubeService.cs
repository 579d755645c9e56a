// Stand-in for the Google.Apis.YouTube.v3 package and the YouTube Data API:
// a search answers with the asked channel's results in results.json.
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

            public Task<SearchListResponse> ExecuteAsync()
            {
                var response = JsonConvert.DeserializeObject<SearchListResponse>(
                    File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "results.json")));
                response.Items = response.Items.FindAll(r => r.Snippet.ChannelId == ChannelId);
                return Task.FromResult(response);
            }
        }
    }
}

namespace Google.Apis.YouTube.v3.Data
{
    public class SearchListResponse
    {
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
