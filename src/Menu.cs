using UnityEngine;

public class Menu : MonoBehaviour {

	public GameObject[] Menu_obj;

	/// <summary>
	/// Only the number picks the scene: each click loads it, or quits, once, whatever Menu_obj holds.
	/// </summary>
	public void Menu_Tile(int m_number)
	{
		if(m_number==0)
			Application.LoadLevel("1");
		if(m_number==1)
			Application.LoadLevel("help");
		if(m_number==2)
			Application.LoadLevel("about");
		if(m_number==3)
			Application.Quit();
	}
}
