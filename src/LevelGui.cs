/*
 * Draws one numbered level-select button, styled by how many levels P_Levels reports unlocked, and
 * starts that level when it is pressed while unlocked. SetLevelNum must run first because it reads
 * the level number from the object's name and sets the label. Init and each OnDraw choose the
 * background: the level equal to the unlocked count gets the 'next' look and lower levels the
 * normal one.
 */
using UnityEngine;

public class LevelGui : MenuControl {

    #region Properties

    public bool IsUnlocked {
        get {
            return P_Levels.I.IsLevelUnlocked(LevelNum); 
        }
    }
    #endregion

    #region Variables

    [HideInInspector]
    public int LevelNum;

    private string Text;
    private GUIStyle StyleLocked;

    #endregion

    #region Unity + GUI
    /// <summary>
    /// Initialization
    /// </summary>
    private void Awake() 
    {
    }

    #region Update

    public void UpdateGui() 
    {
    }
    #endregion

    public void SetLevelNum() 
    {
        // The object's name must be an integer string such as "7", or int.Parse throws.
        LevelNum = int.Parse( name );
        Text = LevelNum.ToString();
        UpdateGui();
    }

    #region Draw
    public override void Init()
    {
        base.Init();

        if (P_Levels.I == null)
            return;

        // This condition means LevelNum <= unlocked count. For example, with 5 levels unlocked,
        // level 5 gets LevelButtonNext, levels 1 to 4 get LevelButton, and level 6 takes the else
        // branch.
        if ( P_Levels.I.GetUnlockedLevelCount() == LevelNum || P_Levels.I.GetUnlockedLevelCount() > LevelNum )
        {
            Style.fontSize = Menu.MenuStyle.LevelButtonTextSize;
            Style.normal.textColor = Menu.MenuStyle.LevelButtonTextColor;
            if ( P_Levels.I.GetUnlockedLevelCount() == LevelNum )
            {
                Style.normal.background  = Menu.MenuStyle.LevelButtonNext;
            }
            else
            {
                Style.normal.background  = Menu.MenuStyle.LevelButton;
            }
            Style.active.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.active.background = Menu.MenuStyle.LevelButtonTap;
            Style.hover.background = Menu.MenuStyle.LevelButtonHover;
        }
        else
        {
            Style.fontSize = Menu.MenuStyle.LevelButtonTextSize;
            Style.normal.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.normal.background  = Menu.MenuStyle.LevelButton;
            Style.active.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.active.background = Menu.MenuStyle.LevelButtonTap;
        }

        // StyleLocked keeps Style's font size and text colours but uses the disabled background
        // for the normal and active states.
        StyleLocked = new GUIStyle(Style);
        StyleLocked.normal.background = Menu.MenuStyle.LevelButtonDisabled;
        StyleLocked.active.background = Menu.MenuStyle.LevelButtonDisabled;
    }

	public override void Draw()
	{
        OnDraw();
	}

	public virtual void OnDraw()
	{
        // Repeats Init's styling on every GUI pass, so the button follows changes in the unlocked
        // count without another Init call.
        if ( P_Levels.I.GetUnlockedLevelCount() == LevelNum || P_Levels.I.GetUnlockedLevelCount() > LevelNum )
        {
            Style.fontSize = Menu.MenuStyle.LevelButtonTextSize;
            Style.normal.textColor = Menu.MenuStyle.LevelButtonTextColor;
            if ( P_Levels.I.GetUnlockedLevelCount() == LevelNum )
            {
                Style.normal.background  = Menu.MenuStyle.LevelButtonNext;
            }
            else
            {
                Style.normal.background  = Menu.MenuStyle.LevelButton;
            }
            Style.active.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.active.background = Menu.MenuStyle.LevelButtonTap;
            Style.hover.background = Menu.MenuStyle.LevelButtonHover;
        }
        else
        {
            Style.fontSize = Menu.MenuStyle.LevelButtonTextSize;
            Style.normal.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.normal.background  = Menu.MenuStyle.LevelButton;
            Style.active.textColor = Menu.MenuStyle.LevelButtonTextColor;
            Style.active.background = Menu.MenuStyle.LevelButtonTap;
        }

        // GUI.Button is evaluated first, so the button is still drawn while Menu.Loading is set,
        // but the click is ignored. Locked levels are drawn with StyleLocked.
        if (GUI.Button(Position, Text, IsUnlocked ? Style : StyleLocked) && !Menu.Loading)
        {
		SoundManager.Instance.PlayClick();
            OnClick();
        } 
	}

    public void OnClick() 
    {
        if (IsUnlocked) 
        {
            // Stores the chosen level on P_Levels before it updates the level GUI and before the
            // game starts.
            P_Levels.I.CurrentLevelCnt = LevelNum;
            P_Levels.I.UpdateAllLevelGui();
            GameManager.I.StartGame();
        } 
    }
    #endregion

    #endregion
}
