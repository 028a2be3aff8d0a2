using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the finish line. It stores each car's crossing times in its own row of four fields.
/// After each round of crossings, the car that crossed last is removed, or the race is lost if that
/// car is car5.
/// </summary>
public class FinishCheck : MonoBehaviour
{
	/// <summary>
	/// e1 to e4 are Car3's first to fourth crossing times, e11 to e44 car5's, e111 to e444 Car2's,
	/// e1111 to e4444 car15's and e11111 to e44444 car16's. A car that has not crossed yet keeps 0,
	/// so it can never be the largest.
	/// </summary>
	private float e1 = 0f;

	private float e2 = 0f;

	private float e3 = 0f;

	private float e4 = 0f;

	private float e11 = 0f;

	private float e22 = 0f;

	private float e33 = 0f;

	private float e44 = 0f;

	private float e111 = 0f;

	private float e222 = 0f;

	private float e333 = 0f;

	private float e444 = 0f;

	private float e1111 = 0f;

	private float e2222 = 0f;

	private float e3333 = 0f;

	private float e4444 = 0f;

	private float e11111 = 0f;

	private float e22222 = 0f;

	private float e33333 = 0f;

	private float e44444 = 0f;

	private bool get1 = false;

	private bool get2 = false;

	private bool get3 = false;

	private bool get4 = false;

	private bool get5 = false;

	private bool get6 = false;

	private bool get11 = false;

	private bool get22 = false;

	private bool get33 = false;

	private bool get44 = false;

	private bool get55 = false;

	private bool get66 = false;

	private bool get111 = false;

	private bool get222 = false;

	private bool get333 = false;

	private bool get444 = false;

	private bool get555 = false;

	private bool get666 = false;

	private bool get1111 = false;

	private bool get2222 = false;

	private bool get3333 = false;

	private bool get4444 = false;

	private bool get5555 = false;

	private bool get6666 = false;

	private bool count = false;

	private bool count1 = false;

	private bool count2 = false;

	private bool count3 = false;

	private bool count4 = false;

	private int c = 0;

	private int c1 = 0;

	private int c2 = 0;

	private int c3 = 0;

	private int c4 = 0;

	private int temp;

	public bool mcont = false;

	private int lapWise = 5;

	/// <summary>
	/// Static, so it is shared by every FinishCheck; Awake sets it back to 0 for each race. It
	/// counts car5's crossings, and 4 is the win condition.
	/// </summary>
	private static int winCheck = 0;

	public UIPanel gameOverPanel;

	private UILabel gameOverText;

	public UISprite lapFin;

	public GameObject[] map;

	/// <summary>
	/// Needs at least four clips, because car5's first to fourth crossings play indices 0 to 3.
	/// </summary>
	public AudioClip[] ac1;

	private void Awake()
	{
		lapFin.enabled = false;
		gameOverPanel.alpha = 0f;
		// A reloaded race starts from a fresh count, not from what the previous race left.
		winCheck = 0;
		AppCont.i = 0;
		AppCont.lapWise = lapWise;
		Time.timeScale = 1f;
		// An active object named "DecisionLabel" must exist when this wakes, or Find returns null.
		gameOverText = GameObject.Find("DecisionLabel").GetComponent<UILabel>();
	}

	/// <summary>
	/// Hides the lap sprite after one second of scaled time. While Time.timeScale is 0 this wait
	/// never ends.
	/// </summary>
	private IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
		lapFin.enabled = false;
	}

	private void OnTriggerEnter(Collider collide)
	{
		// Every time is read from Car-2's elapsed clock, whichever car hit the trigger. A larger
		// value therefore means a later crossing.
		if (collide.gameObject.tag == "Car3" && !count)
		{
			count = true;
			c++;
			if (count && c == 1)
			{
				e1 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count && c == 2)
			{
				e2 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count && c == 3)
			{
				e3 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count && c == 4)
			{
				e4 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			count = false;
		}
		if (collide.gameObject.tag == "car5" && !count4)
		{
			count4 = true;
			c4++;
			// Only car5's crossings raise winCheck and flash the lap sprite with a per-lap sound.
			if (count4 && c4 == 1)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[0]);
				StartCoroutine(wait());
				e11 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count4 && c4 == 2)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[1]);
				StartCoroutine(wait());
				e22 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count4 && c4 == 3)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[2]);
				StartCoroutine(wait());
				e33 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count4 && c4 == 4)
			{
				winCheck++;
				lapFin.enabled = true;
				GetComponent<AudioSource>().PlayOneShot(ac1[3]);
				StartCoroutine(wait());
				e44 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			count4 = false;
		}
		if (collide.gameObject.tag == "Car2" && !count3)
		{
			count3 = true;
			c3++;
			if (count3 && c3 == 1)
			{
				e111 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count3 && c3 == 2)
			{
				e222 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count3 && c3 == 3)
			{
				e333 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count3 && c3 == 4)
			{
				e444 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			count3 = false;
		}
		if (collide.gameObject.tag == "car15" && !count1)
		{
			count1 = true;
			c1++;
			if (count1 && c1 == 1)
			{
				e1111 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count1 && c1 == 2)
			{
				e2222 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count1 && c1 == 3)
			{
				e3333 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count1 && c1 == 4)
			{
				e4444 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			count1 = false;
		}
		if (collide.gameObject.tag == "car16" && !count2)
		{
			count2 = true;
			c2++;
			if (count2 && c2 == 1)
			{
				e11111 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count2 && c2 == 2)
			{
				e22222 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count2 && c2 == 3)
			{
				e33333 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			if (count2 && c2 == 4)
			{
				e44444 = GameObject.Find("Car-2").GetComponent<CarMove3>().elapsed;
			}
			count2 = false;
		}
		// Any collider not tagged "NewCar" counts, including car5. A round is decided when
		// AppCont.i reaches AppCont.lapWise.
		if (collide.gameObject.tag != "NewCar")
		{
			AppCont.i++;
			// Example: with lapWise 5, the fifth crossing compares the first-crossing times. The
			// car with the largest time is removed and lapWise drops to 4, so the next round is
			// decided after four crossings.
			if (AppCont.i == AppCont.lapWise)
			{
				// Comparisons are strict, so a tie for the largest time matches no branch, and
				// AppCont.i is not reset.
				if (!get1 && !get2 && !get3 && !get4 && !get5 && AppCont.lapWise == 5 && e11 > e1 && e11 > e111 && e11 > e1111 && e11 > e11111 && !get4)
				{
					// car5 crossed last: show the loss panel and freeze play through timeScale 0.
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					map[0].SetActive(false);
					map[1].SetActive(false);
					get4 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				// Each branch decrements lapWise, which makes the other lapWise == 5 branches fail
				// for the rest of this call. At most one car leaves per round.
				if (!get1 && !get2 && !get3 && !get4 && !get5 && AppCont.lapWise == 5 && e1 > e11 && e1 > e111 && e1 > e1111 && e1 > e11111 && !get1)
				{
					e1 = 0.01f;
					get1 = true;
					AppCont.i = 0;
					// The second FindGameObjectWithTag must come before SetActive(false), because
					// it only finds active objects.
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!get1 && !get2 && !get3 && !get4 && !get5 && AppCont.lapWise == 5 && e111 > e1 && e111 > e11 && e111 > e1111 && e111 > e11111 && !get2)
				{
					e111 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					get2 = true;
					AppCont.i = 0;
					// LapFinish goes to the parent of the Car2-tagged object, while the object
					// deactivated is the one tagged "CarAI1".
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!get1 && !get2 && !get3 && !get4 && !get5 && AppCont.lapWise == 5 && e1111 > e1 && e1111 > e11 && e1111 > e111 && e1111 > e11111 && !get3)
				{
					get3 = true;
					AppCont.i = 0;
					e1111 = 0.01f;
					// car15's removal deactivates the object tagged "Car" and sends no LapFinish.
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				if (!get1 && !get2 && !get3 && !get4 && !get5 && AppCont.lapWise == 5 && e11111 > e1 && e11111 > e11 && e11111 > e111 && e11111 > e1111 && !get5)
				{
					e11111 = 0.01f;
					get5 = true;
					AppCont.i = 0;
					// LapFinish goes to the parent of the car16-tagged object, and the object
					// tagged "Car1" is deactivated.
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 4;
					AppCont.lapWise--;
				}
				// Second round: the same rule applied to the second-crossing times of the four
				// remaining cars.
				if (!get11 && !get22 && !get33 && !get44 && !get55 && AppCont.lapWise == 4 && e22 > e2 && e22 > e222 && e22 > e2222 && e22 > e22222 && !get44)
				{
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					map[0].SetActive(false);
					map[1].SetActive(false);
					get44 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				if (!get11 && !get22 && !get33 && !get44 && !get55 && AppCont.lapWise == 4 && e2 > e22 && e2 > e222 && e2 > e2222 && e2 > e22222 && !get11)
				{
					e2 = 0.01f;
					get11 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!get11 && !get22 && !get33 && !get44 && !get55 && AppCont.lapWise == 4 && e222 > e2 && e222 > e22 && e222 > e2222 && e222 > e22222 && !get22)
				{
					e222 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					get22 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!get11 && !get22 && !get33 && !get44 && !get55 && AppCont.lapWise == 4 && e2222 > e2 && e2222 > e22 && e2222 > e222 && e2222 > e22222 && !get33)
				{
					get33 = true;
					AppCont.i = 0;
					e2222 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				if (!get11 && !get22 && !get33 && !get44 && !get55 && AppCont.lapWise == 4 && e22222 > e2 && e22222 > e22 && e22222 > e222 && e22222 > e2222 && !get55)
				{
					e22222 = 0.01f;
					get55 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 3;
					AppCont.lapWise--;
				}
				// Third round with three cars. A loss here also calls AdmobAdds.Load_Interstitial.
				if (!get111 && !get222 && !get333 && !get444 && !get555 && AppCont.lapWise == 3 && e33 > e3 && e33 > e333 && e33 > e3333 && e33 > e33333 && !get444)
				{
					gameOverPanel.alpha = 1f;
					gameOverText.text = "You Lose ";
					AdmobAdds.Load_Interstitial();
					map[0].SetActive(false);
					map[1].SetActive(false);
					get444 = true;
					Time.timeScale = 0f;
					AppCont.i = 0;
					AppCont.lapWise--;
				}
				if (!get111 && !get222 && !get333 && !get444 && !get555 && e3 > e33 && e3 > e333 && e3 > e3333 && e3 > e33333 && !get111 && AppCont.lapWise == 3)
				{
					e3 = 0.01f;
					get111 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!get111 && !get222 && !get333 && !get444 && !get555 && AppCont.lapWise == 3 && e333 > e3 && e333 > e33 && e333 > e3333 && e333 > e33333 && !get222)
				{
					e333 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					get222 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!get111 && !get222 && !get333 && !get444 && !get555 && AppCont.lapWise == 3 && e3333 > e3 && e3333 > e33 && e3333 > e333 && e3333 > e33333 && !get333)
				{
					get333 = true;
					AppCont.i = 0;
					e3333 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				if (!get111 && !get222 && !get333 && !get444 && !get555 && AppCont.lapWise == 3 && e33333 > e3 && e33333 > e33 && e33333 > e333 && e33333 > e3333 && !get555)
				{
					e33333 = 0.01f;
					get555 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("car16").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car1").SetActive(false);
					GameObject.Find("Car-2").GetComponent<LabelClass>().i = 2;
					AppCont.lapWise--;
				}
				// Final round at lapWise 2. With winCheck at 4, car5 has crossed four times and
				// the win panel is shown before the last-place check. This branch leaves timeScale
				// and lapWise unchanged.
				if (!get1111 && !get2222 && !get3333 && !get4444 && !get5555 && AppCont.lapWise == 2)
				{
					if (winCheck == 4)
					{
						gameOverPanel.alpha = 1f;
						gameOverText.text = "You Win";
						AdmobAdds.Load_Interstitial();
						map[0].SetActive(false);
						map[1].SetActive(false);
						Debug.Log("You Win ");
					}
					if (e44 > e4 && e44 > e444 && e44 > e4444 && e44 > e44444 && !get4444)
					{
						gameOverPanel.alpha = 1f;
						gameOverText.text = "You Lose ";
						AdmobAdds.Load_Interstitial();
						map[0].SetActive(false);
						map[1].SetActive(false);
						get4444 = true;
						Time.timeScale = 0f;
						AppCont.i = 0;
						AppCont.lapWise--;
					}
				}
				// Removals in this round no longer set LabelClass's counter.
				if (!get1111 && !get2222 && !get3333 && !get4444 && !get5555 && AppCont.lapWise == 2 && e4 > e44 && e4 > e444 && e4 > e4444 && e4 > e44444 && !get1111)
				{
					e4 = 0.01f;
					get1111 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car3").SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("Car3").SetActive(false);
					AppCont.lapWise--;
				}
				if (!get1111 && !get2222 && !get3333 && !get4444 && !get5555 && AppCont.lapWise == 2 && e444 > e4 && e444 > e44 && e444 > e4444 && e444 > e44444 && !get2222)
				{
					e444 = 0.01f;
					Debug.Log("I am getting off at 2nd lap");
					get2222 = true;
					AppCont.i = 0;
					GameObject.FindGameObjectWithTag("Car2").transform.parent.gameObject.SendMessage("LapFinish");
					GameObject.FindGameObjectWithTag("CarAI1").SetActive(false);
					AppCont.lapWise--;
				}
				if (!get1111 && !get2222 && !get3333 && !get4444 && !get5555 && AppCont.lapWise == 2 && e4444 > e4 && e4444 > e44 && e4444 > e444 && e4444 > e44444 && !get3333)
				{
					get3333 = true;
					AppCont.i = 0;
					e4444 = 0.01f;
					GameObject.FindGameObjectWithTag("Car").SetActive(false);
					AppCont.lapWise--;
				}
				if (!get1111 && !get2222 && !get3333 && !get4444 && !get5555 && AppCont.lapWise == 2 && e44444 > e4 && e44444 > e44 && e44444 > e444 && e44444 > e4444 && !get5555)
				{
					e44444 = 0.01f;
					get5555 = true;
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
		Debug.Log("Lap Check  Value is  :  " + AppCont.lapWise);
	}
}
