using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Xunit;

// EventReporter and the stand-in's package list are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace G5LauncherSetup.Tests
{
    /// <summary>
    /// Records every request. The tracker and the files of the table answer 200, anything else
    /// 404, so nothing leaves the machine.
    /// </summary>
    internal class RecordingHandler : HttpMessageHandler
    {
        public const string TRACKER_URL = "https://tracker.launcher.example/";
        public readonly ConcurrentQueue<Uri> Requests = new ConcurrentQueue<Uri>();
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();

        /// <summary>
        /// The parameters of each event of that name, in the order they were sent.
        /// </summary>
        public List<NameValueCollection> Events(string _name)
        {
            return Requests.Where(_uri => _uri.AbsoluteUri.StartsWith(TRACKER_URL + _name + "?"))
                           .Select(_uri => HttpUtility.ParseQueryString(_uri.Query)).ToList();
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage _request, CancellationToken _cancellationToken)
        {
            Requests.Enqueue(_request.RequestUri);
            var uri = _request.RequestUri.AbsoluteUri;
            var found = Files.TryGetValue(uri, out var content) || uri.StartsWith(TRACKER_URL);
            return Task.FromResult(new HttpResponseMessage(found ? HttpStatusCode.OK : HttpStatusCode.NotFound)
            {
                Content = new StringContent(content ?? string.Empty),
            });
        }
    }
}
