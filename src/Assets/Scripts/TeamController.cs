/*
 * Drives one player sprite. At Start it decides once whether the player is close enough to the
 * GOAL-tagged object to shoot. Each frame it restacks the sprites by depth, and a shooter touching
 * the BALL sets the KICK animator flag.
 */
using UnityEngine;

public class TeamController : MonoBehaviour
{

	private SpriteRenderer[] tempArr;
	private Animator anim;
	private GameObject goalPost;
	public bool canShoot;

	// Use this for initialization
	void Start ()
	{
		tempArr = GetComponentsInChildren<SpriteRenderer> ();
		goalPost = GameObject.FindWithTag ("GOAL");
		CheckDistancePosition ();
	}

	void CheckDistancePosition ()
	{
		float checkDis = Mathf.Abs (Vector3.Distance (transform.position,
			                 goalPost.transform.localPosition));
		int playNum = GameObject.Find ("SoccerManager").GetComponent<SoccerManager> ().playNum;

		// This object's world position is measured against the goal's local position. The shooting
		// range is 2.5 units for playNum 1, 3 or 4, and 1 unit for playNum 2.
		if (playNum == 1 || playNum == 3 || playNum == 4) {
			if (checkDis <= 2.5f) {
				anim = GetComponent<Animator> ();
				canShoot = true;
			}
		} else if (playNum == 2) {
			if (checkDis <= 1f) {
				anim = GetComponent<Animator> ();
				canShoot = true;
			}
		}
	}

	void Update ()
	{
		// Nearer objects get higher orders: z = 3 gives 10 − 3 = 7, and z = −2 gives 12. Entry 0
		// is this object's own renderer; entries 1–3 draw one above, 4 one below and 5 two above.
		GetComponent<SpriteRenderer> ().sortingOrder = -(Mathf.RoundToInt (transform.position.z)) + 10;
		int tempInt = GetComponent<SpriteRenderer> ().sortingOrder;

		for (int i = 0; i < tempArr.Length; i++) {
			if (i == 0) {
				tempArr [i].sortingOrder = tempInt;
			} else if (i < 4) {
				tempArr [i].sortingOrder = tempInt + 1;
			} else if (i == 4) {
				tempArr [i].sortingOrder = tempInt - 1;
			} else if (i == 5) {
				tempArr [i].sortingOrder = tempInt + 2;
			}
		}
	}

	void OnTriggerEnter (Collider col)
	{
		if (canShoot) {
			if (col.CompareTag ("BALL")) {
				if (anim != null) {
					anim.SetBool ("KICK", true);
				}
			}
		}
	}
}
