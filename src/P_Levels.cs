using UnityEngine;

public class P_Levels : ALRORIOSingleton<P_Levels> {

    public int CurrentLevelCnt;
    public int totalLevelCoins;
    /// <summary>
    /// Levels below it are reached, the level equal to it is the next one to play.
    /// </summary>
    public int UnlockedLevelCount;

    void Start()
    {
        UpdateAllLevelGui();
    }

    public int GetUnlockedLevelCount()
    {
        return UnlockedLevelCount;
    }

    public bool IsLevelUnlocked(int level)
    {
        return level <= UnlockedLevelCount;
    }

    public void UpdateAllLevelGui()
    {
        foreach (LevelGui level in Menu.Instance.gameObject.GetComponentsInChildren<LevelGui>())
            level.SetLevelNum();
    }
}
