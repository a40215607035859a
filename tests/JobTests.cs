using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The jobs as a user runs them, against the stand-in site (stubs/games.txt, day 2026-12-13).
    public class JobTests
    {
        static JobTests()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ScoreSite.Site.Start(port);
            Environment.SetEnvironmentVariable("SCORE_SITE", "http://127.0.0.1:" + port);
        }

        /// <summary>
        /// Same file that Log appends to; logged keeps what the latest Forecast run added.
        /// </summary>
        static string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), logged;

        static string ReadLog(long from)
        {
            // ReadWrite sharing is needed because Log keeps the file open for writing;
            // OpenOrCreate covers a log that does not exist yet.
            using (FileStream file = new FileStream(logPath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
            {
                // TrimEnd drops the final newline so EndsWith can match the last line; the clamp
                // keeps the position inside a file shorter than the offset.
                file.Position = Math.Min(from, file.Length);
                return new StreamReader(file).ReadToEnd().TrimEnd();
            }
        }

        // Picks the day, presses button1 and pumps messages until button1 is enabled again and the
        // worker has logged its last line or its failure; logged keeps what this run wrote into the log.
        static Form1 Forecast(bool topOnly)
        {
            // Only this run's lines count, so a completed line from an earlier run can't end the
            // wait.
            long start = File.Exists(logPath) ? new FileInfo(logPath).Length : 0;
            Form1 form = new Form1();
            form.Show();
            form.dateTimePicker1.Value = new DateTime(2026, 12, 13);
            form.checkBox1.Checked = topOnly;
            form.button1.PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            while (!(form.button1.Enabled && ((logged = ReadLog(start)).EndsWith("completed") || logged.Contains("Exception in the main()"))) && watch.Elapsed < TimeSpan.FromSeconds(60)) Application.DoEvents();
            Assert.True(form.button1.Enabled);
            return form;
        }

        static string[] Rows(DataGridView grid, params int[] cells)
        {
            // A null cell joins as an empty string, so a league header row, which fills only its
            // third cell, reads "||NHL||||".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", cells.Select(c => r.Cells[c].Value))).ToArray();
        }

        // Votes per match (games over 5.5, over-majority of both teams, avg_goal, trimmed means less 5):
        // Boston-Toronto 4 of 4 on the 4.5 line; Detroit-Chicago and Mora-Kalmar under 3 on the 3.5 line;
        // Dallas-Calgary 3 on 3.5 (majorities, 4.9, 5.0) but 2 on 4.5; Almtuna-Vasteras 3 on 3.5, 1 on 4.5.
        [Fact]
        public void ForecastShowsLeagueHeadersAndEachMatchForecast()
        {
            using (Form1 form = Forecast(false))
            {
                // Doubles such as the average in column 13 are formatted by the current culture,
                // so "6,3" expects a comma decimal separator.
                Assert.Equal(new[] {
                    "||NHL||||",
                    "1|19:00|Boston|Toronto|4:2|6,3|Тотал 4.5 больше",
                    "2|21:30|Detroit|Chicago|1:1|3,8|Тотал 5.5 меньше",
                    "3|23:00|Dallas|Calgary|— —|4,9|Тотал 3.5 больше",
                    "||Швеция Аллсвенскан||||",
                    "4|17:00|Mora|Kalmar|3:1|3,6|Тотал 5.5 меньше",
                    "5|19:00|Almtuna|Vasteras|— —|4,4|Тотал 3.5 больше" }, Rows(form.dataGridView1, 0, 1, 2, 3, 4, 13, 14));
                // Index 1 is Boston - Toronto, after the header row: the win odds are doubles,
                // while the total odds stay as text with dots.
                Assert.Equal("2,1|3,2|1.30|3.40|1.75|2.05|2.60|1.50", Rows(form.dataGridView1, 5, 6, 7, 8, 9, 10, 11, 12)[1]);
                // Index 6 is Almtuna - Vasteras, which gets no odds, so both win odds stay 0 and
                // the total cells are empty.
                Assert.Equal("0|0||||||", Rows(form.dataGridView1, 5, 6, 7, 8, 9, 10, 11, 12)[6]);
                Assert.Equal("Анализ завершен!", form.toolStripStatusLabel2.Text);
                Assert.EndsWith("the calculation is completed", logged);
            }
        }

        // The site as files: a folder without a day page, then one whose day lists a page without
        // team names, Boston - Toronto's page, and that page again with no key in its selector.
        [Fact]
        public void ForecastGoesOnPastPagesItCannotReadAndKeepsNoGamesOfAnEarlierMatch()
        {
            string site = Environment.GetEnvironmentVariable("SCORE_SITE"), dir = Path.Combine(Path.GetTempPath(), "score-site-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(dir, "day"));
            Environment.SetEnvironmentVariable("SCORE_SITE", dir);
            try
            {
                // With no day page the run still finishes, leaving the grid empty.
                using (Form1 form = Forecast(false))
                    Assert.Empty(form.dataGridView1.Rows);
                string page = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(site + "/match/27");
                File.WriteAllText(Path.Combine(dir, "day", "2026-12-13"), "<table id=\"matches\">" + string.Concat(new[] { "a", "b", "c" }.Select(link =>
                    "<tr><td>19:00</td><td><a href=\"/" + link + "\"></a></td><td>-</td></tr>")) + "</table>");
                File.WriteAllText(Path.Combine(dir, "a"), "<html><body></body></html>");
                File.WriteAllText(Path.Combine(dir, "b"), page);
                File.WriteAllText(Path.Combine(dir, "c"), page.Replace("team_27", "team"));
                // Page a adds no row and takes no number; c gets its own forecast, 5.5 under,
                // rather than b's 4.5 over, so b's games are not carried into c.
                using (Form1 form = Forecast(false))
                    Assert.Equal(new[] { "|NHL|", "1|Boston|Тотал 4.5 больше", "2|Boston|Тотал 5.5 меньше" }, Rows(form.dataGridView1, 0, 2, 14));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SCORE_SITE", site);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TopLeaguesOnlyDropsTheOtherLeague()
        {
            // Only the NHL header and its matches remain; the Swedish league is dropped.
            using (Form1 form = Forecast(true))
                Assert.Equal(new[] { "|NHL|", "1|Boston|Toronto", "2|Detroit|Chicago", "3|Dallas|Calgary" }, Rows(form.dataGridView1, 0, 2, 3));
        }

        [Fact]
        public void ExpressListsEveryForecastMatchWithItsBet()
        {
            // Matches appear in grid order, and a bet can differ from the forecast column: Boston
            // - Toronto's 4.5 over is listed as 3.5 over.
            using (Form1 form = Forecast(false))
                Assert.Equal(new[] {
                    "19:00  Boston - Toronto:  Тотал 3.5 больше",
                    "21:30  Detroit - Chicago:  Тотал 6.5 меньше",
                    "23:00  Dallas - Calgary:  Тотал 3.5 больше",
                    "17:00  Mora - Kalmar:  Тотал 6.5 меньше",
                    "19:00  Almtuna - Vasteras:  Тотал 3.5 больше" }, form.listBox1.Items.Cast<string>());
        }

        [Fact]
        public void DoubleClickOnAMatchRowOpensItsDetails()
        {
            using (Form1 main = Forecast(false))
            {
                // The handler is private, so it is called through reflection; row 0 is the NHL
                // header and row 1 is Boston - Toronto.
                MethodInfo doubleClick = typeof(Form1).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // A league header row opens nothing; the match row opens one details window.
                doubleClick.Invoke(main, new object[] { main.dataGridView1, new DataGridViewCellEventArgs(2, 0) });
                doubleClick.Invoke(main, new object[] { main.dataGridView1, new DataGridViewCellEventArgs(2, 1) });
                Form2[] opened = Application.OpenForms.OfType<Form2>().ToArray();
                try
                {
                    Assert.Single(opened);
                    Form2 form = opened[0];
                    Assert.Equal("NHL", form.Text);
                    // Each section lists five games newest first, with the letter taken from that
                    // team's side, so the 5:3 game is В for Boston and П for Toronto.
                    Assert.Equal(new[] {
                        "           Boston - Последние матчи||",
                        "10.12.26 Boston - Calgary|П| 2:3", "08.12.26 Boston - Dallas|В| 4:3", "05.12.26 Boston - Chicago|Н| 3:3",
                        "03.12.26 Boston - Detroit|В| 4:2", "01.12.26 Boston - Toronto|В| 5:3",
                        "           Toronto - Последние матчи||",
                        "10.12.26 Toronto - Detroit|В| 3:1", "08.12.26 Toronto - Chicago|В| 3:2", "05.12.26 Toronto - Calgary|В| 5:2",
                        "03.12.26 Toronto - Dallas|В| 4:3", "01.12.26 Boston - Toronto|П| 5:3",
                        "           Boston - Toronto - Очные встречи||",
                        "01.12.26 Boston - Toronto|В| 5:3" }, Rows(form.dataGridView1, 0, 1, 2));
                    // Result cells are coloured by their letter; section header rows keep no
                    // colour.
                    foreach (DataGridViewRow row in form.dataGridView1.Rows)
                        Assert.Equal((string)row.Cells[1].Value == "В" ? Color.Green : (string)row.Cells[1].Value == "Н" ? Color.Orange
                            : (string)row.Cells[1].Value == "П" ? Color.Red : Color.Empty, row.Cells[1].Style.BackColor);
                    // Points are 3 for a win and 1 for a draw: Toronto 4·3+0 = 12, Boston 3·3+1 =
                    // 10; Calgary and Dallas, level on 6, follow in name order.
                    Assert.Equal(new[] { "Toronto|5|4|0|1|12", "Boston|5|3|1|1|10", "Calgary|5|2|0|3|6", "Dallas|5|2|0|3|6",
                        "Chicago|5|1|2|2|5", "Detroit|5|1|1|3|4" }, Rows(form.dataGridView2, 0, 1, 2, 3, 4, 5));
                    Assert.Equal(new[] { "Toronto", "Boston" }, form.dataGridView2.Rows.Cast<DataGridViewRow>()
                        .Where(r => r.Cells.Cast<DataGridViewCell>().All(c => c.Style.BackColor == Color.GreenYellow)).Select(r => r.Cells[0].Value));
                }
                finally
                {
                    // Disposing removes the windows from Application.OpenForms before the next
                    // test runs.
                    foreach (Form2 form in opened) form.Dispose();
                }
            }
        }

        // Boston - Mora on 14.12 (stubs/games.txt) never met. No main window is open, so an error
        // would throw here instead of showing its message.
        [Fact]
        public void DetailsOfTeamsThatNeverMetShowTheirGamesAndTheLeagueTable()
        {
            using (Form2 form = new Form2())
            {
                new ShowInfo("/match/32", form);
                Assert.Equal(14, form.dataGridView1.RowCount);
                Assert.Equal(new[] { "Boston", "Toronto", "Calgary", "Dallas", "Chicago", "Detroit" }, Rows(form.dataGridView2, 0));
            }
        }
    }
}
