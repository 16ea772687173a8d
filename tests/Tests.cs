/*
 * Drives the stub engine's fixed 0.02-second frame loop with Engine.Run and asserts on positions,
 * active flags, the loaded level and the Admob counters. The tests share static state (Engine's
 * clock and running routines, the Admob counters and the loaded level name), and none of them
 * resets it.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void LoadingShowsAnInterstitialBeforeAnySceneButHome() {
		new GameObject().AddComponent<Loading>();
		Assert.True(Admob.bannerShown);
		new GameObject().AddComponent<HomeMNG>();
		Assert.False(Admob.bannerShown);
		Loading.nextScene = "game";
		new GameObject().AddComponent<Loading>();
		Engine.Run(5);
		Assert.Equal((1, "home"), (Admob.interstitials, Application.loadedLevelName));
		Engine.Run(2);
		Assert.True(Admob.bannerShown && Application.loadedLevelName == "game");
	}

	[Fact]
	public void PopupTweensInAboveTheCameraAndOut() {
		Camera.main = new() { transform = { position = new(2, 3, -9) } };
		// The object starts inactive, so AddComponent does not send OnEnable or Start; they run
		// only when SetActive(true) is called below.
		var go = new GameObject { activeSelf = false, transform = { position = new(5, 5, 4) } };
		var popup = go.AddComponent<PopupAni>();
		// midbg has to be assigned before SetActive(true), because the assertion below expects
		// enabling the popup to activate it.
		popup.midbg = new() { activeSelf = false };
		go.SetActive(true);
		Assert.True(popup.midbg.activeSelf);
		Engine.Run(1);
		// The popup ends at the camera's x of 2 and at its y of 3 plus 0.5, but it keeps its own z
		// of 4.
		Assert.Equal(new(2, 3.5f, 4), go.transform.position);
		popup.AnimationOut();
		Engine.Run(.5f);
		Assert.True(go.transform.position.y > 8);
		Engine.Run(.5f);
		Assert.False(go.activeSelf || popup.midbg.activeSelf);
		Assert.Equal(new(5, 5, 4), go.transform.position);
	}

	[Fact]
	public void ItemsSlideToTheOriginAndBack() {
		Vector3 start = new(10, 0, 0);
		var scroll = new GameObject { transform = { position = start } }.AddComponent<ScrollItem>();
		var item = new GameObject { transform = { position = start } }.AddComponent<Itemextend>();
		Engine.Run(1);
		Assert.Equal((Vector3.zero, start), (scroll.transform.position, item.transform.position));
		item.AnimationIn();
		Engine.Run(.4f);
		Assert.True(item.transform.position.x > 9);
		item.AnimationOut();
		Engine.Run(1); // the slide in was killed
		Assert.Equal(start, item.transform.position);
	}
}
