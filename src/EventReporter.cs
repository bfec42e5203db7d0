/*
 * Sends analytics events as fire-and-forget HTTP GET requests. Each query string holds the default
 * parameters from Initialize, a Unix-seconds "time" value and the event's own parameters.
 * Initialize must run before SendEvent, and request failures are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Web;

namespace G5LauncherSetup
{
    public class EventReporter
    {
        private const string REQUESTS_URL = @"https://tracker.launcher.example/";
        private static HttpClient mHttpClient;
        private static Dictionary<string, string> mDefaultParameters;
        private static int mRequestID = 0;

        /// <summary>
        /// Default values are converted to strings once here and reused by every event.
        /// </summary>
        public static void Initialize(HttpClient _httpClient, Dictionary<string, object> _defaultParameters)
        {
            mHttpClient = _httpClient;
            mDefaultParameters = new Dictionary<string, string>();
            foreach (var item in _defaultParameters)
            {
                mDefaultParameters.Add(item.Key, GetParameterValue(item.Value));
            }
        }

        public static async void SendEvent(string _name, Dictionary<string, object> _parameters)
        {
            // ParseQueryString on an empty string yields an empty collection whose ToString
            // URL-encodes its pairs; Add keeps both values when an event key repeats a default
            // key.
            var requestParams = HttpUtility.ParseQueryString(string.Empty);
            foreach (var item in mDefaultParameters)
            {
                requestParams.Add(item.Key, item.Value);
            }
            requestParams.Add("time", GetParameterValue(DateTime.UtcNow));
            foreach (var item in _parameters)
            {
                requestParams.Add(item.Key, GetParameterValue(item.Value));
            }
            var requestUri = new Uri(REQUESTS_URL + _name + "?" + requestParams);
            var stopwatch = Stopwatch.StartNew();
            // A sequential ID, starting at 1, ties each "Sending" log line to its result line.
            var requestID = ++mRequestID;
            Utils.LogMessage("Sending event (" + requestID + ") '" + requestUri + "' ...");
            try
            {
                var httpResponseMessage = await mHttpClient.GetAsync(requestUri);
                var result = await httpResponseMessage.Content.ReadAsStringAsync();
                Utils.LogMessage("Event (" + requestID + ") sent with result '" + (int)httpResponseMessage.StatusCode + " " + httpResponseMessage.StatusCode + "' '" + result + "' (" + stopwatch.ElapsedMilliseconds + " ms)");
            }
            catch (Exception error)
            {
                Utils.LogMessage("Event (" + requestID + ") error: " + error);
            }
        }

        /// <summary>
        /// Null becomes empty, strings pass through unchanged, and a DateTime becomes whole seconds
        /// since the Unix epoch (90.6 s gives "91"). Anything else uses ToString.
        /// </summary>
        private static string GetParameterValue(object _parameter)
        {
            if (_parameter == null)
            {
                return string.Empty;
            }
            if (_parameter is string text)
            {
                return text;
            }
            if (_parameter is DateTime dateTime)
            {
                return (dateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds.ToString("F0");
            }
            return _parameter.ToString();
        }
    }
}
