using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Base of the site readers: the chosen day, the day's match list, the loaded page, and the
    /// output into the main window.
    /// </summary>
    class Parser
    {
        public string data = DateTime.Today.ToString("yyyy-MM-dd");
        public DateTime chooseDate = DateTime.Today;
        public List<string> links = new List<string>();
        public List<string> time = new List<string>();
        public List<string> score = new List<string>();
        public List<string> topChamps = new List<string>();
        public Regex regex;
        public MatchCollection matches;
        public HtmlAgilityPack.HtmlDocument HD = new HtmlAgilityPack.HtmlDocument();

        // The score site's address; SCORE_SITE points the program at another one.
        public string site
        {
            get { return Environment.GetEnvironmentVariable("SCORE_SITE") ?? "https://old.24score.pro"; }
        }

        // The open main window.
        public Form1 f
        {
            get { return Application.OpenForms[0] as Form1; }
        }

        public void loadHtml(string url)
        {
            HD = new HtmlWeb().Load(url);
        }

        /// <summary>
        /// Reads the day page of data: one row per match with its time, link and score text.
        /// </summary>
        public void getLinks()
        {
            loadHtml(site + "/day/" + data);
            HtmlNodeCollection rows = HD.DocumentNode.SelectNodes("//table[@id='matches']/tr");
            if (rows == null) return;
            foreach (HtmlNode tr in rows)
            {
                time.Add(tr.SelectSingleNode("td[1]").InnerText.Trim());
                links.Add(tr.SelectSingleNode("td[2]/a").GetAttributeValue("href", ""));
                score.Add(tr.SelectSingleNode("td[3]").InnerText.Trim());
            }
        }

        /// <summary>
        /// Adds the match to the forecast grid, after a league header row when header is 1.
        /// </summary>
        public void view(info d, int header, int row, string link)
        {
            DataGridView grid = f.dataGridView1;
            grid.Invoke((Action)(() =>
            {
                if (header == 1)
                {
                    grid.Rows.Add("", "", d.champ);
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                    grid.Rows[grid.RowCount - 1].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                }
                grid.Rows.Add(row, d.time, d.team1, d.team2, d.rezult, d.k_p1, d.k_p2, d.k_35_b, d.k_35_m, d.k_45_b, d.k_45_m, d.k_55_b, d.k_55_m, Math.Round(d.avg_goal, 2), d.prognoz);
                grid.Rows[grid.RowCount - 1].Tag = link;
                if (d.live) grid.Rows[grid.RowCount - 1].Cells[4].Style.BackColor = Color.Tomato;
            }));
        }

        public void addIntoExpress(info d, string bet)
        {
            ListBox express = f.listBox1;
            express.Invoke((Action)(() => express.Items.Add(d.time + "  " + d.team1 + " - " + d.team2 + ":  " + bet)));
        }
    }
}
