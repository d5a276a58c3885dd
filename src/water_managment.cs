/*
 * Reads the four station values written by powerhouse_select. Once each is positive, every frame
 * it sums them into water_sum and logs the total.
 */
using UnityEngine;

public class water_managment : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it. The index is a station_number.
	/// </summary>
	public static int[] water_sum_station = new int[4];
	public static int all_sum;

	public int water_1star_sum;
	public int water_2star_sum;
	public int water_3star_sum;
	private int water_sum;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Any slot of zero or less skips the sum, so 5,3,0,2 logs nothing.
		if (water_sum_station[0] > 0 && water_sum_station[1] > 0 && water_sum_station[2] > 0 && water_sum_station[3] > 0) {
						water_sum = water_sum_station [0] + water_sum_station [1] + water_sum_station [2] + water_sum_station [3];
						Debug.Log (water_sum.ToString ());
		}
	}
}
