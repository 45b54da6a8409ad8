/*
 * Holds the working state of one lead-collecting session in a single object: the configuration
 * passed in, scan position, processing flags, collected results and logs, and record counters. The
 * constructor gives every member a starting value, so no list begins as null. SetData replaces the
 * result and log lists and restamps the update time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    // class untuk menyimpan config master
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }

        // Data appcfg
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }

        // end appcfg

        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
       
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Without other input a session aims for ten targets.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;

            // Page and scroll counters start at 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Stamped in UTC here and in SetData, so both timestamps compare directly.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Results and Logs take the caller's list objects rather than copies, so later changes to
        /// those lists show here; passing null leaves the property null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
