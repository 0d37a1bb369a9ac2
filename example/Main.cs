// Plays the engine's part: lays out the scenes, then clicks a button for each flag named on the command line.
using System;
using UnityEngine;

static class Example
{
	static void Main(string[] args)
	{
		GameObject menu = new(), tests = new(), pause = new();
		tests.SetActive(false);
		Time.timeScale = 0;
		Application.LoadLevel("MainMenu");
		foreach (string flag in args)
		{
			dynamic button = typeof(MenuScript).GetField(flag) != null
				? new MenuScript { MenuButtons = menu, TestButtons = tests }
				: new PauseMenu { PauseButtons = pause };
			button.GetType().GetField(flag).SetValue(button, true);
			button.Start();
			button.OnMouseOver();
			button.OnMouseDown();
			Console.WriteLine($"{flag}: {Application.loadedLevelName}, time {Time.timeScale}, menu {menu.activeSelf}, tests {tests.activeSelf}, pause {pause.activeSelf}, sound {button.audio.isPlaying}, {button.renderer.material.color}");
			if (!Application.isPlaying)
				break;
		}
	}
}
