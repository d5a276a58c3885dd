/*
 * Turns sixteen PowerHouses into a score and moves slider1 toward it. s_game(10) sums a 1–4 value
 * per group of four into total_X and sets t, Update then animates, and s_game(20) loads the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {

	public Slider slider1; 

	public int x1;
	public int x2;
	public int x3;
	public int x4;
	public int total_X;
	public int counter;
	public bool t;

	public GameObject Button;

	public GameObject[] PowerHouses;

	public void s_game(int s){
		if(s == 10)
		{
			// Within a group the last active object wins: with indices 0 and 3 both active, x1
			// ends as 1. With none active, x1 keeps its earlier value.
			if(PowerHouses[0].activeSelf)
				x1 = 4;
			if(PowerHouses[1].activeSelf)
				x1 = 3;
			if(PowerHouses[2].activeSelf)
				x1 = 2;
			if(PowerHouses[3].activeSelf)
				x1 = 1;
			if(PowerHouses[4].activeSelf)
				x2 = 4;
			if(PowerHouses[5].activeSelf)
				x2 = 3;
			if(PowerHouses[6].activeSelf)
				x2 = 2;
			if(PowerHouses[7].activeSelf)
				x2 = 1;
			if(PowerHouses[8].activeSelf)
				x3 = 4;
			if(PowerHouses[9].activeSelf)
				x3 = 3;
			if(PowerHouses[10].activeSelf)
				x3 = 2;
			if(PowerHouses[11].activeSelf)
				x3 = 1;
			if(PowerHouses[12].activeSelf)
				x4 = 4;
			if(PowerHouses[13].activeSelf)
				x4 = 3;
			if(PowerHouses[14].activeSelf)
				x4 = 2;
			if(PowerHouses[15].activeSelf)
				x4 = 1;
			total_X = x1 +x2+x3+x4;
			t = true;
		}

		if(s == 20)
		{
			Debug.Log("bye");
			Application.LoadLevel("menu");
		}
	}
	
	void Update () {
		Debug.Log(slider1.value.ToString());
		// Each group adds at most 4, so the target is at most 1. With total_X 10, the slider goes
		// from 0 to 0.625 in 40 steps of 1/64.
		if (t && slider1.value < (total_X)* 0.0625f) {
			slider1.value += 0.015625f;
			Button.SetActive (false);
		}


	}
}
