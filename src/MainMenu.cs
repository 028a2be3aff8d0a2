/*
 * Menu buttons: Play loads scene index 1 and shows sprite l, and MoreGames opens a Google Play
 * page.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
	public UISprite l;

	public UISprite l1;

	private void Start()
	{
	}

	private void Awake()
	{
		l.enabled = false;
	}

	private void Update()
	{
	}

	public void Play()
	{
		Application.LoadLevel(1);
		l.enabled = true;
	}

	public void MoreGames()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?z7f4o414n2");
	}
}
