using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CarTests : Scene
{
	static WheelCollider Wheel(string name, float x, float height)
	{
		// Radius 0.3 plus suspension 0.5 lets the stub's downward raycast reach the ground y = 0
		// only from a height of 0.8 or less, so 0.5 is grounded and 5 hangs.
		WheelCollider wheel = Add<WheelCollider>(name);
		wheel.transform.position = new Vector3(x, height, 0);
		wheel.radius = 0.3f;
		wheel.suspensionDistance = 0.5f;
		return wheel;
	}

	[Fact]
	public void AntiRollPushesWheelSidesApart()
	{
		Antiroll_Bar bar = Add<Antiroll_Bar>("car", typeof(Rigidbody));
		bar.transform.position = new Vector3(0, 1, 0);
		bar.WheelL = Wheel("left", -1, 0.5f);
		bar.WheelR = Wheel("right", 1, 0.4f);
		Host.Run();
		Rigidbody body = bar.rigidbody;
		// Zero lift with torque.z = 2000: as torque.z adds arm.x times force.y, vertical pushes
		// would be +1000 at the right wheel (x = 1) and -1000 at the left.
		Assert.Equal(0, body.force.y, 3);
		Assert.Equal(2000, body.torque.z, 0);
	}

	[Theory]
	[InlineData(typeof(WheelAlignScript), 0.5f, 0.3f, 1.6f, true)]
	[InlineData(typeof(WheelAlignment_Script), 0.5f, 0.3f, 1.6f, false)]
	[InlineData(typeof(WheelAlignment_Script), 0.5f, 0.3f, 2.1f, true)]
	[InlineData(typeof(WheelAlignScript), 5f, 4.5f, 0f, false)]
	[InlineData(typeof(WheelAlignment_Script), 5f, 4.5f, 0f, false)]
	public void WheelModelSitsOnGroundOrHangs(Type script, float height, float y, float slip, bool skid)
	{
		WheelCollider wheel = Wheel("wheel", 0, height);
		wheel.steerAngle = 30;
		wheel.rpm = 100;
		wheel.sidewaysSlip = slip;
		dynamic model = Host.Components(Host.Add("model", script)).Last();
		model.CorrespondingCollider = wheel;
		model.SlipPrefab = Host.Prefab("skid");
		Host.Run(2, 0.1f);
		// Grounded, the model sits a radius above the hit at y = 0 (0.3); in the air it hangs a
		// full suspension below the wheel (5 - 0.5 = 4.5).
		Assert.Equal(y, model.transform.position.y, 3);
		Assert.Equal(Quaternion.Euler(60, 30, 0), model.transform.rotation);
		// A slip of 1.6 makes WheelAlignScript clone the skid prefab but not
		// WheelAlignment_Script, which clones at 2.1.
		Assert.Equal(skid, Printed.Contains("made skid(Clone)"));
	}

	[Theory]
	[InlineData(typeof(CeilingReset), 8.5f, true)]
	[InlineData(typeof(CeilingReset), 9f, false)]
	[InlineData(typeof(MaxHeightReset), 8.5f, true)]
	[InlineData(typeof(MaxHeightReset), 9f, false)]
	[InlineData(typeof(respawn), -20.5f, true)]
	[InlineData(typeof(respawn), -20f, false)]
	public void FallenObjectsReset(Type script, float y, bool reset)
	{
		Transform body = Host.Add("body", script).transform;
		body.position = new Vector3(5, y, 5);
		body.rotation = Quaternion.Euler(10, 20, 30);
		Quaternion turned = body.rotation;
		Host.Run();
		// Resets trigger at y = 8.5 but not 9, and respawn at -20.5 but not -20; a reset moves the
		// body to (0, 10, 0) with no rotation.
		Assert.Equal(reset ? new Vector3(0, 10, 0) : new Vector3(5, y, 5), body.position);
		Assert.Equal(reset ? Quaternion.identity : turned, body.rotation);
	}

	[Theory]
	[InlineData(typeof(Breake), 480, 10, 0, 120, 60)]
	[InlineData(typeof(Breake), 960, 10, 0, 640, 320)]
	[InlineData(typeof(GAZ), 480, 10, 85, 120, 60)]
	[InlineData(typeof(GAZ), 960, 10, 345, 640, 320)]
	[InlineData(typeof(GuiTextureScaler), 480, 360, 0, 120, 60)]
	[InlineData(typeof(GuiTextureScaler), 960, 320, 0, 640, 320)]
	[InlineData(typeof(GuiTextureCenteredScaler), 480, 240, 0, 120, 60)]
	[InlineData(typeof(GuiTextureCenteredScaler), 960, -320, 0, 640, 320)]
	public void HudImagesScaleToScreen(Type script, int width, float x, float y, float w, float h)
	{
		Host.SetScreen(width, 320);
		GameObject image = Host.Add("image", typeof(GUITexture), script);
		Host.Run();
		// Height stays 320; each row gives the pixelInset expected at width 480 or 960.
		Assert.Equal(new Rect(x, y, w, h), image.guiTexture.pixelInset);
	}

	static ChoiceScript Carousel()
	{
		ChoiceScript chooser = Add<ChoiceScript>("chooser");
		chooser.Persons = new[] { Host.Prefab("P0"), Host.Prefab("P1"), Host.Prefab("P2") };
		chooser.LastPerson = 2;
		return chooser;
	}

	[Fact]
	public void CarouselShowsPersonsInTurn()
	{
		Carousel();
		Host.Run(5);
		Assert.Null(GameObject.FindWithTag("Player"));
		Host.Run(10);
		// No Player exists after five frames, but P0's clone does after fifteen more; a tap at
		// (350, 170) swaps it for the next person.
		Assert.Equal("P0(Clone)", GameObject.FindWithTag("Player").name);
		Tap(350, 170);
		Host.Run(15);
		Assert.Null(GameObject.Find("P0(Clone)"));
		Assert.Equal("P1(Clone)", GameObject.FindWithTag("Player").name);
		Tap(350, 170);
		Tap(350, 170);
		Host.Run(15);
		// Two taps advance twice, P1 to P2 to P0, leaving one Player.
		Assert.Equal("P0(Clone)", Assert.Single(Host.Objects, o => o.tag == "Player").name);
	}

	[Theory]
	[InlineData(2, 350, 0)]
	[InlineData(0, 135, 2)]
	public void CarouselWraps(int from, float x, int to)
	{
		ChoiceScript chooser = Carousel();
		Host.Run(15);
		chooser.i = from;
		Tap(x, 170);
		Host.Run(15);
		// A tap at x = 350 steps forward and at x = 135 back, wrapping past LastPerson: 2 goes to
		// 0 and 0 to 2.
		Assert.Equal(to, chooser.i);
		Assert.Equal("P" + to + "(Clone)", GameObject.FindWithTag("Player").name);
	}

	[Fact]
	public void DrumPadsAreFound()
	{
		string[] pads = { "crash", "kik", "snare", "ride", "toml", "tomm", "tomb", "hat" };
		GUITexture[] textures = pads.Select(pad => Host.Add(pad, typeof(GUITexture)).guiTexture).ToArray();
		multiscr drums = Add<multiscr>("drums");
		Host.Run();
		// Each pad field should hold the GUITexture of the object named after it.
		Assert.Equal(textures, new[] { drums.crash, drums.kik, drums.snare, drums.ride, drums.toml, drums.tomm, drums.tomb, drums.hat });
	}
}
