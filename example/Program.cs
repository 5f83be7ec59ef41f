using System;
using UnityEngine;

/// <summary>
/// Plays the host's part: builds one scene from the game's classes, sends Start, clicks level 0
/// and runs a few frames, triggering one pickup a frame with the player's collider.
/// </summary>
public static class Example {

    public static void Main()
    {
        GameObject scene = BuildScene();
        Click(scene, "0");
        // Three frames five seconds apart, each triggering at most one of the two pickups.
        foreach (float time in new[] { 1f, 6f, 11f })
        {
            Time.time = time;
            scene.BroadcastMessage("Update");
            TriggerPickup();
            scene.BroadcastMessage("OnGUI");
        }
        Console.WriteLine("round score " + ReferenceManager.I.player.GetComponent<ScoreSystem>().roundScore
            + ", unlocked levels " + P_Levels.I.GetUnlockedLevelCount());
    }

    /// <summary>
    /// Builds the scene and sends it Start.
    /// </summary>
    public static GameObject BuildScene()
    {
        GameObject scene = new GameObject("Scene");
        GameManager game = new GameObject("GameManager", scene).AddComponent<GameManager>();
        game.UseCollectibles = game.collectForScore = game.CanTriggerLevelEnd = true;
        game.collectValue = 10;

        GameObject sound = new GameObject("SoundManager", scene);
        SoundManager soundManager = sound.AddComponent<SoundManager>();
        // Source is set after AddComponent because Awake only registers Instance; without it,
        // PlayClick and PlayCoin call PlayOneShot on a null Source.
        soundManager.Source = sound.AddComponent<AudioSource>();
        soundManager.ClickClip = new AudioClip { name = "click" };
        soundManager.CoinClip = new AudioClip { name = "coin" };

        new GameObject("PickupText", scene).AddComponent<PickupText>().Position = new Rect(0, 0, 200, 40);
        new GameObject("MinuteCounter", scene).AddComponent<MinuteCounter>();
        GameObject player = new GameObject("Player", scene);
        player.AddComponent<Player>();
        player.AddComponent<ScoreSystem>();
        player.AddComponent<Collider>();
        // Awake has already set ReferenceManager.I, so assigning player afterwards is enough for
        // Main and TriggerPickup to reach it.
        new GameObject("ReferenceManager", scene).AddComponent<ReferenceManager>().player = player;

        GameObject menu = new GameObject("Menu", scene);
        menu.AddComponent<Menu>().MenuStyle = new MenuStyle {
            Font = new Font { name = "font" }, LevelButtonTextSize = 24, LevelButtonTextColor = Color.white,
            LevelButton = Texture("level"), LevelButtonNext = Texture("level next"), LevelButtonTap = Texture("level tap"),
            LevelButtonHover = Texture("level hover"), LevelButtonDisabled = Texture("level locked")
        };
        // Buttons named 0, 1 and 2 at x 0, 100 and 200, y 100, each 80 wide, which Click finds by
        // name.
        for (int level = 0; level < 3; level++)
            new GameObject(level.ToString(), menu).AddComponent<LevelGui>().Position = new Rect(100 * level, 100, 80, 80);
        new GameObject("SteeringWheel", menu).AddComponent<SteeringWheelMenu>();
        GameObject moreGames = new GameObject("MoreGames", menu);
        moreGames.AddComponent<MoreGamesImageMenu>().Position = new Rect(0, 200, 300, 100);
        moreGames.AddComponent<ImageChanger>().textures = new[] { Texture("more games 1"), Texture("more games 2") };

        new GameObject("PedalaGas", scene).AddComponent<PedalaGas>();
        new GameObject("ControlCursorLeft", scene).AddComponent<ControlCursorLeft>();
        new GameObject("ControlCursorRight", scene).AddComponent<ControlCursorRight>();

        GameObject levels = new GameObject("P_Levels", scene);
        levels.AddComponent<P_Levels>();
        // Two pickups under P_Levels, which StartGame counts into totalLevelCoins.
        for (int pickup = 0; pickup < 2; pickup++)
            new GameObject("Pickup", levels).AddComponent<CollectObject>();

        // Menu's Start, which calls Init on each control, runs before P_Levels' Start, which calls
        // SetLevelNum on each LevelGui, because Menu was added first.
        scene.BroadcastMessage("Start");
        return scene;
    }

    /// <summary>
    /// Clicks the named level button in one OnGUI pass.
    /// </summary>
    public static void Click(GameObject scene, string level)
    {
        // Array.Find gives null when no button has that name, so level must be 0, 1 or 2 for the
        // next line to work.
        LevelGui button = Array.Find(Menu.Instance.gameObject.GetComponentsInChildren<LevelGui>(), b => b.name == level);
        // One unit inside the top-left corner: level 0 at (0, 100) gives (1, 101), which
        // Rect.Contains accepts.
        GUI.click = new Vector2(button.Position.x + 1, button.Position.y + 1);
        scene.BroadcastMessage("OnGUI");
        // Cleared so that later OnGUI passes, such as those in Main's frames, press no button.
        GUI.click = null;
    }

    /// <summary>
    /// The player's collider enters the first pickup left, if any.
    /// </summary>
    public static void TriggerPickup()
    {
        CollectObject[] pickups = P_Levels.I.gameObject.GetComponentsInChildren<CollectObject>();
        if (pickups.Length > 0)
            pickups[0].OnTriggerEnter(ReferenceManager.I.player.GetComponent<Collider>());
    }

    static Texture2D Texture(string name)
    {
        return new Texture2D { name = name };
    }
}
