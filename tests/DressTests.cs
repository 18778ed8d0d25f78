/*
 * Drives the dress, outfit and bottle scenes through Engine drags, clicks and timed waits, then
 * checks transforms, sprite state, GameManager fields and logged lines. Each drag ends on a fixed
 * drop point, and next is only pressed after enough simulated time has passed.
 */
using UnityEngine;
using Xunit;

public class DressTests : GameTest
{
	[Fact]
	public void ThreeDressesSnapShrinkTurnAndCountThenNextComesWithAnAd()
	{
		Load("scene5");
		// All three dresses go to the same drop point, and the 0.3 s wait comes before their
		// scale, rotation and order are read.
		foreach (string dress in new[] { "yellow", "green", "brown" })
			Engine.Drag(dress, -2, -2.5f, 0);
		Engine.Wait(0.3f);
		foreach (string dress in new[] { "yellow", "green", "brown" })
		{
			Assert.Equal(0.5f, At(dress).localScale.x, 2);
			Assert.Equal(90, At(dress).eulerAngles.z, 2);
			Assert.Equal(6, Sprite(dress).SortingOrder);
		}
		Assert.Equal(19, GameManager.Instance.c);

		Engine.Wait(1.5f);
		Assert.True(Saw("ad shown: Unity Ads"));
		Engine.Click("next");
		Engine.Wait(0.5f);
		Assert.Equal("scene6", Engine.Scene);
	}

	[Fact]
	public void PlacedDressDoesNotCountTwice()
	{
		Load("scene5");
		Engine.Drag("yellow", -2, -2.5f, 0);
		Engine.Wait(0.2f);
		// Dropping the already placed dress again must leave GameManager.Instance.c at 1, not 2.
		Engine.Drag("yellow", -2, -2.5f, 0);
		Engine.Wait(0.2f);

		Assert.Equal(1, GameManager.Instance.c);
	}

	[Fact]
	public void OutfitOfThreeLeadsToTheBottles()
	{
		Load("scene6");
		PlaceAllThenNext(3, -2, "cloth", "cloth1", "shoes");
		Assert.Equal("scene7", Engine.Scene);
	}

	[Fact]
	public void SixBottlesLeadToTheFinish()
	{
		Load("scene7");
		PlaceAllThenNext(-0.5f, -2, "pbottle", "gbottle", "b1", "b2", "b3", "b4");
		Assert.Equal("scene8", Engine.Scene);
	}

	[Fact]
	public void PickedUpItemShowsTheArrowAndAMissedDropPutsItBack()
	{
		Load("scene5");
		Drag drag = GameObject.Find("green").GetComponent<Drag>();
		int down = 0, move = 0, up = 0;
		drag.ActionDownEvent += () => down++;
		drag.ActionMoveEvent += () => move++;
		drag.ActionUpEvent += () => up++;

		// Press and Move without Release keep the drag open, so the mid-drag arrow, order and
		// scale can be read.
		Engine.Press("green");
		Engine.Move(-3, 0);
		Assert.Equal(1, Sprite("Arrow").color.a);
		Assert.Equal(-1.12f, At("Arrow").position.x, 2);
		Assert.InRange(At("Arrow").position.y, -1.13f, -0.91f);
		Assert.Equal(30, Sprite("green").SortingOrder);
		Assert.Equal(0.8f, At("green").localScale.x, 2);

		Engine.Release();
		AssertAt(0, 0, At("green").position);
		Assert.Equal(0, Sprite("green").SortingOrder);
		Assert.Equal(1, At("green").localScale.x, 2);
		Assert.Equal(0, Sprite("Arrow").color.a);
		Assert.Equal(0, GameManager.Instance.c);
		Assert.Equal(1, down);
		// The move handler runs once per simulated move frame, so its count equals
		// Engine.MoveFrames.
		Assert.Equal(Engine.MoveFrames, move);
		Assert.Equal(1, up);
	}
}
