/*
 * Tests the ironing scene: holding the iron on the cloth grows it, then the iron leaves and next
 * arrives, which sets l2 to 1 and returns to the map.
 */
using UnityEngine;
using Xunit;

public class IroningTests : GameTest
{
	[Fact]
	public void IronHeldOnTheClothSmoothsItThenNextUnlocksTheBuilding()
	{
		Load("scene4");
		// The 1.5 s hold on the cloth lets its x scale reach 1.55.
		Engine.Drag("iron", -2, -0.6f, 1.5f);
		Assert.True(At("cloth").localScale.x >= 1.55f);
		Engine.Wait(2);
		AssertAt(-7, -0.6211f, At("iron").position);
		Assert.InRange(At("next").position.x, 2.9f, 3.2f);

		Engine.Click("next");
		Engine.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("l2"));
		Assert.Equal("scene2", Engine.Scene);
	}

	[Fact]
	public void ClothStopsGrowingOffTheClothAndWhenLetGo()
	{
		Load("scene4");
		Engine.Press("iron");
		Engine.Move(-2, -0.6f);
		Engine.Wait(0.2f);
		// Off the cloth the scale stops changing; after release it stays, and next stays at x 7.
		Engine.Move(-4, -0.6f);
		float scale = At("cloth").localScale.x;
		Engine.Wait(0.5f);
		Assert.InRange(scale, 1.05f, 1.5f);
		Assert.Equal(scale, At("cloth").localScale.x);

		Engine.Move(-2, -0.6f);
		Engine.Release();
		scale = At("cloth").localScale.x;
		Engine.Wait(1);
		Assert.Equal(scale, At("cloth").localScale.x);
		AssertAt(-4, -0.6211f, At("iron").position);
		Assert.Equal(7, At("next").position.x);
	}
}
