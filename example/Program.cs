/*
 * Runs the library's jobs as a caller would: opens a session with default settings, reads each
 * OLX user-profile JSON file named on the command line, and hands the collected leads and logs to
 * the session. Usage: Example CODE NAME [USER.json ...]
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var cfg = new AppSettings();
            var session = new AppSession(args[0], args[1], cfg);
            Console.WriteLine("Session {0} \"{1}\": TargetLimit {2}, Page {3}, ScrollKe {4}",
                session.Code, session.Name, session.TargetLimit, session.Page, session.ScrollKe);
            Console.WriteLine("Intervals: list {0}-{1}, next page {2}-{3}, detail {4}-{5}",
                cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax,
                cfg.IntervalDetailMin, cfg.IntervalDetailMax);
            Console.WriteLine("PhoneFormat \"{0}\", FilterPhoneInitial \"{1}\", FilterUrls \"{2}\"",
                cfg.PhoneFormat, cfg.FilterPhoneInitial, cfg.FilterUrls);

            var results = new List<Lead>();
            var logs = new List<Log>();
            for (int i = 2; i < args.Length; i++)
            {
                var user = JsonSerializer.Deserialize<OlxUser>(File.ReadAllText(args[i]));
                Console.WriteLine("User {0}: name \"{1}\", phone \"{2}\", has_phone {3}, images {4}, showroom address {5}",
                    user.data.id, user.data.name, user.data.phone, user.data.has_phone,
                    user.data.images == null ? 0 : user.data.images.Length,
                    user.data.showroom_address != null);
                results.Add(new Lead());
                logs.Add(new Log());
            }

            session.SetData(results, logs);
            Console.WriteLine("Session holds {0} results and {1} logs, LastUpdate {2:o}",
                session.Results.Count, session.Logs.Count, session.LastUpdate);
        }
    }
}
