using UnityEngine;

public class GameManager : ALRORIOSingleton<GameManager> {

    public bool UseCollectibles;
    public bool collectForHealth;
    public bool collectForScore;
    public bool collectForTime;
    public int collectValue;
    public bool CanTriggerLevelEnd;
    public int collectableLevelScore;

    /// <summary>
    /// Starts level P_Levels.CurrentLevelCnt with every pickup under P_Levels still to collect.
    /// </summary>
    public void StartGame()
    {
        collectableLevelScore = 0;
        P_Levels.I.totalLevelCoins = P_Levels.I.gameObject.GetComponentsInChildren<CollectObject>().Length;
    }

    /// <summary>
    /// Winning the next level opens the one after it.
    /// </summary>
    public void OnWin()
    {
        if (P_Levels.I.CurrentLevelCnt == P_Levels.I.UnlockedLevelCount)
            P_Levels.I.UnlockedLevelCount++;
    }
}
