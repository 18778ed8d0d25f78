/*
 * Tests the lunch box scene: the knife cuts breakfast once it has sprung in, the cut breakfast
 * goes into the box or back to its spot, and next leads to the map with l3 set to 2.
 */
using UnityEngine;
using Xunit;

public class LunchBoxTests : GameTest
{
	/// <summary>
	/// The 1.6 s wait comes before the drag because the knife cannot be taken while it springs in.
	/// </summary>
	void CutBreakfast()
	{
		Load("scene3");
		Engine.Wait(1.6f);
		Engine.Drag("knife", -1.3f, -1.6f, 0);
		Engine.Wait(2);
	}

	[Fact]
	public void KnifeCutsBreakfastWhichGoesIntoTheBoxThenNextUnlocksTheHouse()
	{
		CutBreakfast();
		Assert.Contains("sprite a5", Shown("breakfast"));
		Assert.Equal(0, Sprite("knife").color.a);

		// Dropping at (1.6, -1.6) swaps the visible sprite from breakfast to breakfasta; after 4 s
		// the box shows its close sprite and next arrives.
		Engine.Drag("breakfast", 1.6f, -1.6f, 0);
		Assert.Equal(0, Sprite("breakfast").color.a);
		Assert.Equal(1, Sprite("breakfasta").color.a);
		Engine.Wait(4);
		Assert.Contains("sprite close", Shown("nechy"));
		Assert.Equal(0, Sprite("breakfasta").color.a);
		Assert.InRange(At("next").position.x, 3.5f, 3.8f);
		Assert.Equal(-1.14f, At("next").position.y, 2);

		Engine.Click("next");
		Engine.Wait(0.5f);
		Assert.Equal(2, PlayerPrefs.GetInt("l3"));
		Assert.Equal("scene2", Engine.Scene);
	}

	[Fact]
	public void NextCannotBeClickedBeforeItComes()
	{
		Load("scene3");
		Engine.Click("next");
		Engine.Wait(0.5f);

		Assert.Equal("scene3", Engine.Scene);
		Assert.Equal(0, PlayerPrefs.GetInt("l3"));
	}

	[Fact]
	public void KnifeCannotBeTakenWhileItSpringsIn()
	{
		Load("scene3");
		Engine.Drag("knife", -1.3f, -1.6f, 0);
		Engine.Wait(3);

		AssertAt(0.85f, -1.34f, At("knife").position);
		Assert.Contains("sprite breakfast ", Shown("breakfast"));
	}

	[Fact]
	public void BreakfastDroppedAwayFromTheBoxGoesBack()
	{
		CutBreakfast();
		Engine.Drag("breakfast", 0, 0, 0);
		Engine.Wait(3);

		AssertAt(-1.3f, -1.6f, At("breakfast").position);
		Assert.Equal(1, Sprite("breakfast").color.a);
		Assert.Equal(0, Sprite("breakfasta").color.a);
		Assert.Contains("sprite nechy", Shown("nechy"));
	}
}
