/*
 * Tests the map scene, where the l3 and l2 preferences decide which places are locked.
 */
using UnityEngine;
using Xunit;

public class MapTests : GameTest
{
	[Theory]
	[InlineData("school", "scene3")]
	[InlineData("house", "scene4")]
	[InlineData("building", "scene5")]
	public void UnlockedPlaceShowsAnAdPlaysEffectsAndLoadsItsSceneAfterTwoSeconds(string place, string scene)
	{
		// With l3 at 2 and l2 at 1 both locks are hidden, so each place can be clicked.
		PlayerPrefs.SetInt("l3", 2);
		PlayerPrefs.SetInt("l2", 1);
		Load("scene2");
		Assert.Equal(0, Sprite("lock1").color.a);
		Assert.Equal(0, Sprite("lock2").color.a);

		Engine.Click(place);
		Assert.True(Saw("ad shown: AdMob interstitial"));
		Assert.True(Saw("part: particles play"));
		Assert.True(Saw("click: sound plays"));
		// At 1.8 s the map is still loaded and by 2.1 s the place's scene is, bracketing the
		// two-second delay.
		Engine.Wait(1.8f);
		Assert.Equal("scene2", Engine.Scene);
		Engine.Wait(0.3f);
		Assert.Equal(scene, Engine.Scene);
	}

	[Fact]
	public void LockedPlacesDoNothing()
	{
		PlayerPrefs.SetInt("l3", 1);
		Load("scene2");
		Engine.Click("house");
		Engine.Click("building");
		Engine.Wait(2.5f);

		Assert.Equal("scene2", Engine.Scene);
		Assert.False(Saw("ad shown"));
		Assert.Equal(1, Sprite("lock1").color.a);
		Assert.Equal(1, Sprite("lock2").color.a);
	}
}
