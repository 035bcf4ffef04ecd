/*
 * Holds the mutable state of one collection run as plain settable properties, with defaults from
 * initializers and the constructor. SetData swaps in whole result and log lists and stamps the
 * update time; counters and id lists are left as they are.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// A new session starts with a limit of 10 and both Page and ScrollKe at 1.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;

        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();
        public List<Lead> Results { get; set; } = new List<Lead>();
        public List<Log> Logs { get; set; } = new List<Log>();
        public List<string> ListIds { get; set; } = new List<string>();
        public List<string> ListIdsStr { get; set; } = new List<string>();
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Text fields start as empty strings, so they are not null unless a caller later
            // assigns null.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;
        }

        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's list objects are stored as given, so later changes through either
            // reference are seen by both.
            Results = results;
            Logs = logs;
            // LastUpdate is in UTC, both here and at construction.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
