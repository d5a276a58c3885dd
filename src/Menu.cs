using UnityEngine;

public class Menu : MonoBehaviour {

	public GameObject[] Menu_obj;

	/// <summary>
	/// Only the number picks the scene; the loop repeats the same call once per menu object and
	/// does nothing when the array is empty.
	/// </summary>
	public void Menu_Tile(int m_number)
	{
		for (int i=0; i<=Menu_obj.Length-1; i++) 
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
}
