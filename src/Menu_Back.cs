/*
 * Loads the scene named menu each time menu_back is called.
 */
using UnityEngine;

public class Menu_Back : MonoBehaviour {
		public void menu_back()
	{
			Application.LoadLevel("menu");
	}
}
