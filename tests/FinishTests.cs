/*
 * Tests the last scene: dropping the five items brings particles, an ad and three buttons, and the
 * buttons lead home, to a replay or to the store page.
 */
using UnityEngine;
using Xunit;

public class FinishTests : GameTest
{
	[Fact]
	public void FiveItemsBringTheCelebrationAndTheButtonsWithAnAd()
	{
		Load("scene8");
		foreach (string item in new[] { "i1", "i2", "i3", "i4", "i5" })
			Engine.Drag(item, 3, -1, 0);
		Engine.Wait(3.5f);

		Assert.True(Saw("part: particles play"));
		Assert.True(Saw("ad shown: Chartboost"));
		AssertAt(2.9f, 0.55f, At("home").position);
		AssertAt(1.94f, 1.59f, At("replay").position);
		AssertAt(3.7f, 1.58f, At("rate").position);
	}

	[Theory]
	[InlineData("home", "scene1")]
	[InlineData("replay", "scene2")]
	public void HomeAndReplayClearAllProgress(string button, string scene)
	{
		Load("scene8");
		// Flags, a counter and both saved keys are set first, so the asserts after the click show
		// the button cleared them.
		GameManager.Instance.dress13 = GameManager.Instance.k4 = GameManager.Instance.l2 = true;
		GameManager.Instance.c3 = 19;
		PlayerPrefs.SetInt("l2", 1);
		PlayerPrefs.SetInt("l3", 2);
		// The button is put at its end position directly, skipping the 3.5 s wait the first test
		// needs to see it there.
		At(button).position = new Vector3(2.9f, 0.55f);

		Engine.Click(button);
		Assert.Equal(scene, Engine.Scene);
		Assert.False(GameManager.Instance.k1 || GameManager.Instance.k4 || GameManager.Instance.dress13 || GameManager.Instance.l2);
		Assert.Equal(0, GameManager.Instance.c3);
		Assert.Equal(0, PlayerPrefs.GetInt("l2") + PlayerPrefs.GetInt("l3"));
	}

	[Fact]
	public void RateOpensTheStorePage()
	{
		Load("scene8");
		At("rate").position = new Vector3(3.7f, 1.58f);
		Engine.Click("rate");
		Assert.True(Saw("url opened: market://details?id="));
	}
}
