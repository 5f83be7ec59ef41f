/*
 * When a collider enters this trigger and GameManager allows collectibles, the object destroys
 * itself, plays a coin sound and lowers the P_Levels coin count. It then applies collectValue as
 * health, score or time, tested in that order so only the first enabled mode applies, and shows a
 * pickup message. When no coins remain and level end is allowed, GameManager.OnWin is called.
 */
using UnityEngine;

public class CollectObject : MonoBehaviour {

	void Start ()
    {
       
	}
	
	void Update () {
        
	}

    public void OnTriggerEnter(Collider other)
    {
        if (ALRORIOSingleton<GameManager>.I.UseCollectibles)
        {
            // Destroy takes effect only at the end of the frame, so the sound, counters and
            // rewards below still run.
            Destroy(gameObject);
            SoundManager.Instance.PlayCoin();
            P_Levels theParent = ALRORIOSingleton<P_Levels>.I;
            // Remaining-coin count shared through P_Levels; the win check below compares it with
            // zero.
            theParent.totalLevelCoins -= 1;
            if (ALRORIOSingleton<GameManager>.I.collectForHealth)
            {
                ALRORIOSingleton<PickupText>.I.ShowPickupToggle("Health +"+ ALRORIOSingleton<GameManager>.I.collectValue.ToString(),true,3,true);

                
                ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<Player>().MPlayerHealth += ALRORIOSingleton<GameManager>.I.collectValue;
                // Caps health at PlayerHealth: with MPlayerHealth 90, collectValue 20 and
                // PlayerHealth 100, the sum 110 is cut back to 100.
                if (ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<Player>().MPlayerHealth > ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<Player>().PlayerHealth)
                {
                    ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<Player>().MPlayerHealth = ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<Player>().PlayerHealth;
                }
            }
            else if (ALRORIOSingleton<GameManager>.I.collectForScore)
            {
                ALRORIOSingleton<PickupText>.I.ShowPickupToggle("Score +" + ALRORIOSingleton<GameManager>.I.collectValue.ToString(), true, 3, true);
                ALRORIOSingleton<GameManager>.I.collectableLevelScore += ALRORIOSingleton<GameManager>.I.collectValue;
                ALRORIOSingleton<ReferenceManager>.I.player.GetComponent<ScoreSystem>().roundScore += ALRORIOSingleton<GameManager>.I.collectValue;
            }
            else if (ALRORIOSingleton<GameManager>.I.collectForTime)
            {

                // A negative value already prints its minus sign, so only other values get a plus,
                // e.g. -5 shows "Time -5".
                if(ALRORIOSingleton<GameManager>.I.collectValue < 0)
                {
                    ALRORIOSingleton<PickupText>.I.ShowPickupToggle("Time " + ALRORIOSingleton<GameManager>.I.collectValue.ToString(), true, 3, true);
                }
                else
                {
                    ALRORIOSingleton<PickupText>.I.ShowPickupToggle("Time +" + ALRORIOSingleton<GameManager>.I.collectValue.ToString(), true, 3, true);
                }
                ALRORIOSingleton<MinuteCounter>.I.AddCollectableTime();
            }
            // Win fires only on the pickup that brings the count to exactly zero.
            if (theParent.totalLevelCoins == 0 && ALRORIOSingleton<GameManager>.I.CanTriggerLevelEnd)
            {
                ALRORIOSingleton<GameManager>.I.OnWin();
            }
        }
    }
}
