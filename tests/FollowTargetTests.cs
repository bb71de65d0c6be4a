/*
 * Each test gets a camera, two targets (the second at x = 5) and all three flags set to 1, then
 * checks what Start or LateUpdate leaves behind.
 */
using UnityEngine;
using Xunit;

public class FollowTargetTests {
	static string[] flags = { "NextTarget", "EndPoint", "change" };
	GameObject cam = new GameObject (), car = new GameObject (), car2 = new GameObject ();
	FollowTarget follow;

	public FollowTargetTests () {
		car2.transform.position = new Vector3 (5f, 0f, 0f);
		follow = new FollowTarget { gameObject = cam, Targets = new[] { car.transform, car2.transform }, tempObj = car };
		foreach (var flag in flags)
			PlayerPrefs.SetInt (flag, 1);
	}

	[Fact]
	public void StartClearsFlags () {
		follow.SendMessage ("Start");
		foreach (var flag in flags)
			Assert.Equal (0, PlayerPrefs.GetInt (flag));
	}

	[Fact]
	public void LateUpdateFacesRetagsAndActivates () {
		car2.SetActive (false);
		follow.SendMessage ("LateUpdate");
		// 90 is atan2(5, 0) in degrees, the stub LookAt's angle for a camera at the origin facing
		// car2 at x = 5.
		Assert.Equal (90f, cam.transform.eulerAngles.y, 3f);
		Assert.Equal ("Traffic", car.tag);
		Assert.True (car2.activeSelf);
	}
}
