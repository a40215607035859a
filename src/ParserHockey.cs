/*
 * Scrapes hockey match pages and turns each one into a total-goals prediction shown on the main
 * form. main gets the match links through getLinks, then getStat walks the links in order. For
 * each link it loads the page, reads the league, teams, odds and averages, and calls GetLastGame
 * once per team to get recent-form counts. It then votes on the 3.5, 4.5 and 5.5 lines and hands
 * the result to view and addIntoExpress. Controls are reached through Application.OpenForms[0],
 * and UI updates happen only through Invoke when main runs off the UI thread. The inherited regex
 * and matches fields are reused as scratch by every parsing step.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Relies on inherited state: time and score are read with the same index as links, so they
    /// must be at least as long, and topChamps holds the league filter.
    /// </summary>
    class ParserHockey : Parser
    {


        /// <summary>
        /// One log per instance; main closes its writer only on the success path.
        /// </summary>
        Log log = new Log();

        
         /// <summary>
         /// The first ten characters of rdata must be a yyyy-MM-dd date, or ParseExact throws. That
         /// date becomes chooseDate, the cutoff GetLastGame uses to ignore games on or after that
         /// day.
         /// </summary>
         public ParserHockey(string rdata)// практически для локальной работы с 24score
        {
            createTopChampList();
            data = rdata;
            chooseDate = DateTime.ParseExact(data.Substring(0, 10), "yyyy-MM-dd", null);
              
        }

        
        /// <summary>
        /// Does not set data or chooseDate; only the league filter list is filled.
        /// </summary>
        public ParserHockey()// стандартный конструктор
        {

              createTopChampList();
            
        }

  
        /// <summary>
        /// Runs one full analysis: links first, then statistics, then button1 is re-enabled and the
        /// status label shows the finished text.
        /// </summary>
        public void main()
        {
            try
            {
                Button bt = (Application.OpenForms[0] as Form1).button1;
                StatusStrip s = (Application.OpenForms[0] as Form1).statusStrip1;
                ToolStripStatusLabel lb = (Application.OpenForms[0] as Form1).toolStripStatusLabel2;
                CheckBox ch = (Application.OpenForms[0] as Form1).checkBox1;
                   getLinks();
                   
                    // getStat runs only when InvokeRequired is true, that is, when main is on a
                    // thread other than the checkbox's. A checked checkBox1 limits output to
                    // topChamps leagues.
                    if (ch.InvokeRequired)
                    {
                        if (ch.Checked)
                            getStat("top_champs");                       
                        else getStat("all_champs");
                    }
                  if (bt.InvokeRequired) bt.Invoke((Action)(() => bt.Enabled = true));
                if (s.InvokeRequired) s.Invoke((Action)(() => lb.Text = "Анализ завершен!"));

                 log.writeIntoLog("the calculation is completed");
                 log.closeWriter();
                 
                
            }catch(Exception e)
            {
                // Failures are only logged, and the button is enabled again for another try.
                log.writeIntoLog("Exception in the main(): " + e.Message);
                Button bt = f.button1;
                if (bt.InvokeRequired) bt.Invoke((Action)(() => bt.Enabled = true));
            }
        }

        /// <summary>
        /// A param of "top_champs" filters by league; any other value keeps all leagues. Each link
        /// yields one info record. A match is dropped early by continue when its league is filtered
        /// out or its team names can't be read. Dropped matches are not displayed and don't advance
        /// view_champ.
        /// </summary>
        public void getStat(string param)
        {
           StatusStrip s = (Application.OpenForms[0] as Form1).statusStrip1;
           ToolStripProgressBar pb = (Application.OpenForms[0] as Form1).toolStripProgressBar2;
           ToolStripStatusLabel lb = (Application.OpenForms[0] as Form1).toolStripStatusLabel2;
           log.writeIntoLog("Get statistic");     
 ///////////////////////////////////////////// Получение исходных данных
           string cur_champ = "";// поиск данных
           // Running number of displayed matches, starting at 1, passed to view.
           int view_champ = 1;
           // Nine slots filled by GetLastGame: 0/1 count games over/under 3.5, 2/3 over/under 4.5,
           // 4/5 over/under 5.5. Slot 6 is the weighted team total, 7 the trimmed mean of goals
           // scored, and 8 the trimmed mean of goals conceded.
           double[] forecast = new double[9];
           double[] forecast2 = new double[9];
          if (s.InvokeRequired) s.Invoke((Action)(() =>lb.Text = "Идет анализ"));             
           for (int i = 0; i < links.Count(); i++)
           {
           if (s.InvokeRequired) s.Invoke((Action)(() => pb.Value=i));   
           if(s.InvokeRequired) s.Invoke((Action)(() => pb.Maximum = links.Count()));   
           info d = new info();
        /////////////////////////////////////// Чтение HTML
           log.writeIntoLog("Load match data");
           log.writeIntoLog("match id:" + i);
           // Every HD query below runs after this load for link i; time[i] and score[i] must
           // belong to the same match.
           loadHtml(site + links[i]);
        ////////////////////////////////////// Получили  
            d.time = time[i];// получили данные по времени!
            // A score text containing пер marks the match as live.
            regex = new Regex(@"пер");               
           matches = regex.Matches(score[i]);
           if (matches.Count > 0) {d.live = true;}// получили данные  об live
           else {d.live = false; }
 
            // The first n:m pair in the score text is the result, so a text holding 3:2 gives 3:2;
            // a text with no pair gives the dash placeholder.
            regex = new Regex(@"\d+:\d+");
            matches = regex.Matches(score[i]);
            if (matches.Count > 0) {d.rezult = matches[0].Value; }
            else { d.rezult = "— —"; }   

            // The league name is the text after the first option of the team1 selector; a missing
            // node leaves it empty.
            d.champ = "";
           try
             {
             d.champ = HD.DocumentNode.SelectSingleNode(".//select[@id='team1_selector']/option[1]").NextSibling.InnerText;
             }
              catch (Exception) { }
            int view_top = 0;
          // Substring match against the uppercased league name: the match is kept if any topChamps
          // entry is contained in it. An empty league name contains no entry, so the match is
          // skipped.
          if(param=="top_champs")// отображаем строки матчей только из самых популярных хоккейных лиг! 
            {
              foreach (string s1 in topChamps)
              {
                  if (d.champ.ToUpper().IndexOf(s1) != -1) view_top = 1;                   
              }
             if (view_top == 0) continue;
            }
            // A page without team names, such as a cancelled match, is skipped like a filtered league.
            try
            {
                    d.team1 = HD.DocumentNode.SelectSingleNode("//div[@class='team tm1']/a").InnerText.Replace("\t", " ").Trim();
                    d.team2 = HD.DocumentNode.SelectSingleNode("//div[@class='team tm2']/a").InnerText.Replace("\t", " ").Trim();                    
            }
            catch (Exception) { continue; }

                //////////////////////////////////  Прогноз по тоталу
                             try
                                {
                                    log.writeIntoLog("      Get koeff in the match");
                                    // Odds come from fixed table cells. k_p1 and k_p2 are parsed
                                    // with invariant culture (dot decimals), while the total-line
                                    // odds stay text. A failure part way through keeps the fields
                                    // already read and leaves the rest unset.
                                    d.k_p1 = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_1']/table/tr[2]/td[2]").InnerText.Trim(), CultureInfo.InvariantCulture);
                                    d.k_p2 = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_1']/table/tr[2]/td[4]").InnerText.Trim(), CultureInfo.InvariantCulture);
                                    d.k_35_b = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[2]").InnerText.Trim();
                                    d.k_35_m = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[3]").InnerText.Trim();
                                    d.k_45_b = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[4]").InnerText.Trim();
                                    d.k_45_m = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[5]").InnerText.Trim();
                                    d.k_55_b = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[6]").InnerText.Trim();
                                    d.k_55_m = HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_serie_groups data_serie_groups_serie_group_4']/table/tr[3]/td[7]").InnerText.Trim();
                                    log.writeIntoLog("      ....succes");
                                }
                                catch{log.writeIntoLog("      ....fail");}


                                try
                                {             
                                    log.writeIntoLog("      Get avg goals in the match");
                                    // Averages come from the first last-five block and are parsed
                                    // with invariant culture.
                                    d.home_avg_goal = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_h2h data_h2h_last5'][1]/table[@class='t4 evenodd']/tr[4]/td[2]").InnerText, CultureInfo.InvariantCulture);                           
                                    d.home_avg_miss = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_h2h data_h2h_last5'][1]/table[@class='t4 evenodd']/tr[5]/td[2]").InnerText, CultureInfo.InvariantCulture);
                                    d.away_avg_goal = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_h2h data_h2h_last5'][1]/table[@class='t4 evenodd']/tr[4]/td[5]").InnerText, CultureInfo.InvariantCulture);
                                    d.away_avg_miss = Convert.ToDouble(HD.DocumentNode.SelectSingleNode("//div[@class='data-tab data_h2h data_h2h_last5'][1]/table[@class='t4 evenodd']/tr[5]/td[5]").InnerText, CultureInfo.InvariantCulture);   
                                    // Expected match total: home attack against away defence plus
                                    // home defence against away attack. Example: home scores 3.0,
                                    // away concedes 2.0, home concedes 2.0 and away scores 3.0,
                                    // giving 2.5 + 2.5 = 5.0. That earns the avg_goal vote for the
                                    // 3.5 and 4.5 lines but not for 5.5.
                                    d.avg_goal = (d.home_avg_goal+d.away_avg_miss)/2+(d.home_avg_miss+d.away_avg_goal)/2;  
                                    log.writeIntoLog("      ....succes");
                                }
                                catch{
                                    // Zero fails every avg_goal threshold, so a page without
                                    // averages loses that vote on all three lines.
                                    d.avg_goal =0;
                                    log.writeIntoLog("      ....fail");
                                }


                   try
                    {
                        log.writeIntoLog("      Analizing last five game");
                       //////////////////////////////////////Работа с последними матчами
                // Команда 
                HtmlNodeCollection table = HD.DocumentNode.SelectNodes("//div[@class='h2h_rightcol']/table/tr/td[@class='left']");
                string str2 = HD.DocumentNode.SelectSingleNode("//select[@id='team1_selector']").InnerHtml.Replace("\t", " ").Trim();
                regex = new Regex(@"_\d+");
                matches = regex.Matches(str2);
                // The first _digits fragment in the team1 selector's HTML is the id that builds
                // both teams' row classes. No match makes matches[0] throw into the catch below.
                string id = matches[0].Value;

                string xpath2 = "//tr[@class='team1 team1" + id + " hidden']";
                HtmlNodeCollection lastgame = HD.DocumentNode.SelectNodes(xpath2);
                // table holds the standings name cells; GetLastGame ranks opponents by their place
                // in it, and a null table switches it to the unweighted branch. The 1 and -1 are
                // home_away offsets for the first and second team.
                forecast = GetLastGame(d.team1, table, lastgame, 1);

                // Команда 2
                xpath2 = "//tr[@class='team2 team2" + id + " hidden']";
                lastgame = HD.DocumentNode.SelectNodes(xpath2);
                forecast2 = GetLastGame(d.team2, table, lastgame, -1);
                log.writeIntoLog("      ....succes");
         }catch {
               log.writeIntoLog("      ....fail"); 
               // On failure, no recent games count: forecast and forecast2 start again at zeros
               // rather than keep the previous match's arrays.
               forecast = new double[9];
               forecast2 = new double[9];
                }

///////////////////////////////////////////// Прогноз по тоталу



                   try
            {
                         log.writeIntoLog("      Do forecast");
                        int summ1 =0;
                        int summ2 =0;
                        int summ3 = 0;
                        
                        // Each summ counts votes for one line (3.5, 4.5, 5.5). There are four
                        // votes at most: the over-count (index 4 is a count, not goals: the games
                        // out of the last five with more than 5.5 total goals), the over/under
                        // majority for both teams, avg_goal and forecast_scoring.
                        if (forecast[4] + forecast2[4] >= 4) summ1 = summ1 + 1;
                        if (forecast[0] > forecast[1] && forecast2[0] > forecast2[1]) summ1 = summ1 + 1;
                        if (d.avg_goal >= 4) summ1 = summ1 + 1;  
                         
                        if (forecast[4] + forecast2[4] >= 5) summ2 = summ2 + 1;
                        if (forecast[2] > forecast[3] && forecast2[2] > forecast2[3] ) summ2 = summ2 + 1;
                        if (d.avg_goal >= 5) summ2 = summ2 + 1;
               
                        if (forecast[4] + forecast2[4] >= 6) summ3 = summ3 + 1;
                        if (forecast[4] > forecast[5] && forecast2[4] > forecast2[5] ) summ3 = summ3 + 1;
                        if (d.avg_goal >= 6) summ3 = summ3 + 1;

                        // Expected total from trimmed means: team1 scored plus team2 conceded,
                        // minus 2.5, plus team1 conceded plus team2 scored, minus 2.5. Example:
                        // 3.0 + 2.7 - 2.5 + 2.3 + 3.0 - 2.5 = 6.0, which adds a vote to all three
                        // sums.
                        double forecast_scoring = forecast[7]+forecast2[8]-2.5+ forecast[8]+forecast2[7]-2.5;

                        if (forecast_scoring > 3.5) summ1 = summ1 + 1;
                        if (forecast_scoring > 4.5) summ2 = summ2 + 1;
                        if (forecast_scoring > 5.5) summ3 = summ3 + 1; 
                         
                        
                        // Checked from the 4.5 line down. Three or more 4.5 votes show the 4.5
                        // over while the express list gets the 3.5 over. With summ2 = 2 and summ1
                        // = 3, the 3.5 over branch is taken. With both below three, the under
                        // branch is taken: it shows 5.5 under and adds 6.5 under to the express
                        // list.
                        if (summ2 >= 3) 
                        {
                            d.prognoz = "Тотал 4.5 больше";
                            addIntoExpress(d, "Тотал 3.5 больше");
                        }
                        else if (summ1 >= 3 )
                        {
                            d.prognoz = "Тотал 3.5 больше";
                            if (summ1 >= 3) 
                            {
                          addIntoExpress(d, "Тотал 3.5 больше");
                            }
                          }
                        else if (summ2 <= 2 || summ1 <= 2)
                        {
                            d.prognoz = "Тотал 5.5 меньше";
                            addIntoExpress(d, "Тотал 6.5 меньше");
                        }
                        else d.prognoz = "Тотал 3.5 больше";
                  //////////////////////////////
                            log.writeIntoLog("      View data for match id: "+i);
                            // view gets 1 for the first displayed match and whenever the league
                            // differs from the previous displayed match, 0 otherwise. So a run of
                            // consecutive matches from one league gets 1 only on its first.
                            if(i==0)
                            {
                                cur_champ = d.champ;
                                view(d, 1,view_champ, links[i]);

                            }
                           else
                            {
                           if (d.champ == cur_champ) view(d, 0,view_champ, links[i]);
                                 else {
                                        cur_champ = d.champ;
                                        view(d, 1, view_champ, links[i]);
                                      }
                            }
                           view_champ++;

                }catch
                        {log.writeIntoLog("      Error forecast for match id: " + i);}
            }
        }

        /// <summary>
        /// Scans up to five recent-game rows of one team and returns the nine-slot array. With a
        /// standings table, it ignores games on or after chooseDate and weights goals by the
        /// opponent's table position into slot 6. Without a table, every row counts and slot 6
        /// stays 0. Rows that fail to parse are skipped without using a slot; a null lastgame
        /// returns all zeros.
        /// </summary>
        public double[] GetLastGame(string team, HtmlNodeCollection table, HtmlNodeCollection lastgame, int home_away)
        {
            string s,t1;                     
            int p, p1,position,found,score_goal2;
            int play = 0;


            // One slot per counted game. Unfilled slots stay zero and still take part in the
            // min/max trim at the end.
            int[] goal1 = new int[5];
            int[] goal2 = new int[5];
            double prognoz_team =0;

            double[] forecast = new double[9];

            if (table != null && lastgame != null)
            {
            foreach (HtmlNode s1 in lastgame)
            {
                if (play < 5)
                {
                    try
                    {

                // Ставим дату последних матчей
                s = s1.InnerText;
                regex = new Regex(@"\d{2}\.\d{2}\.\d{2}");
                matches = regex.Matches(s);
                // Row dates are dd.MM.yy, with the dots turned into dashes to fit the format; a
                // row without a date throws and is skipped.
                DateTime currdata = DateTime.ParseExact(matches[0].Value.Replace('.', '-'), "dd-MM-yy", null);
                // Only games strictly before chooseDate count; continue does not advance play.
                if (currdata > chooseDate || currdata == chooseDate) continue;
                //////
                p = s1.InnerText.IndexOf(team);
                // If the first '-' comes after the team's name, the team is listed first: its
                // goals are left of ':' and the opponent is the text between '-' and the next
                // newline. Otherwise the goals swap, and the opponent is the text before '-'
                // without digits and dots. Each score side is the three characters next to ':',
                // trimmed. A row lacking the team name has p = -1 and is read as team-first.
                p1 = s1.InnerText.IndexOf('-');
                score_goal2 = 0;
                if (p1 > p)
                {
                    t1 = s.Substring(p1 + 1, s.IndexOf("\n", p1) - p1 - 1).Trim();// команда в матче
                    goal1[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') - 3, 3).Trim()); // забитые
                    goal2[play]= Convert.ToInt16(s.Substring(s.IndexOf(':') + 1, 3).Trim()); // пропущенные
                }
                else
                {
                    // добавлено
                    t1 = s.Substring(0, p1-1);
                    t1 = new string(t1.Where(c => (c!='.' && (c < '0' || c > '9'))).ToArray()).Trim();
                    goal1[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') + 1, 3).Trim());
                    goal2[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') - 3, 3).Trim());

                }
                
                     // Example: 4:1 gives 5, counted in slot 0 (over 3.5), slot 2 (over 4.5) and
                     // slot 5 (under 5.5). Totals are whole numbers, so each over/under pair sums
                     // to the games counted.
                     score_goal2 = goal1[play] + goal2[play];

                        // учитываем тотал по матчу//
                        if (score_goal2 > 3.5) forecast[0] = forecast[0] + 1;
                        if (score_goal2 < 3.5) forecast[1] = forecast[1] + 1;
                        if (score_goal2 > 4.5) forecast[2] = forecast[2] + 1;
                        if (score_goal2 < 4.5) forecast[3] = forecast[3] + 1; 
                        if (score_goal2 > 5.5) forecast[4] = forecast[4] + 1; 
                        if (score_goal2 < 5.5) forecast[5] = forecast[5] + 1; 
                       //////////////// 
                        ////////////// учитываем была ли команда в гостях или дома, или команда в матче вообще не участвовала
                    position = 1;
                    found =0;
                   foreach (HtmlNode hn in table)
                   {
                       // position ends as the opponent's one-based place among the table's name
                       // cells.
                       if (hn.InnerText == t1) { found=1;  break; }
                       else position=position+1;
                   }
                 
                       // Goals are weighted by opponent rank in thirds of table.Count. With 30
                       // cells, positions 1–9 count ×1.5, 10–19 ×1, and 20 and up ×0.5. An
                       // opponent not found in the table counts ×1.
                       if(found==0) prognoz_team=prognoz_team+goal1[play];
                       else
                       {
                        if(position>0 && position < table.Count/3) prognoz_team= prognoz_team+ 1.5*goal1[play];
                        if (position >= table.Count/3 && position < (table.Count/3)*2) prognoz_team= prognoz_team+goal1[play];
                        if (position >= (table.Count / 3)*2) prognoz_team = prognoz_team + 0.5 * goal1[play]; 
                       }

                               


                  ////////////////
                play++;
                    }
                    catch{}
                }
            } 
                // Тотал команды
                        prognoz_team = (prognoz_team + home_away)/ 5;
                        // Divides by five whatever the number of games counted, after adding
                        // home_away: a weighted sum of 14 gives 3.0 for the first team and 2.6 for
                        // the second.
                        forecast[6] = prognoz_team;
            }else if (lastgame != null)
            {
                // Same row parsing and over/under counting as above, without the date cutoff or
                // opponent weighting.
                foreach (HtmlNode s1 in lastgame)
                {
                    if (play < 5)
                    {
                        try
                        {

                            s = s1.InnerText;
                            
                            p = s1.InnerText.IndexOf(team);
                            p1 = s1.InnerText.IndexOf('-');
                            score_goal2 = 0;
                            if (p1 > p)
                            {
                                goal1[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') - 3, 3).Trim()); // забитые
                                goal2[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') + 1, 3).Trim()); // пропущенные
                            }
                            else
                            {
                                goal1[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') + 1, 3).Trim());
                                goal2[play] = Convert.ToInt16(s.Substring(s.IndexOf(':') - 3, 3).Trim());

                            }
                        
                            score_goal2 = goal1[play] + goal2[play];

                            // учитываем тотал по матчу//
                            if (score_goal2 > 3.5) forecast[0] = forecast[0] + 1;
                            if (score_goal2 < 3.5) forecast[1] = forecast[1] + 1;
                            if (score_goal2 > 4.5) forecast[2] = forecast[2] + 1;
                            if (score_goal2 < 4.5) forecast[3] = forecast[3] + 1;
                            if (score_goal2 > 5.5) forecast[4] = forecast[4] + 1;
                            if (score_goal2 < 5.5) forecast[5] = forecast[5] + 1;
                            //////////////// 
                           
                            play++;
                        }
                        catch { }
                    }
                } 
            }
            //Тотал команды
            // поиск минимальных и максимальных

            int min_goal1 = goal1[0];
                int min_goal2 = goal2[0];
                int max_goal1 = goal1[0];
                int max_goal2 = goal2[0];
                int i ;
                for (i = 1; i < 5; i++)
                {
                    if (goal1[i] < min_goal1) min_goal1 = goal1[i];
                    if (goal2[i] < min_goal2) min_goal2 = goal2[i];
                    if (goal1[i] > max_goal1) max_goal1 = goal1[i];
                    if (goal2[i] > max_goal2) max_goal2 = goal2[i];
                }

        // Trimmed mean over all five slots: drop one lowest and one highest, divide by three, and
        // round to one decimal. Example: 4, 2, 3, 0, 5 gives (14 - 0 - 5) / 3 = 3.0.
        forecast[7] = (goal1[0] + goal1[1] + goal1[2] + goal1[3] + goal1[4] - min_goal1 - max_goal1) / 3.0;
        forecast[7] = Math.Round(forecast[7], 1);

        // The same trim applied to goals conceded.
        forecast[8] = (goal2[0] + goal2[1] + goal2[2] + goal2[3] + goal2[4] - min_goal2 - max_goal2) / 3.0;
        forecast[8] = Math.Round(forecast[8], 1);
                        
                return forecast;
        }
            
       

        /// <summary>
        /// getStat matches these as substrings of the uppercased league name, so entries must be
        /// uppercase. Each call appends, and each constructor calls it once.
        /// </summary>
        public void createTopChampList()
        {
            topChamps.Add("РОССИЯ KХЛ");
            topChamps.Add("KХЛ");
            topChamps.Add("РОССИЯ ВЫСШАЯ ЛИГА");
            topChamps.Add("ВХЛ");
            topChamps.Add("NHL");
            topChamps.Add("НЛА");
            topChamps.Add("ФИНЛЯНДИЯ СМ-ЛИГА");
            topChamps.Add("ШВЕЦИЯ ЭЛИТСЕРИЯ");
            topChamps.Add("ЧЕХИЯ ЭКСТРАЛИГА");
            topChamps.Add("ГЕРМАНИЯ ДЕЛ");
            

        }
  }

}
