/*
 * Checks the tracker URL that EventReporter builds from its defaults, a Unix time and the event
 * parameters, and checks that a send to a failing handler does not throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace G5LauncherSetup.Tests
{
    public class EventReporterTests
    {
        [Fact]
        public void SendEventRequestsTheTrackerWithDefaultsTimeAndParameters()
        {
            var handler = new RecordingHandler();
            // The space and ampersand test query encoding, giving a+b%26c; a null default gives an
            // empty naid value.
            EventReporter.Initialize(new HttpClient(handler), new Dictionary<string, object> { ["idfp"] = "a b&c", ["naid"] = null });
            var before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            EventReporter.SendEvent("start", new Dictionary<string, object>
            {
                ["buildTime"] = new DateTime(1970, 1, 1, 0, 1, 40, DateTimeKind.Utc),
                ["locale"] = "pt-BR",
                ["uri"] = null,
            });

            var match = Regex.Match(handler.Requests.Single().AbsoluteUri,
                                    @"^https://tracker\.launcher\.example/start\?idfp=a\+b%26c&naid=&time=(\d+)&buildTime=100&locale=pt-BR&uri=$");
            Assert.True(match.Success, handler.Requests.Single().AbsoluteUri);
            // The upper bound has one extra second, in case the clock ticks over between sending
            // and checking.
            Assert.InRange(long.Parse(match.Groups[1].Value), before, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 1);
        }

        /// <summary>
        /// xunit waits for the async void send and fails the test with any exception it throws.
        /// </summary>
        [Fact]
        public void SendEventToAnUnreachableTrackerDoesNotThrow()
        {
            EventReporter.Initialize(new HttpClient(new UnreachableHandler()), new Dictionary<string, object>());

            EventReporter.SendEvent("exit", new Dictionary<string, object>());
        }

        private class UnreachableHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage _request, CancellationToken _cancellationToken)
            {
                // A faulted task stands for a network failure before any response.
                return Task.FromException<HttpResponseMessage>(new HttpRequestException("No route to host."));
            }
        }
    }
}
