// Stand-in for the ad service: no ads are fetched or shown here; it only says what was asked of it.
using UnityEngine;

public class AdmobAdds : MonoBehaviour
{
	public static void Load_Interstitial()
	{
		Debug.Log("Interstitial requested");
	}
}
