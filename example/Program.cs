/*
 * Runs FollowTarget's Start, sets NextTarget to 1, runs LateUpdate with a second target at x = 5,
 * and prints the camera angles.
 */
using UnityEngine;

var cam = new GameObject ();
var car2 = new GameObject ();
car2.transform.position = new Vector3 (5f, 0f, 0f);
var follow = new FollowTarget { gameObject = cam, Targets = new[] { new GameObject ().transform, car2.transform } };
follow.SendMessage ("Start");
PlayerPrefs.SetInt ("NextTarget", 1);
follow.SendMessage ("LateUpdate");
System.Console.WriteLine (cam.transform.eulerAngles);
