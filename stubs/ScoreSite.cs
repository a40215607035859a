// Stand-in for the hockey score site, which can't be reached from here. It serves on 127.0.0.1
// only the pages that the program reads (../shared/PAGES.md), each computed from games.txt:
//   /day/yyyy-MM-dd   the day's matches, grouped by league in file order
//   /match/N          the match on line N of games.txt
// Start: mono ScoreSite.exe PORT
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ScoreSite
{
    public class Game
    {
        public int Id;
        public DateTime Date;
        // date, time, league, home, away, score text, then the odds where published
        public string[] Fields;
        public string League { get { return Fields[2]; } }
        public string Home { get { return Fields[3]; } }
        public string Away { get { return Fields[4]; } }
        public string Score { get { return Fields[5]; } }
        public bool Finished { get { return Score.Contains(":") && !Score.Contains("пер"); } }
        public int Goals(string team) { return int.Parse(Score.Split(':')[team == Home ? 0 : 1]); }
        public int Missed(string team) { return int.Parse(Score.Split(':')[team == Home ? 1 : 0]); }
    }

    public static class Site
    {
        static readonly CultureInfo dot = CultureInfo.InvariantCulture;
        static List<Game> games = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "games.txt"))
            .Select((line, n) => new Game { Id = n + 1, Fields = line.Split('|') })
            .Where(g => !g.Fields[0].StartsWith("#"))
            .Select(g => { g.Date = DateTime.ParseExact(g.Fields[0], "yyyy-MM-dd", dot); return g; })
            .ToList();

        static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Score site stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { Serve(listener.GetContext()); } catch { }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(HttpListenerContext context)
        {
            string[] path = context.Request.Url.AbsolutePath.Split('/');
            Game match = path.Length == 3 && path[1] == "match" ? games.FirstOrDefault(g => g.Id.ToString() == path[2]) : null;
            string page = path.Length == 3 && path[1] == "day" ? DayPage(path[2]) : match != null ? MatchPage(match) : null;
            context.Response.StatusCode = page == null ? 404 : 200;
            context.Response.ContentType = "text/html; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(page ?? "<html><body>Not found</body></html>");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static string DayPage(string day)
        {
            List<Game> today = games.Where(g => g.Fields[0] == day).ToList();
            StringBuilder html = new StringBuilder("<html><body><table id=\"matches\">\n");
            foreach (Game g in today.OrderBy(g => today.FindIndex(o => o.League == g.League)))
                html.Append("<tr><td>" + g.Fields[1] + "</td><td><a href=\"/match/" + g.Id + "\">" + g.Home + " - " + g.Away + "</a></td><td>" + g.Score + "</td></tr>\n");
            return html.Append("</table></body></html>").ToString();
        }

        // A team's finished games before the match, newest first.
        static List<Game> Before(Game match, Func<Game, bool> which)
        {
            return games.Where(g => g.Finished && g.Date < match.Date && which(g)).OrderByDescending(g => g.Date).ToList();
        }

        // One game row, with the result letter for team: cells parted by a newline and a tab.
        static string Row(string cls, Game g, string team)
        {
            int goals = g.Goals(team), missed = g.Missed(team);
            string letter = goals > missed ? "В" : goals == missed ? "Н" : "П";
            return "<tr" + cls + ">\n\t<td>" + g.Date.ToString("dd.MM.yy", dot) + "</td>\n\t<td>" + g.Home + " - " + g.Away
                + "</td>\n\t<td>" + letter + "</td>\n\t<td>" + g.Score + "</td>\n\t\n</tr>\n";
        }

        static string Cells(params object[] cells)
        {
            return "<tr>" + string.Concat(cells.Select(c => "<td>" + c + "</td>")) + "</tr>";
        }

        static string MatchPage(Game match)
        {
            StringBuilder html = new StringBuilder("<html><body><div id=\"container\"><div id=\"subcontainer\"><div id=\"content\">\n");
            html.Append("<select id=\"team1_selector\"><option value=\"team_" + match.Id + "\"></option>" + match.League + "</select>\n");
            html.Append("<div class=\"team tm1\"><a>" + match.Home + "</a></div><div class=\"team tm2\"><a>" + match.Away + "</a></div>\n");
            string[] odds = match.Fields.Skip(6).ToArray();
            if (odds.Length == 8)
            {
                html.Append("<div class=\"data-tab data_serie_groups data_serie_groups_serie_group_1\"><table><tr></tr>" + Cells("", odds[0], "", odds[1]) + "</table></div>\n");
                html.Append("<div class=\"data-tab data_serie_groups data_serie_groups_serie_group_4\"><table><tr></tr><tr></tr>" + Cells(new object[] { "" }.Concat(odds.Skip(2)).ToArray()) + "</table></div>\n");
            }
            // Averages of each team's last five games: scored in row 4, conceded in row 5.
            List<Game> home = Before(match, g => g.Home == match.Home || g.Away == match.Home);
            List<Game> away = Before(match, g => g.Home == match.Away || g.Away == match.Away);
            Func<List<Game>, Func<Game, int>, string> avg = (list, goals) => list.Take(5).Average(goals).ToString(dot);
            html.Append("<div class=\"data-tab data_h2h data_h2h_last5\"><table class=\"t4 evenodd\"><tr></tr><tr></tr><tr></tr>"
                + Cells("", avg(home, g => g.Goals(match.Home)), "", "", avg(away, g => g.Goals(match.Away)))
                + Cells("", avg(home, g => g.Missed(match.Home)), "", "", avg(away, g => g.Missed(match.Away))) + "</table></div>\n<table>\n");
            foreach (Game g in home) html.Append(Row(" class=\"team1 team1_" + match.Id + " hidden\"", g, match.Home));
            foreach (Game g in away) html.Append(Row(" class=\"team2 team2_" + match.Id + " hidden\"", g, match.Away));
            html.Append("</table>\n<div id=\"data_container\"><div class=\"h2h_container data-tab data_level1 data_level1_h2h\"><div class=\"h2h_leftcol\"><table class=\"t4 evenodd\">\n");
            foreach (Game g in Before(match, g => (g.Home == match.Home && g.Away == match.Away) || (g.Home == match.Away && g.Away == match.Home)))
                html.Append(Row("", g, match.Home));
            // League table: wins, draws, losses and points (3 a win, 1 a draw), best first.
            html.Append("</table></div>\n<div class=\"h2h_rightcol\"><table>" + Cells("Команда", "В", "Н", "П", "О") + "\n");
            List<Game> league = Before(match, g => g.League == match.League);
            var table = league.SelectMany(g => new[] { g.Home, g.Away }).Distinct().Select(team =>
            {
                List<Game> played = league.Where(g => g.Home == team || g.Away == team).ToList();
                int won = played.Count(g => g.Goals(team) > g.Missed(team)), drawn = played.Count(g => g.Goals(team) == g.Missed(team));
                return new { team, won, drawn, lost = played.Count - won - drawn, points = 3 * won + drawn };
            });
            foreach (var t in table.OrderByDescending(t => t.points).ThenBy(t => t.team))
                html.Append("<tr><td class=\"left\">" + t.team + "</td><td>" + t.won + "</td><td>" + t.drawn + "</td><td>" + t.lost + "</td><td>" + t.points + "</td></tr>\n");
            return html.Append("</table></div></div></div>\n</div></div></div></body></html>").ToString();
        }
    }
}
