using UnityEngine;

/// <summary>
/// A car's script. On "Car-2" elapsed is the race clock that FinishCheck reads every crossing time
/// from. FinishCheck sends "LapFinish" to a car that it removes, which stops this script.
/// </summary>
public class CarMove3 : MonoBehaviour
{
	public float elapsed = 0f;

	private void Update()
	{
		elapsed += Time.deltaTime;
	}

	private void LapFinish()
	{
		enabled = false;
	}
}
