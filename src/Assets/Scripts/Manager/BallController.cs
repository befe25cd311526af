/*
 * Decides a shot's single outcome from the first trigger the ball enters, and can fire the ball at
 * the touch point. ReadyShoot arms one shot, which the next mouse-button release spends. Outcomes
 * reach SoccerManager.ShowResult as numeric codes. triggerLock, which this class only ever sets,
 * makes every later trigger return early.
 */
using UnityEngine;

public class BallController : MonoBehaviour {

	public SoccerManager soccerMgr;
	public DataManager dataMgr;
	public InputFollow inputMgr;
	public SoundManager soundMgr;

	public bool isAssist = false;
	public bool triggerLock = false;

	bool isReady = false;

	//타겟팅 모드 : 터치한 곳으로 공을 찬다
	public void ReadyShoot () {
		isReady = true;
	}

	void Update () {
		if (isReady && Input.GetMouseButtonUp (0)) {
			isReady = false;
			soundMgr.KickSoundOn ();
			Vector3 dir = inputMgr.transform.position - transform.position;
			// The impulse runs along the unit direction, so the distance to the touch point does
			// not change the force, only its direction.
			soccerMgr.ballRigid.AddForce (dir.normalized * soccerMgr.shootPower, ForceMode.Impulse);
			soccerMgr.CheckMiss ();
		}
	}

	//공이 처음 만난 것으로 결과가 한번 정해진다
	void OnTriggerEnter (Collider col) {
		if (triggerLock) {
			return;
		}

		if (col.CompareTag ("GOAL")) {
			ShowGoal ();
		} else if (col.CompareTag ("OUT")) {
			ShowResult (4);
		} else if (col.CompareTag ("DRIBBLE_DESTINATION")) {
			ShowResult (8);
		} else if (col.gameObject == soccerMgr.keeper) {
			//키퍼 무시 확률 30% + 슈팅 레벨당 0.4%
			float value = 30f + (dataMgr.GetTrainLevel (0) - 1) * 0.4f;
			if (Random.Range (0f, 100f) <= value) {
				ShowGoal ();
			} else {
				soccerMgr.ShowKeeperAnim (1, GetKeeperDirection ());
				ShowResult (2);
			}
		} else if (col.GetComponent<EnemyController> () != null) {
			ShowResult (3);
		} else if (col.GetComponent<TeamController> () != null && !isAssist) {
			//어시스트 성공 확률 30% + 패스 레벨당 0.4%
			float value = 30f + (dataMgr.GetTrainLevel (2) - 1) * 0.4f;
			// Without canShoot, the pass ends as result 1 whatever the roll. isAssist stays set
			// for the teammate's shot, so its goal reports 6 instead of 5, and the check above
			// ignores further teammate touches.
			if (col.GetComponent<TeamController> ().canShoot && Random.Range (0f, 100f) <= value) {
				isAssist = true;
				soccerMgr.ShootTeamMate ();
			} else {
				ShowResult (1);
			}
		}
	}

	void ShowGoal () {
		soccerMgr.ShowKeeperAnim (2, GetKeeperDirection ());
		if (isAssist) {
			ShowResult (6);
		} else {
			ShowResult (5);
		}
	}

	void ShowResult (int num) {
		triggerLock = true;
		soccerMgr.ShowResult (num);
	}

	//1 왼쪽, 2 오른쪽, 0 정면
	int GetKeeperDirection () {
		// A gap within ±0.1 counts as straight ahead. For example, a ball 0.3 left of the keeper
		// gives -0.3, which is direction 1.
		float gap = transform.position.x - soccerMgr.keeper.transform.position.x;
		if (gap < -0.1f) {
			return 1;
		} else if (gap > 0.1f) {
			return 2;
		}
		return 0;
	}
}
