using UnityEngine;

/// <summary>
/// The race's shared counters: i counts the crossings of the current round, and a round is decided
/// when it reaches lapWise, which starts at 5 and drops by one with each round decided.
/// </summary>
public class AppCont : MonoBehaviour
{
	public static int i = 0;

	public static int lapWise = 5;
}
