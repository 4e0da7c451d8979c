/*
 * Holds the state of one session: its settings, search inputs, paging counters, target and result
 * lists, logs, and insert, update and ignored tallies. The constructor gives each list an empty
 * instance and each counter a starting value. SetData later replaces the results and logs as a
 * pair.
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
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe start at 1, not 0, so they count from one.
        /// </summary>
        public int Page {  get; set; }
        public int ScrollKe {  get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll {  get; set; }    
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        /// <summary>
        /// The constructor sets these tallies to zero, and nothing in this class changes them.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        /// <summary>
        /// Kept in UTC. It is set at construction and again on each SetData call.
        /// </summary>
        public DateTime LastUpdate { get; set; } 
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage=false;
            Page=1;
            ScrollKe=1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs=new List<Log>();
            ListIds = new List<string>();            
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }
        /// <summary>
        /// Stores the given lists as they are, replacing the old ones instead of merging into them.
        /// A null argument leaves that property null.
        /// </summary>
        public void SetData(List<Lead> results,List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }

    }
}
