/*
 * Tests two pieces with xUnit: MyPolicy.CheckValidationResult accepts problem code zero and
 * refuses another code, and ParserHockey.GetLastGame turns a team's last five game rows into a
 * forecast array. The game tests share one page built by Page, whose team order decides each
 * opponent's third and so its weight.
 */
using System.Linq;
using HtmlAgilityPack;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        [Fact]
        public void MyPolicyAcceptsOnlyProblemCodeZero()
        {
            Assert.True(new MyPolicy().CheckValidationResult(null, null, null, 0));
            Assert.False(new MyPolicy().CheckValidationResult(null, null, null, -2146762495));
        }

        // Game rows as the site writes them (../shared/PAGES.md "A game row"), newest first; the table
        // names six teams, so its thirds are positions 1, 2-3 and 4-6.
        static readonly HtmlDocument page = Page(
            "14.12.26|Tigers - Lions|В|0:7", "13.12.26|Lions - Tigers|В|9:0", "12.12.26|Lions - Tigers|В|4:1",
            "11.12.26|Bears - Lions|В|2:3", "10.12.26|Lions - Wolves|П|1:2", "09.12.26|Eagles - Lions|В|0:6",
            "08.12.26|Lions - Rangers|Н|2:2", "07.12.26|Lions - Sharks|Н|5:5");

        static HtmlDocument Page(params string[] games)
        {
            HtmlDocument doc = new HtmlDocument();
            // Team order sets positions: Tigers 1, Bears 2, Lions 3, Wolves 4, Eagles 5, Sharks 6.
            // Each pipe-separated field becomes its own cell, with newline and tab text between
            // cells.
            doc.LoadHtml("<table>" + string.Concat(new[] { "Tigers", "Bears", "Lions", "Wolves", "Eagles", "Sharks" }.Select(t => "<tr><td class=\"left\">" + t + "</td></tr>"))
                + string.Concat(games.Select(g => "<tr class=\"game\">\n\t<td>" + g.Replace("|", "</td>\n\t<td>") + "</td>\n\t\n</tr>")) + "</table>");
            return doc;
        }

        [Fact]
        public void GetLastGameTakesFiveGamesBeforeTheDayAndWeighsGoalsByTheOpponentsThird()
        {
            // Games on 13.12 and after are expected to be left out, so the five taken run from
            // 12.12 down to 08.12.
            ParserHockey parser = new ParserHockey("2026-12-13");
            HtmlNodeCollection table = page.DocumentNode.SelectNodes("//td[@class='left']");
            HtmlNodeCollection games = page.DocumentNode.SelectNodes("//tr[@class='game']");
            double[] forecast = parser.GetLastGame("Lions", table, games, 1);
            // 12.12 to 08.12: totals 5, 5, 3, 6, 4; scored 4, 3, 1, 6, 2; conceded 1, 2, 2, 0, 2.
            Assert.Equal(new[] { 4.0, 1, 3, 2, 1, 4 }, forecast.Take(6));
            Assert.Equal(3.0, forecast[7]);
            Assert.Equal(1.7, forecast[8]);
            // 1.5*4 (Tigers, first) + 3 (Bears) + 0.5*1 (Wolves) + 0.5*6 (Eagles) + 2 (Rangers, not in the table), plus the bias, over 5.
            Assert.Equal(3.1, forecast[6], 10);
            // Only the last argument changes: the weighted sum 14.5 plus -1 is 13.5, and 13.5 over
            // 5 gives 2.7.
            Assert.Equal(2.7, parser.GetLastGame("Lions", table, games, -1)[6], 10);
        }

        [Fact]
        public void GetLastGameWithoutTableTakesTheFirstFiveGamesWhateverTheirDate()
        {
            // With no table, index 6 is expected to be 0, the dates are not checked, and the array
            // holds exactly nine values.
            double[] forecast = new ParserHockey("2026-12-13").GetLastGame("Lions", null, page.DocumentNode.SelectNodes("//tr[@class='game']"), 1);
            // 14.12 to 10.12: totals 7, 9, 5, 5, 3; scored 7, 9, 4, 3, 1; conceded 0, 0, 1, 2, 2.
            Assert.Equal(new[] { 4.0, 1, 4, 1, 2, 3, 0, 4.7, 1.0 }, forecast);
        }
    }
}
