using UnityEngine;

public class powerhouse_select_pass : MonoBehaviour {


	/// <summary>
	/// Takes an index but has no effect.
	/// </summary>
	public void select_pass(int a)
	{
		
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
