using UnityEngine;

/// <summary>
/// Grades a tap as Early, Perfect or Late by when it comes after the object wakes: Early below 0.3
/// s, Perfect for 0.3 to 0.7 s, Late after that.
/// </summary>
public class Swipe_Check : MonoBehaviour {

	public static Swipe_Check swipe_Check_Reference;

	public string Current_Mode;
	public string Getmode;

	public GameObject Ring_Gob;
	public float val;

	public float Hitted;

	void Awake()
	{
		resetonawake ();
	}

	// Use this for initialization
	void resetonawake()
	{
		if (GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
			// Disabling stops Update and Start, so Getmode is never set while the computer bats, but
			// the timers below still run.
			this.enabled = false;
		}

		swipe_Check_Reference = this;
		// Marks the ball as released once this object wakes, whoever bats.
		Reset_All.BallRelese = true;
		Current_Mode = "Early";
		Invoke ("Make_Perfect", 0.3f);
	}

	void Make_Perfect()
	{
		Current_Mode = "Perfect";
		Invoke ("Make_Late", 0.4f);

	}
	void Make_Late()
	{
		Current_Mode = "Late";
	}

	void Start () {


		swipe_Check_Reference = this;

        if (!GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<BattingMeter_Script>().enabled = true;
        }
	}

	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown (0)) {
		
			// Only the grade at the moment of the press is kept; later presses overwrite it.
			Getmode = Current_Mode;
			Debug.Log (Getmode);

		}

	}
}
