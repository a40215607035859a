namespace WindowsFormsApplication1
{
    /// <summary>
    /// One match of the day as getStat reads it: time, score, league, teams, odds, averages and forecast.
    /// </summary>
    class info
    {
        public string time, rezult, champ, team1, team2, k_35_b, k_35_m, k_45_b, k_45_m, k_55_b, k_55_m, prognoz;
        public bool live;
        public double k_p1, k_p2, home_avg_goal, home_avg_miss, away_avg_goal, away_avg_miss, avg_goal;
    }
}
