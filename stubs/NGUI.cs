// Stand-in for the NGUI widgets that the scripts use (NGUI does not run here): state only, nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : MonoBehaviour
{
	public string text;
}
