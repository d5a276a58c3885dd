/*
 * Shows only the chosen one of powerhouse_select_gameobjects and writes that choice's value into
 * the shared water_managment.water_sum_station slot for station_number.
 */
using UnityEngine;

public class powerhouse_select : MonoBehaviour {

	public int air;
	public int sun;
	public int gas;
	public int nuke;
	public int station_number;
	public GameObject[] powerhouse_select_gameobjects;

	public void select_powerhouse(int a)
	{
		// Activates index a and deactivates all others. An a outside the array leaves every object
		// inactive.
		for(int i = 0; i <= powerhouse_select_gameobjects.Length - 1; i++)
		{
			if(i == a)
			{
				powerhouse_select_gameobjects[a].SetActive(true);
			}else{
				powerhouse_select_gameobjects[i].SetActive(false);
			}
		}

		// Choices 0 to 3 map to air, sun, gas and nuke. Any other a leaves the station's value
		// unchanged.
		if (a == 0) {
			water_managment.water_sum_station[station_number] = air;
				}
		if (a == 1) {
			water_managment.water_sum_station[station_number] = sun;
		}
		if (a == 2) {
			water_managment.water_sum_station[station_number] = gas;
		}
		if (a == 3) {
			water_managment.water_sum_station[station_number] = nuke;
		}
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
