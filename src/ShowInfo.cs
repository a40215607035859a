/*
 * Fills a match-detail window (Form2) from one match page. The window title gets the league,
 * dataGridView1 gets each team's recent games and then head-to-head games, and dataGridView2 gets
 * the standings with both teams highlighted. The constructor does all the work in that order.
 * getLastGame and getOchnieGames share the lastgame field as scratch and each starts with a bold
 * heading row. Result letters В, Н and П color the result cell green, orange and red.
 */
using System;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using System.Drawing;

namespace WindowsFormsApplication1
{
    class ShowInfo : Parser
    {
        private HtmlNodeCollection lastgame;
        private HtmlNodeCollection table;

        /// <summary>
        /// Any exception, such as a missing team node or no _digits id, stops filling at that point
        /// and passes the error text to f.message; rows already added stay.
        /// </summary>
        public ShowInfo(string rlink, Form2 form)
        {

            try
            {
            loadHtml(site + rlink);
           
            
            string cur_champ = "";
            try
            {
              cur_champ = HD.DocumentNode.SelectSingleNode(".//select[@id='team1_selector']/option[1]").NextSibling.InnerText;
            }
                catch (Exception) { }
            
            // The title stays empty when the league node is missing.
            form.Text = cur_champ;
            
                    string team1 = HD.DocumentNode.SelectSingleNode("//div[@class='team tm1']/a").InnerText.Replace("\t", " ").Trim();
                    string team2 =  HD.DocumentNode.SelectSingleNode("//div[@class='team tm2']/a").InnerText.Replace("\t", " ").Trim();
                
                
            
            string s2 = HD.DocumentNode.SelectSingleNode("//select[@id='team1_selector']").InnerHtml.Replace("\t", " ").Trim();
            regex = new Regex(@"_\d+");            
            matches = regex.Matches(s2);
            // The _digits id from the team1 selector builds the row classes of both teams' recent
            // games.
            string id = matches[0].Value;

            string xpath2 = "//tr[@class='team1 team1" + id + " hidden']";
            getLastGame(xpath2,form, team1);

            xpath2 = "//tr[@class='team2 team2" + id + " hidden']";
            getLastGame(xpath2, form, team2);

            xpath2 = "/html/body/div[@id='container']/div[@id='subcontainer']/div[@id='content']/div[@id='data_container']/div[@class='h2h_container data-tab data_level1 data_level1_h2h']/div[@class='h2h_leftcol']/table[@class='t4 evenodd']/tr";

            getOchnieGames(xpath2,form, team1, team2);

            table = HD.DocumentNode.SelectNodes("//div[@class='h2h_rightcol']/table/tr/td");
             // Standings cells come five per row. The first five are skipped, and each group is a
             // name, three numbers and a fifth cell. The sum column adds the three numbers, so 10,
             // 3 and 5 give 18. A group that fails to parse, including a short last group, is
             // skipped.
             for (int i = 5; i < table.Count; i = i + 5)
             {
         
                try
                    {
                        int sum = Convert.ToInt16(table[i + 1].InnerText.Trim()) + Convert.ToInt16(table[i + 2].InnerText.Trim()) + Convert.ToInt16(table[i + 3].InnerText.Trim());
                form.dataGridView2.Rows.Add(table[i].InnerText.Trim(), sum, table[i + 1].InnerText.Trim(), table[i + 2].InnerText.Trim(), table[i + 3].InnerText.Trim(), table[i + 4].InnerText.Trim());
                // A row whose name equals either team gets all six cells highlighted.
                if (table[i].InnerText.Trim() == team1 || table[i].InnerText.Trim() == team2)
                {
                       
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[0].Style.BackColor=Color.GreenYellow ;
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[1].Style.BackColor= Color.GreenYellow ;
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[2].Style.BackColor= Color.GreenYellow ;
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[3].Style.BackColor = Color.GreenYellow;
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[4].Style.BackColor = Color.GreenYellow;
                        form.dataGridView2.Rows[form.dataGridView2.RowCount - 1].Cells[5].Style.BackColor = Color.GreenYellow;

                        
                }}
                catch {}
             }

            // Selecting a cell and then clearing the selection leaves no highlighted row; an empty
            // grid throws here into the outer catch.
            form.dataGridView2.CurrentCell = form.dataGridView2[1, 0];
            form.dataGridView2.ClearSelection();
       }catch (Exception) {f.message("Ошибка при загрузке информацию по данному матчу!");}
        }



        public void getLastGame(string query, Form2 form, string team)
        {           
            // A missing node set becomes an empty collection, so only the heading row is added.
            lastgame = HD.DocumentNode.SelectNodes(query) ?? new HtmlNodeCollection(null);
            
            form.dataGridView1.Rows.Add("           " + team + " - Последние матчи","","");
            form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[0].Style.Font = new Font("Times New Roman", 10, FontStyle.Bold);
            foreach (HtmlNode s1 in lastgame)
                {
                    try
                    {
                        // Newlines and tab runs collapse to single spaces, and the four characters
                        // before ':' start the result part. Example: "A - B В 3:2" gives
                        // description "A - B", letter "В" and score " 3:2".
                        string s2 = Regex.Replace(s1.InnerText.Trim().Replace("\n", "\t"), "[\t]+", " ");
                        string s3 = s2.Substring(0,s2.IndexOf(':')-4 );
                        string s4 = s2.Substring(s2.IndexOf(':') - 4).Trim();
                        form.dataGridView1.Rows.Add(s3, s4.Substring(0,1),s4.Substring(1));
                        switch (s4.Substring(0, 1))
                        {
                            case "В":
                                form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Green;
                                break;
                            case "Н":
                                 form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Orange;
                                break;
                            case "П":
                                form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Red;
                                break;
                       }

                        
                    }
                    catch { }
                }
              

        }


        /// <summary>
        /// Adds head-to-head rows that contain both team names; rows naming just one team are
        /// skipped. view moves from 0 to 1 to 2, so the team1-first heading appears once, at the
        /// first row where team1 comes first. The team2-first heading appears only after that. A
        /// first matching row with team2 first is added with no heading. Row parsing is the same as
        /// in getLastGame.
        /// </summary>
        public void getOchnieGames(string query, Form2 form, string team1,string team2)
        {
            int view = 0;
            lastgame = HD.DocumentNode.SelectNodes(query) ?? new HtmlNodeCollection(null);
            foreach (HtmlNode s1 in lastgame)
            {
                string s2= Regex.Replace(s1.InnerText.Trim().Replace("\n", "\t"), "[\t]+", " ");
                int p = s2.IndexOf(team1);
                int p1 = s2.IndexOf(team2);
                
                try
                {

                if (p!=-1 && p1!=-1)
                {    
                   if (p < p1 && view == 0)
                    {
                        form.dataGridView1.Rows.Add("           " + team1 + " - " + team2 + " - Очные встречи", "", "");
                        form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[0].Style.Font = new Font("Times New Roman", 10, FontStyle.Bold);
                        view = 1;
                    }
                    if (p > p1 && view == 1)
                    {
                        form.dataGridView1.Rows.Add("           " + team2 + " - " + team1 + " - Очные встречи", "", "");
                        form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[0].Style.Font = new Font("Times New Roman", 10, FontStyle.Bold);
                        view = 2;
                    }
                string s3 = s2.Substring(0, s2.IndexOf(':') - 4);
                string s4 = s2.Substring(s2.IndexOf(':') - 4).Trim();
                form.dataGridView1.Rows.Add(s3, s4.Substring(0, 1), s4.Substring(1));
                switch (s4.Substring(0, 1))
                {
                    case "В":
                        form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Green;
                        break;
                    case "Н":
                        form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Orange;
                        break;
                    case "П":
                        form.dataGridView1.Rows[form.dataGridView1.RowCount - 1].Cells[1].Style.BackColor = Color.Red;
                        break;
                }
                }
                    }
                catch { }

           }
            // Row 0 exists because the constructor's getLastGame calls always add heading rows
            // first.
            form.dataGridView1.CurrentCell = form.dataGridView1[1, 0];
            form.dataGridView1.ClearSelection();
        }



    }
}
