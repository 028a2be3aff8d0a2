using UnityEngine;

/// <summary>
/// On "Car-2": shows how many cars are still racing. FinishCheck sets i to 4, 3 and 2.
/// </summary>
public class LabelClass : MonoBehaviour
{
	public int i = 5;

	public UILabel label;

	private void Update()
	{
		label.text = i.ToString();
	}
}
