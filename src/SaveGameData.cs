namespace Dont_Be_Late
{
    /// <summary>
    /// The saved progress, written and read with XmlSerializer, so it stays public.
    /// </summary>
    public class SaveGameData
    {
        public int HighScore;
        public int TotalCoins;
        public int CurrentScore;
        public int[] UnlockedLevel;
        public int[] LevelScore;
        public int[] UpgradesPurchased;
    }
}
