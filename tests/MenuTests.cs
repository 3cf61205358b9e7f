using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashTapLoadsMenu()
	{
		Add<start>("splash");
		Tap(200, 150);
		Assert.Equal(1, Application.loadedLevel);
	}
}
