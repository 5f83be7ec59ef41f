/*
 * Cycles one texture from textures onto every MoreGamesImageMenu under the menu, moving to the
 * next texture each changePeriod seconds and reinitialising each image with it.
 */
using UnityEngine;

public class ImageChanger : MonoBehaviour {

    private float nextActionTime = 0.0f;
    public Texture2D[] textures;
	public string folder = "Graphics/MoreGames";
	public float changePeriod = 5;
    private int current = -1;
	
	// Update is called once per frame
	void Update () {
        if (Time.time > nextActionTime ) {
            nextActionTime += changePeriod;
			
			// current starts at -1, so the first change shows texture 0, and it wraps back to 0
			// after the last one.
			if (++current >= textures.Length)
				current = 0;
			
			MoreGamesImageMenu [] images = Menu.Instance.gameObject.GetComponentsInChildren<MoreGamesImageMenu>();
			foreach ( MoreGamesImageMenu img in images )
			{
				img.Background = textures[current];
				img.BackgroundTap = img.Background;
				img.Init();
			}
			
        }
	}
}
