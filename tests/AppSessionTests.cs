/*
 * Checks AppSession from outside. One test fixes the values a new session starts with. The other
 * shows that SetData keeps the caller's own list objects and restamps LastUpdate. Both read
 * DateTime.UtcNow before the call, so the timestamp check holds however long the call takes.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsWithItsDefaultsAndHoldsTheSettings()
        {
            var cfg = new AppSettings();
            var before = DateTime.UtcNow;

            var session = new AppSession("S01", "Mobil bekas", cfg);

            Assert.Equal("S01", session.Code);
            Assert.Equal("Mobil bekas", session.Name);
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            // The two ID collections must be separate objects, so a change to one cannot appear in
            // the other.
            Assert.NotSame(session.ListIds, session.ListIdsStr);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            // LastUpdate is stamped in UTC during construction, so it falls between the two UtcNow
            // reads.
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void SetDataTakesTheCallersListsAndRestampsLastUpdate()
        {
            var session = new AppSession("S01", "Mobil bekas", new AppSettings());
            var results = new List<Lead>();
            var logs = new List<Log>();
            var before = DateTime.UtcNow;

            session.SetData(results, logs);
            // Seeing this later Add through session.Results proves the session keeps the caller's
            // list rather than a copy.
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);

            // SetData accepts null for both arguments and stores it as given.
            session.SetData(null, null);

            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }
    }
}
