using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

// The tests share the engine's static state (Time.time, GUI.click, the singletons).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {

    [Fact]
    public void Vector3SerializableRoundTripsThroughXml()
    {
        Vector3 position = new Vector3(1.5f, -2.25f, 3f);
        XmlSerializer serializer = new XmlSerializer(typeof(Vector3Serializable));
        StringWriter writer = new StringWriter();
        serializer.Serialize(writer, (Vector3Serializable)position);
        // Relies on conversions both ways between Vector3 and Vector3Serializable; the chosen
        // values are exact in binary, so field-wise struct equality holds without rounding.
        Vector3 back = (Vector3Serializable)serializer.Deserialize(new StringReader(writer.ToString()));
        Assert.Equal(position, back);
    }

    [Fact]
    public void OnlyAnUnlockedLevelStartsTheGame()
    {
        GameObject scene = Example.BuildScene();
        // With 1 unlocked, IsLevelUnlocked passes only levels 0 and 1, so clicking 2 must leave
        // level 0 current and no coins counted.
        P_Levels.I.UnlockedLevelCount = 1;
        Example.Click(scene, "2");
        Assert.Equal((0, 0), (P_Levels.I.CurrentLevelCnt, P_Levels.I.totalLevelCoins));
        // While Loading is set, even the unlocked level 1 is expected not to start.
        Menu.Instance.Loading = true;
        Example.Click(scene, "1");
        Assert.Equal((0, 0), (P_Levels.I.CurrentLevelCnt, P_Levels.I.totalLevelCoins));
        Menu.Instance.Loading = false;
        Example.Click(scene, "1");
        // Now level 1 starts, and the two pickups are counted.
        Assert.Equal((1, 2), (P_Levels.I.CurrentLevelCnt, P_Levels.I.totalLevelCoins));
    }

    [Fact]
    public void PickupsGiveHealthUpToTheCapAndTime()
    {
        Example.BuildScene();
        GameManager.I.collectForScore = false;
        GameManager.I.collectForHealth = true;
        GameManager.I.collectValue = 25;
        Player player = ReferenceManager.I.player.GetComponent<Player>();
        player.PlayerHealth = 100;
        // 90 plus 25 would be 115, so the expected 100 is the cap held in PlayerHealth.
        player.MPlayerHealth = 90;
        Example.TriggerPickup();
        Assert.Equal(100, player.MPlayerHealth);

        GameManager.I.collectForHealth = false;
        GameManager.I.collectForTime = true;
        GameManager.I.collectValue = -5;
        MinuteCounter.I.time = 60;
        Example.TriggerPickup();
        // AddCollectableTime adds collectValue, so -5 takes 60 to 55.
        Assert.Equal(55, MinuteCounter.I.time);
    }

    [Theory]
    [InlineData(true, 0, 1)]
    [InlineData(false, 0, 0)]
    [InlineData(true, 1, 1)]
    public void LastPickupOfTheNextLevelOpensTheOneAfterWhenItMayEndTheLevel(bool canTriggerLevelEnd, int unlockedBefore, int unlocked)
    {
        Example.BuildScene();
        GameManager.I.CanTriggerLevelEnd = canTriggerLevelEnd;
        P_Levels.I.UnlockedLevelCount = unlockedBefore;
        // StartGame sets totalLevelCoins to the two pickups. CurrentLevelCnt is 0 in a fresh
        // P_Levels, so OnWin raises UnlockedLevelCount only when it is 0: row (true, 0) gives 1,
        // row (true, 1) stays 1, and the false row expects no change.
        GameManager.I.StartGame();
        Example.TriggerPickup();
        Assert.Equal(unlockedBefore, P_Levels.I.GetUnlockedLevelCount());
        Example.TriggerPickup();
        Assert.Equal(unlocked, P_Levels.I.GetUnlockedLevelCount());
    }

    [Fact]
    public void PickupsDoNothingWithoutCollectibles()
    {
        Example.BuildScene();
        GameManager.I.UseCollectibles = false;
        GameManager.I.StartGame();
        Example.TriggerPickup();
        // StartGame still counts 2, and with collectibles off both pickups stay and the score
        // stays 0.
        Assert.Equal(2, P_Levels.I.totalLevelCoins);
        Assert.Equal(2, P_Levels.I.gameObject.GetComponentsInChildren<CollectObject>().Length);
        Assert.Equal(0, ReferenceManager.I.player.GetComponent<ScoreSystem>().roundScore);
    }

    [Fact]
    public void ImageChangerCyclesTheTextures()
    {
        GameObject scene = Example.BuildScene();
        MoreGamesImageMenu image = Menu.Instance.gameObject.GetComponentsInChildren<MoreGamesImageMenu>()[0];
        Texture2D[] textures = image.gameObject.GetComponent<ImageChanger>().textures;
        // Expected: the first texture at 0.1 s, the second at 5.2 s, and the first again at 10.3
        // s.
        foreach ((float time, int shown) in new[] { (0.1f, 0), (5.2f, 1), (10.3f, 0) })
        {
            Time.time = time;
            scene.BroadcastMessage("Update");
            Assert.Same(textures[shown], image.Style.normal.background);
        }
    }

    [Fact]
    public void DrivingControlsRegisterWhenTheyWake()
    {
        GameObject scene = Example.BuildScene();
        Assert.Same(scene.GetComponentsInChildren<SteeringWheelMenu>()[0], SteeringWheelMenu.I);
        Assert.Same(scene.GetComponentsInChildren<PedalaGas>()[0], PedalaGas.I);
        Assert.Same(scene.GetComponentsInChildren<ControlCursorLeft>()[0], ControlCursorLeft.I);
        Assert.Same(scene.GetComponentsInChildren<ControlCursorRight>()[0], ControlCursorRight.I);
    }
}
