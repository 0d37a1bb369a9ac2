/*
 * Exercises the menu scripts by giving a fresh MenuScript or PauseMenu one flag, calling
 * OnMouseDown, and reading back the static Application and Time state and the button GameObjects.
 * xUnit builds a new instance per test, so the constructor resets the static level name and
 * isPlaying and hides the test buttons first. Each Click overload wires the GameObjects in and
 * returns what the click changed.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	GameObject menu = new(), tests = new(), pause = new();

	public MenuTests()
	{
		Application.loadedLevelName = null;
		Application.isPlaying = true;
		tests.SetActive(false);
	}

	(string, bool, bool, bool) Click(MenuScript button)
	{
		button.MenuButtons = menu;
		button.TestButtons = tests;
		button.OnMouseDown();
		return (Application.loadedLevelName, Application.isPlaying, menu.activeSelf, tests.activeSelf);
	}

	(string, bool, bool, float) Click(PauseMenu button)
	{
		// Shows the pause buttons and freezes time before each click, so a hidden panel or a
		// timeScale of 1 can only come from the click.
		pause.SetActive(true);
		Time.timeScale = 0;
		button.PauseButtons = pause;
		button.OnMouseDown();
		return (Application.loadedLevelName, Application.isPlaying, pause.activeSelf, Time.timeScale);
	}

	[Fact]
	public void PlayAndQuitActOnlyAsTheFirstTrueFlag()
	{
		Assert.Equal(("PoPoTestAiChase", true, true, false), Click(new MenuScript { IsPlay = true, IsQuit = true }));
		// The level name carries over from the previous click, so this expects a button with no
		// flag to change nothing.
		Assert.Equal(("PoPoTestAiChase", true, true, false), Click(new MenuScript()));
		Assert.False(Click(new MenuScript { IsQuit = true }).Item2);
	}

	[Fact]
	public void TestOpensTestButtonsBackClosesThem()
	{
		var test = new MenuScript { IsTest = true };
		Assert.Equal((null, true, false, true), Click(test));
		Assert.True(test.audio.isPlaying);
		Assert.Equal((null, true, true, false), Click(new MenuScript { IsBack = true }));
	}

	[Fact]
	public void TestButtonsLoadTheirLevels()
	{
		Assert.Equal("PoPoTestAiChase", Click(new MenuScript { IsAITest = true }).Item1);
		Assert.Equal("test dalnovio", Click(new MenuScript { IsDalnovioTest = true }).Item1);
	}

	[Fact]
	public void PauseButtonsAndMenuStart()
	{
		Assert.Equal((null, true, false, 1f), Click(new PauseMenu { IsResume = true }));
		Assert.Equal(("MainMenu", true, false, 0f), Click(new PauseMenu { Back2Menu = true }));
		new MenuScript().Start();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(("MainMenu", false, false, 1f), Click(new PauseMenu { IsExit = true }));
	}

	[Fact]
	public void ButtonsTintRedUnderTheMouse()
	{
		foreach (dynamic button in new dynamic[] { new PauseMenu { IsResume = true }, new MenuScript { IsPlay = true } })
		{
			button.OnMouseOver();
			Assert.Equal(Color.red, button.renderer.material.color);
			Click(button);
			Assert.Equal(Color.white, button.renderer.material.color);
		}
	}
}
