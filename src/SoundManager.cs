/*
 * Registers itself as SoundManager.Instance on Awake and plays the click or coin clip once through
 * Source, which must be assigned first.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public static SoundManager Instance;

    public AudioSource Source;
    public AudioClip ClickClip;
    public AudioClip CoinClip;

    void Awake()
    {
        Instance = this;
    }

    public void PlayClick()
    {
        Source.PlayOneShot(ClickClip);
    }

    public void PlayCoin()
    {
        Source.PlayOneShot(CoinClip);
    }
}
