/*
 * Each frame, reads a target index and two one-shot flags from PlayerPrefs, retags or activates
 * the chosen object from Targets, then turns this object to face it. Start clears all three keys,
 * so earlier values are not used.
 */
using UnityEngine;
using UnityEngine.UI;

public class FollowTarget : MonoBehaviour {
	public Transform target;
	public Transform[] Targets; 
	public GameObject tempObj;

	[HideInInspector]
	public int next=0;
	
		public float distance = 6.0f;
		public float height = 1.5f;	
		public float heightDamping = 2.0f;
		public float rotationDamping = 3.0f;

	private void Start(){
		PlayerPrefs.SetInt ("NextTarget",0);
		PlayerPrefs.SetInt ("EndPoint",0);
		PlayerPrefs.SetInt ("change",0);
	}

	void LateUpdate () {
		
		
		// This runs before tempObj is reassigned, so the "Traffic" tag goes on the previous
		// frame's target.
		if (PlayerPrefs.GetInt ("change") == 1) {
			Debug.Log ("change==1");
			tempObj.tag = "Traffic";
			PlayerPrefs.SetInt ("change",0);
		}

		// "NextTarget" must be a valid index into Targets.
		tempObj= Nexttarget(PlayerPrefs.GetInt("NextTarget"));
		target = tempObj.transform;

		if (PlayerPrefs.GetInt ("EndPoint") == 1) {
			Debug.Log ("EndPoint==1");
			tempObj.SetActive (true);
			PlayerPrefs.SetInt ("EndPoint", 0);
		}



			if (!target)
				return;			
			
			// Calculate the current rotation angles
			float wantedRotationAngle = target.eulerAngles.y;
			
			float currentRotationAngle = transform.eulerAngles.y;
			
			// Damp the rotation around the y-axis
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			
		
			

		transform.Rotate (new Vector3 (0f, currentRotationAngle, 0f));
		transform.LookAt (target);

	}
	
	GameObject Nexttarget(int n){
			  return Targets[n].gameObject;
	}
}
