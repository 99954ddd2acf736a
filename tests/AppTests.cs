/*
 * One test for each job of the library: a new session, SetData, and reading an OlxUser from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin
{
    /// <summary>
    /// Checks three behaviours, each test building its own session so no state is shared. A new
    /// AppSession holds the code, name and settings it was given, with empty lists, zero counters
    /// and set defaults. SetData keeps the caller's own list objects and restamps LastUpdate in
    /// UTC. Reading an OlxUser from JSON fills data only when the text has a data object.
    /// </summary>
    public class AppTests
    {
        [Fact]
        public void NewSessionStartsWithItsValues()
        {
            // Taken before construction so that the range check below brackets the moment the
            // constructor stamps LastUpdate.
            var before = DateTime.UtcNow;
            var cfg = new AppSettings();
            var s = new AppSession("S1", "First", cfg);

            Assert.Equal(("S1", "First"), (s.Code, s.Name));
            Assert.Same(cfg, s.Cfg);
            Assert.Empty(s.Targets);
            Assert.Empty(s.Results);
            Assert.Empty(s.Logs);
            Assert.Empty(s.ListIds);
            Assert.Empty(s.ListIdsStr);
            Assert.Equal((0, 0, 0), (s.JmlInsert, s.JmlUpdate, s.JmlIgnored));
            Assert.Equal((1, 1, 10), (s.Page, s.ScrollKe, s.TargetLimit));
            Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);

            // A new AppSettings gives every interval the range 1 to 5 and holds no username or
            // password.
            Assert.Equal((1, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
            Assert.Equal((1, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
            Assert.Equal((1, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
            Assert.False(cfg.IsSaveOnlyHasPhone);
            Assert.Null(cfg.Username);
            Assert.Null(cfg.Password);
        }

        [Fact]
        public void SetDataStoresTheGivenListsAndRefreshesTheTime()
        {
            var s = new AppSession("S1", "First", new AppSettings());
            // Moving the time back an hour makes the later range check fail unless SetData really
            // rewrites LastUpdate.
            s.LastUpdate = DateTime.UtcNow.AddHours(-1);
            var results = new List<Lead>();
            var logs = new List<Log>();

            s.SetData(results, logs);
            // Adding after SetData and then finding one item proves the session holds the same
            // list, not a copy.
            results.Add(new Lead());

            Assert.Same(results, s.Results);
            Assert.Same(logs, s.Logs);
            Assert.Single(s.Results);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);

            // Null lists are stored as given; no empty list takes their place.
            s.SetData(null, null);
            Assert.Null(s.Results);
            Assert.Null(s.Logs);
        }

        [Fact]
        public void OlxUserReachesTheUserObjectThroughData()
        {
            Assert.NotNull(JsonConvert.DeserializeObject<OlxUser>("{\"data\":{}}").data);
            // With no data key the property stays null instead of becoming an empty object.
            Assert.Null(JsonConvert.DeserializeObject<OlxUser>("{}").data);
        }
    }
}
