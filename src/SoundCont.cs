using UnityEngine;

public class SoundCont : MonoBehaviour
{
	private int j;

	public UISprite sound;

	private void Awake()
	{
		j = 0;
		// Kept across scene loads, so the mute button and its state survive scene changes.
		DontDestroyOnLoad(gameObject);
	}

	private void Update()
	{
		if (j == 1)
		{
			sound.spriteName = "SOUND OFF";
		}
		if (j == 0)
		{
			sound.spriteName = "SOUND ON";
		}
	}

	private void OnLevelWasLoaded(int level)
	{
		// The new scene's sources are muted too while the sound is off.
		if (j == 1)
		{
			AudioSource[] array = FindObjectsOfType<AudioSource>();
			for (int i = 0; i < array.Length; i++)
			{
				array[i].mute = true;
			}
		}
	}

	public void Sound()
	{
		// Changes the sources that exist now; while muted, OnLevelWasLoaded mutes a new scene's.
		AudioSource[] array = FindObjectsOfType<AudioSource>();
		if (j == 0)
		{
			for (int i = 0; i < array.Length; i++)
			{
				array[i].mute = true;
			}
			j = 1;
		}
		else if (j == 1)
		{
			for (int i = 0; i < array.Length; i++)
			{
				array[i].mute = false;
			}
			j = 0;
		}
	}
}
