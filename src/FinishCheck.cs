/*
 * Runs an elimination race at a finish-line trigger. OnTriggerEnter stores the shared clock value
 * at each of five tagged cars' first four crossings and counts every entry not tagged NewCar in
 * AppCont.i. When that count reaches AppCont.lapWise, the car with the latest time in the current
 * round is removed, AppCont.i restarts at 0 and lapWise drops by one, so the rounds close after 5,
 * 4, 3 and 2 entries. If car5 is removed, the race ends in a loss and time freezes. After car5's
 * fourth crossing, the two-car round can show a win.
 */
using System.Collections;
using UnityEngine;

public class FinishCheck : MonoBehaviour
{
	/// <summary>
	/// Each car's first to fourth crossing times. A car that has not crossed yet keeps 0, so it can
	/// never be the largest.
	/// </summary>
	private float car3Time1 = 0f;

	private float car3Time2 = 0f;

	private float car3Time3 = 0f;

	private float car3Time4 = 0f;

	private float car5Time1 = 0f;

	private float car5Time2 = 0f;

	private float car5Time3 = 0f;

	private float car5Time4 = 0f;

	private float car2Time1 = 0f;

	private float car2Time2 = 0f;

	private float car2Time3 = 0f;

	private float car2Time4 = 0f;

	private float car15Time1 = 0f;

	private float car15Time2 = 0f;

	private float car15Time3 = 0f;

	private float car15Time4 = 0f;

	private float car16Time1 = 0f;

	private float car16Time2 = 0f;

	private float car16Time3 = 0f;

	private float car16Time4 = 0f;

	/// <summary>
	/// Set when that car leaves in round 1 to 4; for car5, leaving means the race is lost.
	/// </summary>
	private bool car3Out1 = false;

	private bool car2Out1 = false;

	private bool car15Out1 = false;

	private bool car5Out1 = false;

	private bool car16Out1 = false;

	private bool get6 = false;

	private bool car3Out2 = false;

	private bool car2Out2 = false;

	private bool car15Out2 = false;

	private bool car5Out2 = false;

	private bool car16Out2 = false;

	private bool get66 = false;

	private bool car3Out3 = false;

	private bool car2Out3 = false;

	private bool car15Out3 = false;

	private bool car5Out3 = false;

	private bool car16Out3 = false;

	private bool get666 = false;

	private bool car3Out4 = false;

	private bool car2Out4 = false;

	private bool car15Out4 = false;

	private bool car5Out4 = false;

	private bool car16Out4 = false;

	private bool get6666 = false;

	/// <summary>
	/// Each flag is set at the start of its car's branch and cleared at the end, so it is false
	/// again between trigger calls.
	/// </summary>
	private bool car3Counting = false;

	private bool car15Counting = false;

	private bool car16Counting = false;

	private bool car2Counting = false;

	private bool car5Counting = false;

	/// <summary>
	/// Only counts 1 to 4 store a time; a fifth or later crossing raises the count and records
	/// nothing.
	/// </summary>
	private int car3Crossings = 0;

	private int car15Crossings = 0;

	private int car16Crossings = 0;

	private int car2Crossings = 0;

	private int car5Crossings = 0;

	private int temp;

	public bool mcont = false;

	/// <summary>
	/// Copied into AppCont.lapWise in Awake. It is both the number of cars in round 1 and the entry
	/// count that closes that round.
	/// </summary>
	private int lapWise = 5;

	/// <summary>
	/// Static, so it is shared by every FinishCheck; Awake sets it back to 0 for each race. It
	/// counts car5's crossings, and 4 is the win condition.
	/// </summary>
	private static int winCheck = 0;

	/// <summary>
	/// Awake hides it with alpha 0, and any ending, win or loss, shows it with alpha 1.
	/// </summary>
	public UIPanel gameOverPanel;

	private UILabel gameOverText;

	/// <summary>
	/// Shown on each of car5's first four crossings and hidden one second later by wait.
	/// </summary>
	public UISprite lapFin;

	/// <summary>
	/// Needs at least two entries; both are deactivated whenever the race ends.
	/// </summary>
	public GameObject[] map;

	/// <summary>
	/// Needs four clips, one played for each of car5's crossings 1 to 4.
	/// </summary>
	public AudioClip[] ac1;

	private void Awake()
	{
		lapFin.enabled = false;
		gameOverPanel.alpha = 0f;
		// A reloaded race starts from a fresh count, not from what the previous race left.
		winCheck = 0;
		// AppCont.i and AppCont.lapWise are static and survive a scene reload, so they are reset
		// here before any trigger can fire.
		AppCont.i = 0;
		AppCont.lapWise = lapWise;
		// A loss sets Time.timeScale to 0, and that value is global across scenes, so a reloaded
		// race would start frozen without this line.
		Time.timeScale = 1f;
		// Needs an active object named DecisionLabel with a UILabel. Find returns null otherwise,
		// and the GetComponent call then throws.
		gameOverText = GameObject.Find("DecisionLabel").GetComponent<UILabel>();
	}

	private IEnumerator wait()
	{
		// WaitForSeconds runs on scaled time, so once a loss sets timeScale to 0 the sprite stays
		// shown.
		yield return new WaitForSeconds(1f);
		lapFin.enabled = false;
	}

	/// <summary>
	/// The first five blocks record crossing times per car tag. The final block counts entries and,
	/// when a round is full, removes exactly one car at most.
	/// </summary>
	private void OnTriggerEnter(Collider collide)
	{
		if (collide.gameObject.tag == "Car3" && !car3Counting)
		{
			car3Counting = true;
			car3Crossings++;
			if (car3Counting && car3Crossings == 1)
			{
				// Every car's time is read from the same CarMove3 on Car-2. The values are moments
				// on one clock, so a larger value means a later crossing.
				car3Time1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car3Counting && car3Crossings == 2)
			{
				car3Time2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car3Counting && car3Crossings == 3)
			{
				car3Time3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car3Counting && car3Crossings == 4)
			{
				car3Time4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			car3Counting = false;
		}
		// Besides storing times, car5's first four crossings each raise winCheck, flash lapFin and
		// play the matching clip.
		if (collide.gameObject.tag == "car5" && !car5Counting)
		{
			car5Counting = true;
			car5Crossings++;
			if (car5Counting && car5Crossings == 1)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[0]);
				StartCoroutine(wait());
				car5Time1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car5Counting && car5Crossings == 2)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[1]);
				StartCoroutine(wait());
				car5Time2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car5Counting && car5Crossings == 3)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[2]);
				StartCoroutine(wait());
				car5Time3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car5Counting && car5Crossings == 4)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[3]);
				StartCoroutine(wait());
				car5Time4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			car5Counting = false;
		}
		if (collide.gameObject.tag == "Car2" && !car2Counting)
		{
			car2Counting = true;
			car2Crossings++;
			if (car2Counting && car2Crossings == 1)
			{
				car2Time1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car2Counting && car2Crossings == 2)
			{
				car2Time2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car2Counting && car2Crossings == 3)
			{
				car2Time3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car2Counting && car2Crossings == 4)
			{
				car2Time4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			car2Counting = false;
		}
		if (collide.gameObject.tag == "car15" && !car15Counting)
		{
			car15Counting = true;
			car15Crossings++;
			if (car15Counting && car15Crossings == 1)
			{
				car15Time1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car15Counting && car15Crossings == 2)
			{
				car15Time2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car15Counting && car15Crossings == 3)
			{
				car15Time3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car15Counting && car15Crossings == 4)
			{
				car15Time4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			car15Counting = false;
		}
		if (collide.gameObject.tag == "car16" && !car16Counting)
		{
			car16Counting = true;
			car16Crossings++;
			if (car16Counting && car16Crossings == 1)
			{
				car16Time1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car16Counting && car16Crossings == 2)
			{
				car16Time2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car16Counting && car16Crossings == 3)
			{
				car16Time3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (car16Counting && car16Crossings == 4)
			{
				car16Time4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			car16Counting = false;
		}
		// Any collider not tagged NewCar counts here, including tags outside the five car
		// branches.
		if (collide.gameObject.tag != "NewCar")
		{
			AppCont.i++;
			// Example: at the start lapWise is 5, so the fifth counted entry closes round 1. After
			// a removal, four entries close round 2.
			if (AppCont.i == AppCont.lapWise)
			{
				// Every round block requires that no car is out yet for that round and that
				// lapWise matches. Once one block fires, the rest of that round's blocks are
				// skipped. If two cars share the largest time, every strict comparison fails:
				// nothing is removed and AppCont.i is not reset.
				if (!car3Out1 && !car2Out1 && !car15Out1 && !car5Out1 && !car16Out1 && AppCont.lapWise == 5 && car5Time1 > car3Time1 && car5Time1 > car2Time1 && car5Time1 > car15Time1 && car5Time1 > car16Time1 && !car5Out1)
				{
					// A car5 loss shows the panel, hides both map objects and freezes the game
					// through timeScale 0.
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					map[0].SetActive(false);
					map[1].SetActive(false);
					car5Out1 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				// Sends LapFinish to the Car3-tagged object before deactivating that same object.
				// Once it is inactive, FindGameObjectWithTag no longer finds it.
				if (!car3Out1 && !car2Out1 && !car15Out1 && !car5Out1 && !car16Out1 && AppCont.lapWise == 5 && car3Time1 > car5Time1 && car3Time1 > car2Time1 && car3Time1 > car15Time1 && car3Time1 > car16Time1 && !car3Out1)
				{
					car3Time1 = 0.01f;
					car3Out1 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					// Set to the number of cars left after this round: 4 here, 3 after round 2 and
					// 2 after round 3. The final round does not set it.
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!car3Out1 && !car2Out1 && !car15Out1 && !car5Out1 && !car16Out1 && AppCont.lapWise == 5 && car2Time1 > car3Time1 && car2Time1 > car5Time1 && car2Time1 > car15Time1 && car2Time1 > car16Time1 && !car2Out1)
				{
					car2Time1 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					car2Out1 = true;
					AppCont.i = 0;
					// LapFinish goes to the parent of the Car2-tagged object, but the object
					// deactivated is the one tagged CarAI1.
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!car3Out1 && !car2Out1 && !car15Out1 && !car5Out1 && !car16Out1 && AppCont.lapWise == 5 && car15Time1 > car3Time1 && car15Time1 > car5Time1 && car15Time1 > car2Time1 && car15Time1 > car16Time1 && !car15Out1)
				{
					car15Out1 = true;
					AppCont.i = 0;
					car15Time1 = 0.01f;
					// Unlike the other cars, car15 gets no LapFinish message; only the object
					// tagged Car is deactivated.
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!car3Out1 && !car2Out1 && !car15Out1 && !car5Out1 && !car16Out1 && AppCont.lapWise == 5 && car16Time1 > car3Time1 && car16Time1 > car5Time1 && car16Time1 > car2Time1 && car16Time1 > car15Time1 && !car16Out1)
				{
					car16Time1 = 0.01f;
					car16Out1 = true;
					AppCont.i = 0;
					// LapFinish goes to the parent of the car16-tagged object, and the object
					// tagged Car1 is deactivated.
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				// Round 2 compares second-crossing times. It needs lapWise 4, which only follows a
				// removal in round 1.
				if (!car3Out2 && !car2Out2 && !car15Out2 && !car5Out2 && !car16Out2 && AppCont.lapWise == 4 && car5Time2 > car3Time2 && car5Time2 > car2Time2 && car5Time2 > car15Time2 && car5Time2 > car16Time2 && !car5Out2)
				{
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					map[0].SetActive(false);
					map[1].SetActive(false);
					car5Out2 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				if (!car3Out2 && !car2Out2 && !car15Out2 && !car5Out2 && !car16Out2 && AppCont.lapWise == 4 && car3Time2 > car5Time2 && car3Time2 > car2Time2 && car3Time2 > car15Time2 && car3Time2 > car16Time2 && !car3Out2)
				{
					car3Time2 = 0.01f;
					car3Out2 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!car3Out2 && !car2Out2 && !car15Out2 && !car5Out2 && !car16Out2 && AppCont.lapWise == 4 && car2Time2 > car3Time2 && car2Time2 > car5Time2 && car2Time2 > car15Time2 && car2Time2 > car16Time2 && !car2Out2)
				{
					car2Time2 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					car2Out2 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!car3Out2 && !car2Out2 && !car15Out2 && !car5Out2 && !car16Out2 && AppCont.lapWise == 4 && car15Time2 > car3Time2 && car15Time2 > car5Time2 && car15Time2 > car2Time2 && car15Time2 > car16Time2 && !car15Out2)
				{
					car15Out2 = true;
					AppCont.i = 0;
					car15Time2 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!car3Out2 && !car2Out2 && !car15Out2 && !car5Out2 && !car16Out2 && AppCont.lapWise == 4 && car16Time2 > car3Time2 && car16Time2 > car5Time2 && car16Time2 > car2Time2 && car16Time2 > car15Time2 && !car16Out2)
				{
					car16Time2 = 0.01f;
					car16Out2 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				// From round 3 on, a loss also calls AdmobAdds.Load_Interstitial before hiding the
				// map.
				if (!car3Out3 && !car2Out3 && !car15Out3 && !car5Out3 && !car16Out3 && AppCont.lapWise == 3 && car5Time3 > car3Time3 && car5Time3 > car2Time3 && car5Time3 > car15Time3 && car5Time3 > car16Time3 && !car5Out3)
				{
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					AdmobAdds.Load_Interstitial();
					map[0].SetActive(false);
					map[1].SetActive(false);
					car5Out3 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				// Same test as the other round-3 blocks, with the lapWise check placed last.
				if (!car3Out3 && !car2Out3 && !car15Out3 && !car5Out3 && !car16Out3 && car3Time3 > car5Time3 && car3Time3 > car2Time3 && car3Time3 > car15Time3 && car3Time3 > car16Time3 && !car3Out3 && AppCont.lapWise == 3)
				{
					car3Time3 = 0.01f;
					car3Out3 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!car3Out3 && !car2Out3 && !car15Out3 && !car5Out3 && !car16Out3 && AppCont.lapWise == 3 && car2Time3 > car3Time3 && car2Time3 > car5Time3 && car2Time3 > car15Time3 && car2Time3 > car16Time3 && !car2Out3)
				{
					car2Time3 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					car2Out3 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!car3Out3 && !car2Out3 && !car15Out3 && !car5Out3 && !car16Out3 && AppCont.lapWise == 3 && car15Time3 > car3Time3 && car15Time3 > car5Time3 && car15Time3 > car2Time3 && car15Time3 > car16Time3 && !car15Out3)
				{
					car15Out3 = true;
					AppCont.i = 0;
					car15Time3 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!car3Out3 && !car2Out3 && !car15Out3 && !car5Out3 && !car16Out3 && AppCont.lapWise == 3 && car16Time3 > car3Time3 && car16Time3 > car5Time3 && car16Time3 > car2Time3 && car16Time3 > car15Time3 && !car16Out3)
				{
					car16Time3 = 0.01f;
					car16Out3 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				// Final round, with two cars left. The win and loss checks below run one after the
				// other inside this block.
				if (!car3Out4 && !car2Out4 && !car15Out4 && !car5Out4 && !car16Out4 && AppCont.lapWise == 2)
				{
					// winCheck reaches 4 only after car5's fourth crossing. This branch neither
					// freezes time nor resets AppCont.i or lapWise.
					if (winCheck == 4)
					{
						gameOverPanel.alpha = 1f;
						gameOverText.text = "You Win";
						AdmobAdds.Load_Interstitial();
						map[0].SetActive(false);
						map[1].SetActive(false);
						Debug.Log("You Win ");
					}
					// Runs after the win check. If car5 also has the latest fourth time, the text
					// is replaced with "You Lose" and time freezes.
					if (car5Time4 > car3Time4 && car5Time4 > car2Time4 && car5Time4 > car15Time4 && car5Time4 > car16Time4 && !car5Out4)
					{
						gameOverPanel.alpha = 1f;
						gameOverText.text = "You Lose ";
						AdmobAdds.Load_Interstitial();
						map[0].SetActive(false);
						map[1].SetActive(false);
						car5Out4 = true;
						Time.timeScale = 0f;
						AppCont.i = 0;
						AppCont.lapWise--;
					}
				}
				// Removals in round 4 send the same messages as earlier rounds but leave
				// LabelClass.i unchanged.
				if (!car3Out4 && !car2Out4 && !car15Out4 && !car5Out4 && !car16Out4 && AppCont.lapWise == 2 && car3Time4 > car5Time4 && car3Time4 > car2Time4 && car3Time4 > car15Time4 && car3Time4 > car16Time4 && !car3Out4)
				{
					car3Time4 = 0.01f;
					car3Out4 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					AppCont.lapWise--;
				}
				if (!car3Out4 && !car2Out4 && !car15Out4 && !car5Out4 && !car16Out4 && AppCont.lapWise == 2 && car2Time4 > car3Time4 && car2Time4 > car5Time4 && car2Time4 > car15Time4 && car2Time4 > car16Time4 && !car2Out4)
				{
					car2Time4 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					car2Out4 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					AppCont.lapWise--;
				}
				if (!car3Out4 && !car2Out4 && !car15Out4 && !car5Out4 && !car16Out4 && AppCont.lapWise == 2 && car15Time4 > car3Time4 && car15Time4 > car5Time4 && car15Time4 > car2Time4 && car15Time4 > car16Time4 && !car15Out4)
				{
					car15Out4 = true;
					AppCont.i = 0;
					car15Time4 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					AppCont.lapWise--;
				}
				if (!car3Out4 && !car2Out4 && !car15Out4 && !car5Out4 && !car16Out4 && AppCont.lapWise == 2 && car16Time4 > car3Time4 && car16Time4 > car5Time4 && car16Time4 > car2Time4 && car16Time4 > car15Time4 && !car16Out4)
				{
					car16Time4 = 0.01f;
					car16Out4 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					AppCont.lapWise--;
				}
			}
		}
	}

	private void Start()
	{
	}

	private void Update()
	{
		// Logs the current lapWise every frame.
		Debug.Log("Lap Check  Value is  :  " + AppCont.lapWise);
	}
}
