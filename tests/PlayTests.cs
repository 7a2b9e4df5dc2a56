using UnityEngine;
using UnityEngine.UI;
using Xunit;

// A map: aim, fire, hits, items, the timer and the level's end.
public class PlayTests
{
	[Fact]
	public void TimerCountsDownAndStoresTheTimeLeft()
	{
		Map.Open("urban city", 8, 71);
		Play.Wait(2f);
		Assert.Equal(297, PlayerPrefs.GetInt("Remain_Time"));
		Assert.Equal("00:04:57", Play.Text(Play.Script<Timer_PlayArea>(), "Timer"));
		Assert.Equal(2, PlayerPrefs.GetInt("Current_Time"));
	}

	[Fact]
	public void TimeOutEndsTheLevelAsALoss()
	{
		Map.Open("urban city", 8, 71);
		Play.Wait(304f);
		Assert.Empty(Engine.Errors);
		Assert.Equal(0, PlayerPrefs.GetInt("Remain_Time"));
		Assert.Equal(1, PlayerPrefs.GetInt("level_comp_fail"));
		Assert.True(Play.Shown(Play.Script<Board_sc>(), "levelfailed"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void KeysTurnTheCameraLessWhenZoomed()
	{
		Map.Open("boat map night", 1, 1);
		Transform cam = Play.Find("Main Camera").transform;
		Input.SetKey("right", true);
		Play.Wait(0.2f);
		Assert.InRange(cam.eulerAngles.y, 9.9f, 10.1f);
		Play.Script<SliderZoom>().SliderValueChange(15f);
		Play.Wait(0.2f);
		Input.SetKey("right", false);
		Assert.Equal(15f, cam.GetComponent<Camera>().fieldOfView);
		Assert.InRange(cam.eulerAngles.y, 10.9f, 11.1f);
	}

	[Fact]
	public void SniperScopeShowsOnlyWhileZoomed()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("PRIMARY_GUN", 11);
		Zoom_sc zoom = Play.Script<Zoom_sc>();
		Play.Wait(0.1f);
		Assert.True(zoom.Zoombt.activeSelf);
		Assert.False(zoom.ScopeCanvas.activeSelf);
		zoom.sld.value = 20f;
		Play.Script<SliderZoom>().SliderValueChange(20f);
		Play.Wait(0.1f);
		Assert.True(zoom.ScopeCanvas.activeSelf);
		Assert.False(zoom.Guns[0].activeSelf);
	}

	[Fact]
	public void CrosshairTurnsRedOnATarget()
	{
		Map.Open("boat map night", 1, 1);
		RawImage cross = Play.Find("ScopeSmall").GetComponent<RawImage>();
		var wall = new GameObject("wall");
		wall.transform.position = new Vector3(0, 0, 5);
		wall.AddComponent<BoxCollider>();
		Play.Wait(0.1f);
		Assert.Equal(Color.white, cross.color);
		Map.Enemy(new Vector3(0, 0, 3));
		Play.Wait(0.1f);
		Assert.Equal(Color.red, cross.color);
		Assert.Equal(1, PlayerPrefs.GetInt("DemoTask"));
	}

	[Fact]
	public void ABulletOnABodyPartDamagesItsEnemy()
	{
		Map.Open("boat map night", 1, 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Transform bullet = Map.Bullet();
		Play.Wait(0.1f);
		Assert.Equal(600f, enemy.health1);
		Object.Instantiate(bullet, Vector3.zero, Quaternion.identity);
		Play.Wait(0.5f);
		// Gun 1's power: 2.5 * 5 - 5 + 0.2 * 10 + 3 + 5 + 0.1 * 0.9 + 3 / 2 = 19.
		Assert.Equal(581f, enemy.health1);
	}
}
