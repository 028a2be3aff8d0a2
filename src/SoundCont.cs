using UnityEngine;

public class SoundCont : MonoBehaviour
{
	private int muted;

	public UISprite sound;

	private void Awake()
	{
		muted = 0;
		// Kept across scene loads, so the mute button and its state survive scene changes.
		DontDestroyOnLoad(gameObject);
	}

	private void Update()
	{
		if (muted == 1)
		{
			sound.spriteName = "SOUND OFF";
		}
		if (muted == 0)
		{
			sound.spriteName = "SOUND ON";
		}
	}

	private void OnLevelWasLoaded(int level)
	{
		// The new scene's sources are muted too while the sound is off.
		if (muted == 1)
		{
			AudioSource[] sources = FindObjectsOfType<AudioSource>();
			for (int i = 0; i < sources.Length; i++)
			{
				sources[i].mute = true;
			}
		}
	}

	public void Sound()
	{
		// Changes the sources that exist now; while muted, OnLevelWasLoaded mutes a new scene's.
		AudioSource[] sources = FindObjectsOfType<AudioSource>();
		if (muted == 0)
		{
			for (int i = 0; i < sources.Length; i++)
			{
				sources[i].mute = true;
			}
			muted = 1;
		}
		else if (muted == 1)
		{
			for (int i = 0; i < sources.Length; i++)
			{
				sources[i].mute = false;
			}
			muted = 0;
		}
	}
}
