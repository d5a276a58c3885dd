using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the tests never run in parallel: water_sum_station and the stand-in's
// Application are static.
public class GameTests
{
	// The engine calls Start and Update by name.
	static void Call(object behaviour, string name)
	{
		// Only non-public instance methods are searched, so a behaviour whose Update is public
		// gets null here and fails at Invoke.
		behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
	}

	static GameObject[] Plants(int count)
	{
		var plants = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			plants[i] = new GameObject();
			plants[i].SetActive(false);
		}
		return plants;
	}

	// Four stations with water values 1 to 4 for air, sun, gas and nuke, over the plants in station order.
	static powerhouse_select[] Stations(GameObject[] plants)
	{
		var stations = new powerhouse_select[4];
		// Station s owns plants s*4 to s*4+3; station 2, for instance, gets plants 8 to 11.
		for (int s = 0; s < 4; s++)
			stations[s] = new powerhouse_select { air = 1, sun = 2, gas = 3, nuke = 4, station_number = s, powerhouse_select_gameobjects = plants[(s * 4)..(s * 4 + 4)] };
		return stations;
	}

	[Fact]
	public void Menu_tile_loads_its_scene_once_or_quits()
	{
		var menu = new Menu { Menu_obj = new GameObject[0] };
		string[] scenes = { "1", "help", "about" };
		for (int m = 0; m < 3; m++)
		{
			Application.loadedLevelName = null;
			menu.Menu_Tile(m);
			Assert.Equal(scenes[m], Application.loadedLevelName);
		}
		Application.quitRequested = false;
		menu.Menu_Tile(3);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void Menu_back_loads_the_menu()
	{
		Application.loadedLevelName = null;
		new Menu_Back().menu_back();
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Select_powerhouse_keeps_one_plant_and_records_its_water()
	{
		var plants = Plants(16);
		var station = Stations(plants)[2];
		for (int a = 0; a < 4; a++)
		{
			// With a = 1, only plants[9] stays active and station 2 records water value 2.
			station.select_powerhouse(a);
			for (int i = 0; i < 16; i++)
				Assert.Equal(i == 8 + a, plants[i].activeSelf);
			Assert.Equal(a + 1, water_managment.water_sum_station[2]);
		}
		// Choice 4 is past the four plants: every plant ends inactive and the recorded water keeps
		// the last value, 4.
		station.select_powerhouse(4);
		Assert.All(plants, p => Assert.False(p.activeSelf));
		Assert.Equal(4, water_managment.water_sum_station[2]);
	}

	[Fact]
	public void S_game_scores_the_choices_and_fills_the_slider()
	{
		var plants = Plants(16);
		var stations = Stations(plants);
		// Station s picks choice s, so the recorded water values are 1, 2, 3 and 4, totalling 10.
		for (int s = 0; s < 4; s++)
			stations[s].select_powerhouse(s);
		var score = new Score { slider1 = new Slider(), Button = new GameObject(), PowerHouses = plants };

		score.s_game(10);
		Assert.Equal(new[] { 4, 3, 2, 1 }, new[] { score.x1, score.x2, score.x3, score.x4 });
		Assert.Equal(10, score.total_X);

		Call(score, "Update");
		Assert.Equal(0.015625f, score.slider1.value);
		Assert.False(score.Button.activeSelf);
		for (int frame = 0; frame < 100; frame++)
			Call(score, "Update");
		Assert.Equal(10 * 0.0625f, score.slider1.value);

		Application.loadedLevelName = null;
		score.s_game(20);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Water_is_summed_once_all_four_stations_are_set()
	{
		// Clears sums left by earlier tests, so an unset station reads 0.
		Array.Clear(water_managment.water_sum_station);
		var stations = Stations(Plants(16));
		var water = new water_managment();
		var console = new StringWriter();
		Console.SetOut(console);

		for (int s = 0; s < 3; s++)
			stations[s].select_powerhouse(s);
		Call(water, "Update");
		Assert.Equal("", console.ToString());

		stations[3].select_powerhouse(3);
		Call(water, "Update");
		// The logged 10 is 1+2+3+4 from the four stations.
		Assert.Equal("10", console.ToString().Trim());
	}
}
