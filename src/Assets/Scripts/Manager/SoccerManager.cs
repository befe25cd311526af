/*
 * Runs each kick-based chance of the game, from choosing and laying out a scene to judging the
 * outcome and clearing it away. Update watches two flags on leagueGameMgr; when one is raised,
 * SetGame rolls a chance type weighted by training levels (or SetPractice takes the one chosen in
 * practiceMgr), an Arrange*Chance method places ground, ball, keeper and four boundary colliders,
 * and an Arrange*Players method spawns tinted enemy and team sprites. StartPracticeDelay then
 * either hands the kick to ballMgr or lets PlayingBall turn a mouse drag into an impulse on
 * ballRigid. ShowResult is public and is also called here by CheckMissBall when no result clears
 * isMiss in time; it records and shows the outcome and starts ResultTimer, which destroys the
 * spawned players, hides the scene and ends the session or, in practice, raises isPracticeOn for
 * the next of three rounds. The fields playNum, isMiss, isPlaying, shootPower and the ball
 * coordinates carry state from one step to the next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SoccerManager : MonoBehaviour {

	/// <summary>
	/// Collaborators held in public fields; none is assigned in this class, so each must be set
	/// before Update first runs, because Update reads leagueGameMgr every frame.
	/// </summary>
	public LeagueGameManager leagueGameMgr;
	public PracticeManager practiceMgr;
	public LeagueManager leagueMgr;
	public TeamDataManager teamDataMgr;
	public DataManager dataMgr;
	public SoundManager soundMgr;
	public BallController ballMgr;
	public InputFollow inputMgr;

	public GameObject shootResultPanel;
	public GameObject chanceInfoPanel;
	/// <summary>
	/// Shown only by ArrangeDribbleChance and hidden again by ShowResult, so it is visible for
	/// dribble rounds alone.
	/// </summary>
	public GameObject dribbleDest;
	public Text chanceInfoTxt;
	public Text chanceDetailTxt;
	public Text trainDataTxt;
	public GameObject ground;
	public GameObject playerBall;
	/// <summary>
	/// Players spawned for the current round; each Arrange*Players call replaces the array and
	/// ResultTimer destroys its contents. Penalty rounds arrange no one and dribble rounds arrange
	/// no teammates, so an array can still hold the previous round's destroyed objects, which
	/// Unity's null comparison in ShowResult and ResultTimer skips.
	/// </summary>
	GameObject[] enemyTemps;
	GameObject[] teamTemps;
	public GameObject keeper;
	public Animator keeperAnim;
	/// <summary>
	/// Ball spawn point on the ground plane; the Arrange*Players methods place players relative to
	/// it and pick each sprite's facing from the angle to it, so the ball must be positioned before
	/// the players are.
	/// </summary>
	float ballXpos;
	float ballZpos;
	public float ballYpos;
	/// <summary>
	/// Raised only by the goal and pass arrangements and lowered by the others; it is public and is
	/// not read inside this class.
	/// </summary>
	public bool isMovingEnemy = false;
	public bool isDribble = false;

	/// <summary>
	/// Lets Update call PlayingBall. StartPracticeDelay raises it; PlayingBall lowers it after one
	/// kick when playNum is 5 or less, and ShowResult lowers it when a result arrives.
	/// </summary>
	bool isPlaying = false;

	/// <summary>
	/// Screen-space pixel positions where the drag began and ended; PlayingBall, GetAngle and
	/// GetLength all work on their difference.
	/// </summary>
	Vector3 mouseStart = Vector3.zero;
	Vector3 mouseEnd = Vector3.zero;
	/// <summary>
	/// lineInitial is the prefab and lineTemp the single instance that follows the pointer while
	/// the button is held; it is destroyed on release.
	/// </summary>
	public GameObject lineInitial;
	public GameObject lineTemp;

	/// <summary>
	/// Set by every arrangement path from one training level and consumed by PlayingBall and
	/// ShootTeamMate, so it must be assigned before the kick of each round.
	/// </summary>
	public float shootPower;
	public Rigidbody ballRigid;

	/// <summary>
	/// The four boundary colliders are repositioned for every chance type and all disabled by
	/// ResultTimer; only the upper one has its tag switched, between "OUT" and
	/// "DRIBBLE_DESTINATION".
	/// </summary>
	public Transform checkOutCollider_up;
	public Transform checkOutCollider_down;
	public Transform checkOutCollider_left;
	public Transform checkOutCollider_right;

	/// <summary>
	/// Raised when a round is arranged and lowered by ShowResult for results 1 to 6; if it is still
	/// raised when CheckMissBall wakes, the round is reported as result 7.
	/// </summary>
	bool isMiss = false;

	/// <summary>
	/// Chance type of the current round as set by the arrangements: 1 goal, 2 pass, 3 free kick, 4
	/// corner, 5 penalty, 6 dribble. The codes passed to ShowChanceInfo differ for the last two
	/// (penalty 6, dribble 5).
	/// </summary>
	public int playNum = 0;

	/// <summary>
	/// Six training levels loaded from dataMgr at the start of each round. Judging by the labels in
	/// ShowChanceInfo, index 0 drives shooting, 1 dribbling, 2 passing and 5 set pieces, while
	/// index 3 feeds the chance odds in SetGame.
	/// </summary>
	int[] pTrainLevel = new int[6];

	public GameObject goalEffect;
	public GameObject passEffect;
	public GameObject dribbleEffect;
	public GameObject assistEffect;
	public GameObject failedEffect;
	public GameObject missEffect;

	public GameObject countTxt;
	public Text countNumTxt;
	/// <summary>
	/// isPractice marks a practice session and makes ShowChanceInfo count rounds in practiceCount;
	/// ResultTimer resets both after the third round.
	/// </summary>
	bool isPractice = false;
	int practiceCount = 0;
	/// <summary>
	/// Default font size of chanceDetailTxt, captured on the first ShowChanceInfo call while still
	/// 0, so the dribble texts can enlarge or shrink it and later rounds restore it.
	/// </summary>
	int chanceDetailFontSize;

	/// <summary>
	/// Height at which spawned players stand, derived from the ground height by every arrangement
	/// except the penalty, which spawns no players and leaves the previous value.
	/// </summary>
	public float playerPosY;

	public GameObject tutoTxt;
	public GameObject tutoFinger;

	public GameObject goalDest;
	public GameObject ballZone;

	/// <summary>
	/// How the kick is taken: 1 hands it to ballMgr.ReadyShoot, 2 lets PlayingBall read a drag. Any
	/// other value, including the 0 that PlayerPrefs returns for a missing key, starts neither.
	/// </summary>
	int gameMode = 0;

	/// <summary>
	/// Alternative targets for ShootTeamMate alongside the keeper.
	/// </summary>
	public Transform assistPos_Left;
	public Transform assistPos_Right;

	// Update is called once per frame
	void Update () {
		// Each start flag is cleared right after its round is set up, so the arrangement runs
		// once. isGameOn is tested first; if both flags are raised in the same frame the practice
		// request waits for the next one.
		if (leagueGameMgr.isGameOn) {
			SetGame ();
			leagueGameMgr.isGameOn = false;
			// StartCoroutine runs the coroutine up to its first yield at once, so gameMode is
			// already chosen and ballZone already hidden when CheckTouchPos runs on the next line.
			StartCoroutine (StartPracticeDelay ());
			inputMgr.CheckTouchPos ();
		} else if (leagueGameMgr.isPracticeOn) {
			SetPractice ();
			leagueGameMgr.isPracticeOn = false;
			StartCoroutine (StartPracticeDelay ());
			inputMgr.CheckTouchPos ();
		}
		// Dribble rounds always use drag input and keep isPlaying raised, so every frame is read
		// for further kicks; other chances use the drag only in mode 2, and then for a single
		// kick.
		if (playNum == 6 && isPlaying) {
			PlayingBall ();
		}
		if (gameMode == 2 && playNum <= 5 && isPlaying) {
			PlayingBall ();
		}
	}

	/// <summary>
	/// Reads one mouse drag per kick: the press stores the start point and spawns the trail marker,
	/// holding moves the marker, and the release converts the drag into an impulse on ballRigid.
	/// </summary>
	void PlayingBall() {
		Vector3 mousePos = Input.mousePosition;
		// ScreenToWorldPoint needs a distance from the camera, so the marker is placed one unit in
		// front of it.
		mousePos.z = 1f;
		if (Input.GetMouseButtonDown (0)) {
			mouseStart = Input.mousePosition;
			lineTemp = (GameObject)Instantiate (lineInitial, mousePos, Quaternion.identity);
		}
		if (Input.GetMouseButton (0) && lineTemp != null) {
			lineTemp.transform.position = Camera.main.ScreenToWorldPoint (mousePos);
		}
		if (Input.GetMouseButtonUp (0)) {
			soundMgr.KickSoundOn ();
			Destroy (lineTemp);
			mouseEnd = Input.mousePosition;
			// The drag in pixels becomes the force direction: y is copied into z so an upward
			// swipe pushes the ball forward along world z, then y alone is capped to limit lift.
			// Example: a drag of (0, 800) outside dribble gives (0, 450, 800).
			Vector3 dir = mouseEnd - mouseStart;
			dir.z = dir.y;
			// Only an upper cap exists: 600 for dribble, 450 otherwise. A downward drag leaves y
			// and z negative and unbounded.
			if (playNum == 6) {
				if (dir.y >= 600) {
					dir.y = 600;
				}
			} else {
				if (dir.y >= 450) {
					dir.y = 450;
				}
			}
			// Continuing the example with shootPower 3, the impulse is (0, 450, 800) × 3 × 0.00175
			// = (0, 2.3625, 4.2).
			ballRigid.AddForce (dir * shootPower * 0.00175f, ForceMode.Impulse);
			// Outside dribble only one kick is allowed per round, and the miss timer starts at the
			// moment of release.
			if (playNum <= 5) {
				isPlaying = false;
				StartCoroutine (CheckMissBall ());
			}
		}
	}

	/// <summary>
	/// Public entry to the same miss timer that PlayingBall starts, for kicks taken elsewhere.
	/// </summary>
	public void CheckMiss() {
		StartCoroutine (CheckMissBall ());
	}

	//두 벡터 사이의 각도 구하기
	float GetAngle() {
		// Direction of the drag in degrees from the screen's positive x axis, between -180 and
		// 180; a drag of (30, 40) pixels gives about 53.13.
		Vector3 vec = mouseEnd - mouseStart;
		float angle = Mathf.Atan2 (vec.y,vec.x) * Mathf.Rad2Deg;
		return angle;
	}

	//두 벡터 사이의 길이 구하기
	float GetLength() {
		// Drag length in pixels divided by 10; a drag of (30, 40) pixels gives 50 / 10 = 5.
		float length;
		Vector3 vec = mouseEnd - mouseStart;
		length = vec.magnitude;
		return length/10;	
	}

	/// <summary>
	/// Prepares a league round: loads training levels, rolls the chance type, sets shootPower from
	/// the matching level, arranges the scene, shows the chance banner, then re-arms the miss flag
	/// and shows the ball at rest.
	/// </summary>
	void SetGame() {
		//찬스 선출될 확률 부여 
		playerBall.SetActive (false);

		// Levels are re-read every round, so training done between rounds takes effect on the next
		// one.
		for (int i = 0; i < pTrainLevel.Length; i++) {
			pTrainLevel[i] = dataMgr.GetTrainLevel (i);
		}
			
		// Shooting chances (goal or penalty) win this roll with 20 + (level − 1) × 0.15 percent of
		// index 3; level 1 gives 20 percent and level 21 gives 23 percent.
		float chanceData = Random.Range (0f, 100f);
		float value = 20 + (pTrainLevel [3] - 1) * 0.15f;
		int tempNum = 0;

		if (chanceData <= value) {
			// A second, independent roll with 10 + (level − 1) × 0.15 percent picks a penalty, so
			// at level 1 a penalty comes up in 0.2 × 0.1 = 2 percent of rounds.
			float chanceData2 = Random.Range (0f, 100f);
			float value2 = 10 + (pTrainLevel [3] - 1) * 0.15f;
			// Goal and penalty share the shooting level: level 1 gives power 3, level 11 gives 3 +
			// 10 × 0.03 = 3.3.
			shootPower = 3 + (pTrainLevel [0] - 1) * 0.03f;
			if (chanceData2 <= value2) {
				ArrangePenaltyChance ();
				tempNum = 6;
			} else {
				ArrangeGoalChance ();
				tempNum = 1;
			}
		} else {
			// The roll spans 0 to 8 and is cut into four bands of width 2 (dribble, free kick,
			// corner, pass), so each takes about a quarter of the non-shooting rounds; a value
			// exactly on a boundary falls into the lower band.
			float value2 = Random.Range (0f, 8f);
			if (value2 <= 2f) {
				shootPower = 0.75f + (pTrainLevel [1] - 1) * 0.02f;
				ArrangeDribbleChance ();
				tempNum = 5;
			} else if (value2 <= 4f) {
				shootPower = 3f + (pTrainLevel [5] - 1) * 0.03f;
				ArrangeFreekickChance ();
				tempNum = 3;
			} else if (value2 <= 6f) {
				shootPower = 2.5f + (pTrainLevel [5] - 1) * 0.025f;
				ArrangeCornerChance ();
				tempNum = 4;
			} else {
				shootPower = 3.5f + (pTrainLevel [2] - 1) * 0.03f;
				ArrangePassChance ();
				tempNum = 2;
			}
		}
		// tempNum is the banner code for ShowChanceInfo, not the playNum set by the arrangement.
		ShowChanceInfo (tempNum);

		// Re-arming isMiss lets the miss timer report a failure unless a result arrives first;
		// zeroing both velocities stops motion left from the previous kick, and the ball is shown
		// only after it has been repositioned.
		isMiss = true;
		ballRigid.velocity = Vector3.zero;
		ballRigid.angularVelocity = Vector3.zero;
		playerBall.SetActive (true);
	}

	void SetPractice() {
		// isPractice must be raised before ShowChanceInfo runs below, because that call advances
		// the practice counter.
		if (!isPractice) {
			isPractice = true;
		}

		playerBall.SetActive (false);

		for (int i = 0; i < pTrainLevel.Length; i++) {
			pTrainLevel[i] = dataMgr.GetTrainLevel (i);
		}

		// selectPracticeNum 1 is goal, 2 dribble, 3 pass and 4 a random set piece; any other value
		// arranges nothing, though the ball is still reset and shown.
		if (practiceMgr.selectPracticeNum == 1) {
			ArrangeGoalChance ();
			shootPower = 3 + (pTrainLevel [0] - 1) * 0.03f;
			ShowChanceInfo (1);
		} else if (practiceMgr.selectPracticeNum == 2) {
			ArrangeDribbleChance ();
			shootPower = 0.75f + (pTrainLevel [1] - 1) * 0.02f;;
			ShowChanceInfo (5);
		} else if (practiceMgr.selectPracticeNum == 3) {
			ArrangePassChance ();
			shootPower = 3.5f + (pTrainLevel [2] - 1) * 0.03f;
			ShowChanceInfo (2);
		} else if (practiceMgr.selectPracticeNum == 4) {
			// The integer overload excludes its upper bound, so this is 0 or 1, an even split
			// between corner and free kick.
			int y = Random.Range (0, 2);
			if (y == 0) {
				ArrangeCornerChance ();
				ShowChanceInfo (4);
				shootPower = 3 + (pTrainLevel [5] - 1) * 0.03f;
			} else if (y == 1) {
				ArrangeFreekickChance ();
				ShowChanceInfo (3);
				shootPower = 3.5f + (pTrainLevel [5] - 1) * 0.03f;
			}
		}

		isMiss = true;
		ballRigid.velocity = Vector3.zero;
		ballRigid.angularVelocity = Vector3.zero;
		playerBall.SetActive (true);

		// The tutorial hint appears on every practice round while the "EndTutorial" key is absent;
		// this class never writes that key.
		if (!PlayerPrefs.HasKey ("EndTutorial")) {
			StartCoroutine (ShowTuto ());
		}
	}

	/// <summary>
	/// Shows the tutorial text and finger for five seconds, then hides both.
	/// </summary>
	IEnumerator ShowTuto() {
		tutoTxt.SetActive (true);
		tutoFinger.SetActive (true);
		yield return new WaitForSeconds (5f);
		tutoFinger.SetActive (false);
		tutoTxt.SetActive (false);
	}

	/// <summary>
	/// Arranges an open-play shooting chance (playNum 1) with a random ground offset, ball spot and
	/// keeper position, then spawns defenders and teammates.
	/// </summary>
	void ArrangeGoalChance() {
		//찬스 마련
		playNum = 1;
		isMovingEnemy = true;
		isDribble = false;

		float groundX = Random.Range (-0.45f, 0.1f);
		float groundY = 0.94f-0.24f;		// Pos 0.7

		float groundZ = -4.4f;

		// Players stand 0.08 above the ground: 0.70 + 0.08 = 0.78.
		playerPosY = groundY + 0.08f;

		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, 0f, 0f));

		// Randomised inside a fixed box in front of the goal; ArrangeGoalPlayers then keeps
		// players off these coordinates.
		ballXpos = Random.Range (-0.5f, 0.235f);
		ballYpos = 0.745f;
		ballZpos = Random.Range (-2.5f, -1.8f);


			
		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		playerBall.transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);

		// Keeper gets a random local x from 0 to 1 and a random depth from 11.5 to 12.
		keeper.transform.localPosition = new Vector3 (Random.Range (0f, 1f), 0.475f, Random.Range (11.5f, 12f));
		keeper.transform.localRotation = Quaternion.Euler (new Vector3 (45f, 0f, 0f));
		keeper.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
		// The keeper can be inactive here because ResultTimer and the dribble arrangement
		// deactivate it.
		if (keeper.activeInHierarchy == false)
			keeper.SetActive (true);

		// The upper collider's tag is restored every round because the dribble arrangement
		// switches it to "DRIBBLE_DESTINATION".
		checkOutCollider_up.tag = "OUT";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 14.5f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, 3.4f);
		checkOutCollider_left.localPosition = new Vector3 (-4.1f, 1.4f, 5.15f);
		checkOutCollider_right.localPosition = new Vector3 (4.65f, 1.5f, 5f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);

		// Runs after the ball and playerPosY are set, since player placement and facing depend on
		// both.
		ArrangeGoalPlayers ();
		goalDest.SetActive(true);
	}

	/// <summary>
	/// Arranges a penalty (playNum 5) with fixed ground, ball and keeper positions and no field
	/// players, which is why ShowResult skips its enemy loop for this type.
	/// </summary>
	void ArrangePenaltyChance() {
		playNum = 5;
		isMovingEnemy = false;
		isDribble = false;

		float groundX = -0.132f;
		float groundY = 0.912f;

		float groundZ = -4.959f;

		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, 0f, 0f));

		ballXpos = -0.114f;
		ballYpos = 0.96f;
		ballZpos = -2.664f;

		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		playerBall.transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);

		keeper.transform.localPosition = new Vector3 (0.064f, 0.475f, 11.99f);
		keeper.transform.localRotation = Quaternion.Euler (new Vector3 (45f, 0f, 0f));
		keeper.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
		if (keeper.activeInHierarchy == false)
			keeper.SetActive (true);

		checkOutCollider_up.tag = "OUT";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 14.5f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, 3.4f);
		checkOutCollider_left.localPosition = new Vector3 (-4.1f, 1.4f, 5.15f);
		checkOutCollider_right.localPosition = new Vector3 (4.65f, 1.5f, 5f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);
		goalDest.SetActive(true);
	}

	/// <summary>
	/// Arranges a passing chance (playNum 2) on ground lowered to height 0, with wider side
	/// colliders and the lower one moved behind the ball, then spawns players.
	/// </summary>
	void ArrangePassChance() {
		playNum = 2;
		isMovingEnemy = true;
		isDribble = false;

		// The ground and the ball are both randomised here, unlike the set pieces, which use fixed
		// layouts.
		float groundX = Random.Range(-0.5f, 0.25f);
		float groundY = 0.68f-0.68f;

		float groundZ = -1.75f;

		playerPosY = groundY + 0.1f;

		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, 0f, 0f));

		ballXpos = Random.Range(-0.4f, 0.3f);
		ballYpos = 0.03f;
		ballZpos = Random.Range(-2.4f, -1f);

		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		// Ball is drawn slightly larger (0.35) than in goal and penalty rounds (0.3).
		playerBall.transform.localScale = new Vector3 (0.35f, 0.35f, 0.35f);

		keeper.transform.localPosition = new Vector3 (Random.Range (-0.35f, 0.4f), 0.475f, Random.Range (11.5f, 12f));
		keeper.transform.localRotation = Quaternion.Euler (new Vector3 (45f, 0f, 0f));
		keeper.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
		if (keeper.activeInHierarchy == false)
			keeper.SetActive (true);

		checkOutCollider_up.tag = "OUT";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 14.25f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, -5.45f);
		checkOutCollider_left.localPosition = new Vector3 (-6.6f, 1.4f, 3.3f);
		checkOutCollider_right.localPosition = new Vector3 (7.45f, 1.5f, 3.25f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);

		ArrangePassPlayers ();
		goalDest.SetActive(true);
	}

	/// <summary>
	/// Arranges a free kick (playNum 3) using one of three fixed ground-and-ball layouts.
	/// </summary>
	void ArrangeFreekickChance() {
		playNum = 3;
		isMovingEnemy = false;
		isDribble = false;

		// Integer range excluding 4, so 1, 2 or 3; the same number is passed to
		// ArrangeFreekickPlayers so the fixed defenders match the ball spot.
		int freeChanceNum = Random.Range (1, 4);
		float groundX = 0f;
		float groundY = 0.49f-0.24f;

		float groundZ = 0f;
		// Ground height 0.49 − 0.24 = 0.25, so players stand at 0.33.
		playerPosY = groundY + 0.08f;

		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, 0f, 0f));

		if (freeChanceNum == 1) {
			groundX = 0.38f;
			groundZ = -4f;
			ballXpos = -0.475f;
			ballYpos = 0.3f;
			ballZpos = -2.625f;
		} else if (freeChanceNum == 2) {
			groundX = -0.7f;
			groundZ = -4f;
			ballXpos = 0.2f;
			ballYpos = 0.3f;
			ballZpos = -2.625f;
		} else if (freeChanceNum == 3) {
			groundX = -0.175f;
			groundZ = -4f;
			ballXpos = -0.1f;
			ballYpos = 0.3f;
			ballZpos = -2.625f;
		}

		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		playerBall.transform.localScale = new Vector3 (0.35f, 0.35f, 0.35f);

		keeper.transform.localPosition = new Vector3 (Random.Range (-0.35f, 0.4f), 0.475f, Random.Range (11.5f, 12f));
		keeper.transform.localRotation = Quaternion.Euler (new Vector3 (45f, 0f, 0f));
		keeper.transform.localScale = new Vector3 (0.75f, 0.75f, 1);
		if (keeper.activeInHierarchy == false)
			keeper.SetActive (true);

		checkOutCollider_up.tag = "OUT";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 14.5f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, 3.4f);
		checkOutCollider_left.localPosition = new Vector3 (-6.45f, 1.4f, 5.15f);
		checkOutCollider_right.localPosition = new Vector3 (7f, 1.5f, 5f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);

		ArrangeFreekickPlayers (freeChanceNum);
		goalDest.SetActive(true);
	}

	/// <summary>
	/// Arranges a corner (playNum 4) with the ground turned about y and the keeper turned to match.
	/// </summary>
	void ArrangeCornerChance() {
		playNum = 4;
		isMovingEnemy = false;
		isDribble = false;

		float groundX = 2.6f;
		float groundY = 0.75f;

		float groundZ = -0.87f;
		ballYpos = 0.8f;
		playerPosY = groundY + 0.08f;

		// Euler angles wrap every 360 degrees, so −450 about y gives the same orientation as −90.
		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, -450, 0f));

		ballXpos = -0.35f;
		ballZpos = -2.6f;

		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		playerBall.transform.localScale = new Vector3 (0.35f, 0.35f, 0.35f);

		// Unlike the other arrangements, the keeper is activated before it is positioned; either
		// order leaves the same final state.
		if (keeper.activeInHierarchy == false)
			keeper.SetActive (true);
		keeper.transform.localPosition = new Vector3 (Random.Range (-1f, 1f), 0.475f, Random.Range (11.5f, 12f));
		keeper.transform.localRotation = Quaternion.Euler (new Vector3 (45f, 90f, 0f));
		keeper.transform.localScale = new Vector3 (0.75f, 0.75f, 1);

		checkOutCollider_up.tag = "OUT";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 14.5f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, 7f);
		checkOutCollider_left.localPosition = new Vector3 (-9.5f, 1.4f, 5.15f);
		checkOutCollider_right.localPosition = new Vector3 (5.5f, 1.5f, 5f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);

		ArrangeCornerPlayers ();
		goalDest.SetActive(true);
	}

	/// <summary>
	/// Arranges a dribble (playNum 6): the destination marker is shown, the keeper removed and the
	/// upper collider retagged as the target, with no goal destination.
	/// </summary>
	void ArrangeDribbleChance() {
		dribbleDest.SetActive (true);
		// playNum 6 makes StartPracticeDelay force gameMode 2, so dribbles always use drag input.
		playNum = 6; 
		isMovingEnemy = false;
		isDribble = true;

		float groundX = -0.155f;
		float groundY = 0.45f;

		float groundZ = -1.28f;
		playerPosY = groundY + 0.08f;

		ground.transform.rotation = Quaternion.Euler (new Vector3 (0f, 0f, 0f));

		ballXpos = -0.125f;
		ballYpos = 0.49f;
		ballZpos = -2.5f;

		ground.transform.position = new Vector3 (groundX, groundY, groundZ);
		playerBall.transform.position = new Vector3 (ballXpos, ballYpos, ballZpos);
		playerBall.transform.localScale = new Vector3 (0.35f, 0.35f, 0.35f);

		keeper.SetActive (false);

		// Reaching the upper collider now counts as the dribble target rather than as out of play.
		checkOutCollider_up.tag = "DRIBBLE_DESTINATION";
		checkOutCollider_up.localPosition = new Vector3 (0.08f, 1.5f, 5.5f);
		checkOutCollider_down.localPosition = new Vector3 (-0.27f, 1.5f, -7.85f);
		checkOutCollider_left.localPosition = new Vector3 (-5.1f, 1.4f, -0.85f);
		checkOutCollider_right.localPosition = new Vector3 (5.1f, 1.5f, -0.2f);
		checkOutCollider_up.gameObject.SetActive (true);
		checkOutCollider_down.gameObject.SetActive (true);
		checkOutCollider_left.gameObject.SetActive (true);
		checkOutCollider_right.gameObject.SetActive (true);

		ArrangeDribblePlayers ();
	}

	/// <summary>
	/// Spawns defenders and teammates for a goal chance, counting them from the league and training
	/// level and placing each one away from the ball.
	/// </summary>
	void ArrangeGoalPlayers() {
		int curLeague = teamDataMgr.GetCurrentLeague ();
		int trainLevel = dataMgr.GetTrainLevel (4);

		int enemyPlayerNum = 0;
		int teamPlayerNum = 0;

		// Integer ranges exclude the upper bound: leagues up to 1 give 1 or 2 enemies, 11 to 17
		// give 5 to 8, 21 and 22 give 8 or 9. Above 22 the count stays 0 and no enemy is spawned.
		if (curLeague <= 1) {
			enemyPlayerNum = Random.Range (1, 3);
		} else if (curLeague <= 3) {
			enemyPlayerNum = Random.Range (2, 4);
		} else if (curLeague <= 5) {
			enemyPlayerNum = Random.Range (3, 5);
		} else if (curLeague <= 7) {
			enemyPlayerNum = Random.Range (4, 6);
		} else if (curLeague <= 10) {
			enemyPlayerNum = Random.Range (5, 7);
		} else if (curLeague <= 17) {
			enemyPlayerNum = Random.Range (5, 9);
		} else if (curLeague <= 20 ) {
			enemyPlayerNum = Random.Range (6, 9);
		} else if (curLeague <= 22) {
			enemyPlayerNum = Random.Range (8, 10);
		}
			
		// Teammate count rises with training level index 4: below 10 gives 1 or 2, 100 and above
		// gives 6 or 7.
		if (trainLevel < 10) {
			teamPlayerNum = Random.Range (1, 3);
		} else if (trainLevel < 20) {
			teamPlayerNum = Random.Range (1, 4);
		} else if (trainLevel < 30) {
			teamPlayerNum = Random.Range (2, 4);
		} else if (trainLevel < 40) {
			teamPlayerNum = Random.Range (2, 5);
		} else if (trainLevel < 50) {
			teamPlayerNum = Random.Range (3, 5);
		} else if (trainLevel < 60) {
			teamPlayerNum = Random.Range (3, 6);
		} else if (trainLevel < 70) {
			teamPlayerNum = Random.Range (4, 6);
		} else if (trainLevel < 80) {
			teamPlayerNum = Random.Range (4, 7);
		} else if (trainLevel < 90) {
			teamPlayerNum = Random.Range (4, 8);
		} else if (trainLevel < 100) {
			teamPlayerNum = Random.Range (5, 8);
		} else {
			teamPlayerNum = Random.Range (6, 8);
		}

		enemyTemps = new GameObject[enemyPlayerNum];
		teamTemps = new GameObject[teamPlayerNum];
		float[] enemyPosX = new float[enemyPlayerNum];		//위치배정
		float[] enemyPosY = new float[enemyPlayerNum];

		float[] teamPosX = new float[teamPlayerNum];		//위치배정
		float[] teamPosY = new float[teamPlayerNum];

		int tempR = 0;
		int tempR2 = 0;

		float angle = 0;

		// Each axis independently picks a side of the ball and stays at least 0.15 from it.
		// Example: with ballXpos −0.2, x comes from −0.58 to −0.35 or from −0.05 to 0.31.
		for (int i = 0; i < enemyPlayerNum; i++) {
			tempR = Random.Range (1, 3);
			tempR2 = Random.Range (1, 3);

			if (tempR == 1) {
				enemyPosX [i] = Random.Range (-0.58f, ballXpos - 0.15f);
			} else if (tempR == 2) {
				enemyPosX [i] = Random.Range (ballXpos + 0.15f, 0.31f);
			}
			if (tempR2 == 1) {
				enemyPosY [i] = Random.Range (ballZpos + 0.15f, -1.6f);
			} else if (tempR2 == 2) {
				enemyPosY [i] = Random.Range (-2.6f, ballZpos - 0.15f);
			}

			// Direction from the ball to the player on the x/z plane, in degrees wrapped into
			// 0–360, picks the prefab: 0–15 and 345–360 Left, 15–75 Left_Front, 75–105 Front,
			// 105–165 Right_Front, 165–195 Right, 195–255 Right_Back, 255–285 Back, 285–345
			// Left_Back. A player straight ahead in +z gives 90 and loads Enemy_Front.
			Vector2 direction = new Vector2 (enemyPosX[i], enemyPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			}
			// Goal-chance players are scaled to 0.15 and set at playerPosY, so the height follows
			// the ground chosen by the arrangement.
			enemyTemps [i].transform.localScale = new Vector3 (0.15f, 0.15f, 0.15f);
			enemyTemps [i].transform.position = new Vector3 (enemyPosX [i], playerPosY, enemyPosY [i]);
			SetEnemyUniform (enemyTemps [i]);
		}

		// Teammates follow the same placement rule, except the lower z bound is −2.5 instead of
		// −2.6.
		for (int i = 0; i < teamPlayerNum; i++) {
			tempR = Random.Range (1, 3);
			tempR2 = Random.Range (1, 3);

			if (tempR == 1) {
				teamPosX [i] = Random.Range (-0.58f, ballXpos - 0.15f);
			} else if (tempR == 2) {
				teamPosX [i] = Random.Range (ballXpos + 0.15f, 0.31f);
			}
			if (tempR2 == 1) {
				teamPosY [i] = Random.Range (ballZpos+0.15f, -1.6f);
			} else if (tempR2 == 2) {
				teamPosY [i] = Random.Range (-2.5f, ballZpos - 0.15f);
			}
			Vector2 direction = new Vector2 (teamPosX[i], teamPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			}
			teamTemps [i].transform.localScale = new Vector3 (0.15f, 0.15f, 0.15f);
			teamTemps [i].transform.position = new Vector3 (teamPosX [i], playerPosY, teamPosY [i]);
			SetTeamUniform (teamTemps [i]);
		}
	}

	/// <summary>
	/// Same counting and facing rules as ArrangeGoalPlayers, over a wider box (x up to 0.5, z up to
	/// 0) and with flatter 0.2 × 0.2 × 0.1 sprites.
	/// </summary>
	void ArrangePassPlayers() {
		int curLeague = teamDataMgr.GetCurrentLeague ();
		int trainLevel = dataMgr.GetTrainLevel (4);

		int enemyPlayerNum = 0;
		int teamPlayerNum = 0;

		if (curLeague <= 1) {
			enemyPlayerNum = Random.Range (1, 3);
		} else if (curLeague <= 3) {
			enemyPlayerNum = Random.Range (2, 4);
		} else if (curLeague <= 5) {
			enemyPlayerNum = Random.Range (3, 5);
		} else if (curLeague <= 7) {
			enemyPlayerNum = Random.Range (4, 6);
		} else if (curLeague <= 10) {
			enemyPlayerNum = Random.Range (5, 7);
		} else if (curLeague <= 17) {
			enemyPlayerNum = Random.Range (5, 9);
		} else if (curLeague <= 20 ) {
			enemyPlayerNum = Random.Range (6, 9);
		} else if (curLeague <= 22) {
			enemyPlayerNum = Random.Range (8, 10);
		}

		if (trainLevel < 10) {
			teamPlayerNum = Random.Range (1, 3);
		} else if (trainLevel < 20) {
			teamPlayerNum = Random.Range (1, 4);
		} else if (trainLevel < 30) {
			teamPlayerNum = Random.Range (2, 4);
		} else if (trainLevel < 40) {
			teamPlayerNum = Random.Range (2, 5);
		} else if (trainLevel < 50) {
			teamPlayerNum = Random.Range (3, 5);
		} else if (trainLevel < 60) {
			teamPlayerNum = Random.Range (3, 6);
		} else if (trainLevel < 70) {
			teamPlayerNum = Random.Range (4, 6);
		} else if (trainLevel < 80) {
			teamPlayerNum = Random.Range (4, 7);
		} else if (trainLevel < 90) {
			teamPlayerNum = Random.Range (4, 8);
		} else if (trainLevel < 100) {
			teamPlayerNum = Random.Range (5, 8);
		} else {
			teamPlayerNum = Random.Range (6, 8);
		}

		enemyTemps = new GameObject[enemyPlayerNum];
		teamTemps = new GameObject[teamPlayerNum];
		float[] enemyPosX = new float[enemyPlayerNum];		//위치배정
		float[] enemyPosY = new float[enemyPlayerNum];

		float[] teamPosX = new float[teamPlayerNum];		//위치배정
		float[] teamPosY = new float[teamPlayerNum];

		int tempR = 0;
		int tempR2 = 0;
		float angle = 0;

		for (int i = 0; i < enemyPlayerNum; i++) {
			tempR = Random.Range (1, 3);
			tempR2 = Random.Range (1, 3);

			if (tempR == 1) {
				enemyPosX [i] = Random.Range (-0.75f, ballXpos - 0.15f);
			} else if (tempR == 2) {
				// 1f / 2 is 0.5, the right edge of the pass-chance placement box.
				enemyPosX [i] = Random.Range (ballXpos + 0.15f, 1f / 2);
			}
			if (tempR2 == 1) {
				enemyPosY [i] = Random.Range (ballZpos + 0.15f, 0f);
			} else if (tempR2 == 2) {
				enemyPosY [i] = Random.Range (-2.45f, ballZpos - 0.15f);
			}

			Vector2 direction = new Vector2 (enemyPosX[i], enemyPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			}
			enemyTemps [i].transform.localScale = new Vector3 (0.2f, 0.2f, 0.1f);
			enemyTemps [i].transform.position = new Vector3 (enemyPosX [i], playerPosY, enemyPosY [i]);
			SetEnemyUniform (enemyTemps [i]);
		}

		for (int i = 0; i < teamPlayerNum; i++) {
			tempR = Random.Range (1, 3);
			tempR2 = Random.Range (1, 3);

			if (tempR == 1) {
				teamPosX [i] = Random.Range (-0.75f, ballXpos - 0.15f);
			} else if (tempR == 2) {
				teamPosX [i] = Random.Range (ballXpos + 0.15f, 1f / 2);
			}
			if (tempR2 == 1) {
				teamPosY [i] = Random.Range (ballZpos+0.15f, 0f);
			} else if (tempR2 == 2) {
				teamPosY [i] = Random.Range (-2.45f, ballZpos - 0.15f);
			}

			Vector2 direction = new Vector2 (teamPosX[i], teamPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			}
			teamTemps [i].transform.localScale = new Vector3 (0.2f, 0.2f, 0.1f);
			teamTemps [i].transform.position = new Vector3 (teamPosX [i], playerPosY, teamPosY [i]);
			SetTeamUniform (teamTemps [i]);
		}
	}

	/// <summary>
	/// Spawns defenders only for a dribble, counted from the league as in the other methods but
	/// placed anywhere in the box, with no gap kept from the ball.
	/// </summary>
	void ArrangeDribblePlayers() {
		int curLeague = teamDataMgr.GetCurrentLeague ();
		int trainLevel = dataMgr.GetTrainLevel (1);

		int enemyPlayerNum = 0;

		if (curLeague <= 1) {
			enemyPlayerNum = Random.Range (1, 3);
		} else if (curLeague <= 3) {
			enemyPlayerNum = Random.Range (2, 4);
		} else if (curLeague <= 5) {
			enemyPlayerNum = Random.Range (3, 5);
		} else if (curLeague <= 7) {
			enemyPlayerNum = Random.Range (4, 6);
		} else if (curLeague <= 10) {
			enemyPlayerNum = Random.Range (5, 7);
		} else if (curLeague <= 17) {
			enemyPlayerNum = Random.Range (5, 9);
		} else if (curLeague <= 20 ) {
			enemyPlayerNum = Random.Range (6, 9);
		} else if (curLeague <= 22) {
			enemyPlayerNum = Random.Range (8, 10);
		}

		enemyTemps = new GameObject[enemyPlayerNum];
		float[] enemyPosX = new float[enemyPlayerNum];		//위치배정
		float[] enemyPosY = new float[enemyPlayerNum];		//위치배정

		float angle = 0;

		for (int i = 0; i < enemyPlayerNum; i++) {


				enemyPosX [i] = Random.Range (-0.71f, 0.5f);

				enemyPosY [i] = Random.Range (-2f, -1f);


			Vector2 direction = new Vector2 (enemyPosX[i], enemyPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			}
			enemyTemps [i].transform.localScale = new Vector3 (0.175f, 0.175f, 0.1f);
			enemyTemps [i].transform.position = new Vector3 (enemyPosX [i], playerPosY, enemyPosY [i]);
			SetEnemyUniform (enemyTemps [i]);
		}
	}

	/// <summary>
	/// Spawns players for a free kick: num is the layout chosen in ArrangeFreekickChance and fixes
	/// where the first two defenders stand.
	/// </summary>
	void ArrangeFreekickPlayers(int num) {
		int trainLevel = dataMgr.GetTrainLevel (4);

		int enemyPlayerNum = 0;
		int teamPlayerNum = 0;

		// 4 to 7 enemies, so indices 0 and 1 used by the fixed positions below always exist.
		enemyPlayerNum = Random.Range(4, 8);

		if (trainLevel < 10) {
			teamPlayerNum = Random.Range (1, 3);
		} else if (trainLevel < 20) {
			teamPlayerNum = Random.Range (1, 4);
		} else if (trainLevel < 30) {
			teamPlayerNum = Random.Range (2, 4);
		} else if (trainLevel < 40) {
			teamPlayerNum = Random.Range (2, 5);
		} else if (trainLevel < 50) {
			teamPlayerNum = Random.Range (3, 5);
		} else if (trainLevel < 60) {
			teamPlayerNum = Random.Range (3, 6);
		} else if (trainLevel < 70) {
			teamPlayerNum = Random.Range (4, 6);
		} else if (trainLevel < 80) {
			teamPlayerNum = Random.Range (4, 7);
		} else if (trainLevel < 90) {
			teamPlayerNum = Random.Range (4, 8);
		} else if (trainLevel < 100) {
			teamPlayerNum = Random.Range (5, 8);
		} else {
			teamPlayerNum = Random.Range (6, 8);
		}

		enemyTemps = new GameObject[enemyPlayerNum];
		teamTemps = new GameObject[teamPlayerNum];
		float[] enemyPosX = new float[enemyPlayerNum];		//위치배정
		float[] enemyPosY = new float[enemyPlayerNum];		//위치배정
		float[] teamPosX = new float[teamPlayerNum];		//위치배정
		float[] teamPosY = new float[teamPlayerNum];		//위치배정

		float angle = 0;

		bool judge = false;

		// With probability 20 + level × 0.3 percent of set-piece level index 5 (level 10 gives 23
		// percent), every defender's BoxCollider is disabled below, so the ball passes through
		// them.
		int criChance = dataMgr.GetTrainLevel (5);
		float criticalValue = Random.Range (0f, 100f);
		float valueTemp = 20f + criChance * 0.3f;

		if (criticalValue <= valueTemp) {
			judge = true;
		}

		// The first two defenders take fixed spots for the chosen layout; the remaining defenders
		// and all teammates are scattered in a box without regard to the ball.
		if (num == 1) {
			enemyPosX [0] = -0.245f;
			enemyPosY [0] = -2.1f;

			enemyPosX [1] = -0.11f;
			enemyPosY [1] = -2.175f;

			for (int i = 2; i < enemyPlayerNum; i++) {
				enemyPosX [i] = Random.Range (-0.75f, 0.5f);
				enemyPosY [i] = Random.Range (-2f, -1.35f);
			}
			for (int i = 0; i < teamPlayerNum; i++) {
				teamPosX [i] = Random.Range (-0.7f, 0.5f);
				teamPosY [i] = Random.Range (-2f, -1.3f);
			}
		} else if (num == 2) {
			enemyPosX [0] = 0f;
			enemyPosY [0] = -2.1f;

			enemyPosX [1] = -0.11f;
			enemyPosY [1] = -2.175f;

			for (int i = 2; i < enemyPlayerNum; i++) {
				enemyPosX [i] = Random.Range (-0.75f, 0.5f);
				enemyPosY [i] = Random.Range (-2f, -1.35f);
			}
			for (int i = 0; i < teamPlayerNum; i++) {
				teamPosX [i] = Random.Range (-0.7f, 0.5f);
				teamPosY [i] = Random.Range (-2f, -1.3f);
			}
		} else if (num == 3) {
			enemyPosX [0] = -0.05f;
			enemyPosY [0] = -2.145f;

			enemyPosX [1] = -0.175f;
			enemyPosY [1] = -2.145f;

			for (int i = 2; i < enemyPlayerNum; i++) {
				enemyPosX [i] = Random.Range (-0.75f, 0.5f);
				enemyPosY [i] = Random.Range (-2f, -1.35f);
			}
			for (int i = 0; i < teamPlayerNum; i++) {
				teamPosX [i] = Random.Range (-0.7f, 0.5f);
				teamPosY [i] = Random.Range (-2f, -1.3f);
			}
		}

		// Facing is picked by the same eight angle sectors as in ArrangeGoalPlayers.
		for (int i = 0; i < enemyPlayerNum; i++) {

			Vector2 direction = new Vector2 (enemyPosX[i], enemyPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			}
			enemyTemps [i].transform.localScale = new Vector3 (0.175f, 0.175f, 0.1f);
			enemyTemps [i].transform.position = new Vector3 (enemyPosX [i], playerPosY, enemyPosY [i]);
			SetEnemyUniform (enemyTemps [i]);

			// The roll was made once, so either every defender in this round loses its collider or
			// none does.
			if (judge) {
				enemyTemps[i].GetComponent<BoxCollider>().enabled = false;	
			}
		}

		for (int i = 0; i < teamPlayerNum; i++) {

			Vector2 direction = new Vector2 (teamPosX[i], teamPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			}
			teamTemps [i].transform.localScale = new Vector3 (0.175f, 0.175f, 0.1f);
			teamTemps [i].transform.position = new Vector3 (teamPosX [i], playerPosY, teamPosY [i]);
			SetTeamUniform (teamTemps [i]);
		}
	}

	/// <summary>
	/// Spawns exactly four defenders and four teammates for a corner, each on a fixed z row with a
	/// random x.
	/// </summary>
	void ArrangeCornerPlayers() {
		int trainLevel = dataMgr.GetTrainLevel (4);

		int enemyPlayerNum = 0;
		int teamPlayerNum = 0;

		enemyPlayerNum = 4;
		teamPlayerNum = 4;

		enemyTemps = new GameObject[enemyPlayerNum];
		teamTemps = new GameObject[teamPlayerNum];
		float[] enemyPosX = new float[enemyPlayerNum];		//위치배정
		float[] enemyPosY = new float[enemyPlayerNum];		//위치배정
		float[] teamPosX = new float[teamPlayerNum];		//위치배정
		float[] teamPosY = new float[teamPlayerNum];		//위치배정

		float angle = 0;

		bool judge = false;

		int criChance = dataMgr.GetTrainLevel (5);
		float criticalValue = Random.Range (0f, 100f);
		// Same collider-disabling roll as for free kicks: 20 + level × 0.3 percent.
		float valueTemp = 20f + criChance * 0.3f;

		if (criticalValue <= valueTemp) {
			judge = true;
		}

		enemyPosX [0] = Random.Range (-0.3f, 0f);
		enemyPosY [0] = -2.15f;

		enemyPosX [1] = Random.Range (-0.3f, 0.35f);
		enemyPosY [1] = -0.2f;

		enemyPosX [2] = Random.Range (-0.15f, 0.4f);
		enemyPosY [2] = -1.6f;

		enemyPosX [3] = Random.Range (0f, 0.5f);
		enemyPosY [3] = -0.86f;

		teamPosX [0] = Random.Range (-0.18f, 0.25f);
		teamPosY [0] = -2.25f;

		teamPosX [1] = Random.Range (-0.275f, 0.4f);
		teamPosY [1] = -1.9f;

		teamPosX [2] = Random.Range (0f, 0.5f);
		teamPosY [2] = -1.2f;

		teamPosX [3] = Random.Range (0f, 0.5f);
		teamPosY [3] = -0.6f;

		for (int i = 0; i < enemyPlayerNum; i++) {

			Vector2 direction = new Vector2 (enemyPosX[i], enemyPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				enemyTemps [i] = Instantiate (Resources.Load ("Enemy_Left")) as GameObject;
			}
			enemyTemps [i].transform.localScale = new Vector3 (0.175f, 0.175f, 0.1f);
			enemyTemps [i].transform.position = new Vector3 (enemyPosX [i], playerPosY, enemyPosY [i]);
			SetEnemyUniform (enemyTemps [i]);
			if (judge) {
				enemyTemps[i].GetComponent<BoxCollider>().enabled = false;	
			}
		}

		for (int i = 0; i < teamPlayerNum; i++) {

			Vector2 direction = new Vector2 (teamPosX[i], teamPosY[i]) - new Vector2 (ballXpos, ballZpos);
			angle = Mathf.Atan2(direction.y, direction.x)*Mathf.Rad2Deg;
			if (angle < 0) {
				angle += 360;
			}

			if (angle >= 0 && angle < 15) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			} else if (angle >= 15 && angle < 75) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Front")) as GameObject;
			} else if (angle >= 75 && angle < 105) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Front")) as GameObject;
			} else if (angle >= 105 && angle < 165) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Front")) as GameObject;
			} else if (angle >= 165 && angle < 195) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right")) as GameObject;
			} else if (angle >= 195 && angle < 255) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Right_Back")) as GameObject;
			} else if (angle >= 255 && angle < 285) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Back")) as GameObject;
			} else if (angle >= 285 && angle < 345) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left_Back")) as GameObject;
			} else if (angle >= 345 && angle < 360) {
				teamTemps [i] = Instantiate (Resources.Load ("Team_Left")) as GameObject;
			}
			teamTemps [i].transform.localScale = new Vector3 (0.175f, 0.175f, 0.1f);
			teamTemps [i].transform.position = new Vector3 (teamPosX [i], playerPosY, teamPosY [i]);
			SetTeamUniform (teamTemps [i]);
		}
	}

	/// <summary>
	/// Tints a spawned defender through its child SpriteRenderers by index: 2 takes the match team
	/// colour from leagueMgr, 0 and 1 are random picks, 3 follows matchTeamIndex. The prefab must
	/// have at least four active renderers in this child order, since inactive ones are not
	/// returned here.
	/// </summary>
	void SetEnemyUniform(GameObject tempEnemies) {
		SpriteRenderer[] tempSprites = tempEnemies.GetComponentsInChildren<SpriteRenderer> ();
		// Keeper renderers are collected including inactive children, so the keeper can be
		// recoloured while hidden.
		SpriteRenderer[] keeperSprites = keeper.GetComponentsInChildren<SpriteRenderer>(true);

		tempSprites [2].color = leagueMgr.GetMatchTeamColor ();

		// The keeper is recoloured on every call, once per spawned defender; the result is the
		// same each time for a given matchTeamIndex.
		keeperSprites [0].color = new Color (255f / 255f, 183f / 255f, 144f / 255f);

		// Integer ranges exclude the upper bound: renderer 0 gets one of three colours and
		// renderer 1 one of four.
		int temp = Random.Range (0, 3);
		switch (temp) {
		case 0:
			tempSprites [0].color = new Color (255f / 255f, 199f / 255f, 139f / 255f);
			break;
		case 1:
			tempSprites [0].color = new Color (255f / 255f, 164f / 255f, 70f / 255f);
			break;
		case 2:
			tempSprites [0].color = new Color (139f / 255f, 66f / 255f, 0f / 255f);
			break;
		default:
			break;
		}

		temp = Random.Range (0, 4);
		switch (temp) {
		case 0:
			tempSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			break;
		case 1:
			tempSprites [1].color = new Color (255f / 255f, 218f / 255f, 13f / 255f);
			break;
		case 2:
			tempSprites [1].color = new Color (182f / 255f, 87f / 255f, 0f / 255f);
			break;
		case 3:
			tempSprites [1].color = new Color (120f / 255f, 120f / 255f, 120f / 255f);
			break;
		default:
			break;
		}

		// Only indices 1 to 11 are handled; any other value leaves renderer 3 and keeper renderers
		// 1 to 3 as they were.
		if (leagueMgr.matchTeamIndex == 1) { //white
			tempSprites [3].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			keeperSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (251f / 255f, 1f, 0f);
			keeperSprites [3].color = new Color (1f, 0f, 248f/255f);
		}else if (leagueMgr.matchTeamIndex == 2) { //청록
			tempSprites [3].color = new Color (0f / 255f, 184f / 255f, 201f / 255f);
			keeperSprites [1].color = new Color (255f / 255f, 218f / 255f, 13f / 255f);
			keeperSprites [2].color = new Color (0f / 255f, 192f / 255f, 1f, 1f);
			keeperSprites [3].color = new Color (1f, 100f / 255f, 0f / 255f);
		}else if (leagueMgr.matchTeamIndex == 3) { //보라
			tempSprites [3].color = new Color (155f / 255f, 0f / 255f, 189f / 255f);
			keeperSprites [1].color = new Color (182f / 255f, 87f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (0f / 255f, 1f, 181f / 255f);
			keeperSprites [3].color = new Color (1f, 100f / 255f, 0f / 255f);
		}else if (leagueMgr.matchTeamIndex == 4) { //파랑
			tempSprites [3].color = new Color (0f / 255f, 40f / 255f, 189f / 255f);
			keeperSprites [1].color = new Color (120f / 255f, 120f / 255f, 120f / 255f);
			keeperSprites [2].color = new Color (1f, 100f / 255f, 0f / 255f);
			keeperSprites [3].color = new Color (251f / 255f, 1f, 0f);
		}else if (leagueMgr.matchTeamIndex == 5) { //빨강
			tempSprites [3].color = new Color (189f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (1f, 0f, 248f/255f);
			keeperSprites [3].color = new Color (251f / 255f, 1f, 0f);
		}else if (leagueMgr.matchTeamIndex == 6) { //노랑
			tempSprites [3].color = new Color (216f / 255f, 201f / 255f, 0f / 255f);
			keeperSprites [1].color = new Color (182f / 255f, 87f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (251f / 255f, 1f, 0f);
			keeperSprites [3].color = new Color (1f, 0f, 248f/255f);
		}else if (leagueMgr.matchTeamIndex == 7) { //녹색
			tempSprites [3].color = new Color (0f / 255f, 182f / 255f, 1f / 255f);
			keeperSprites [1].color = new Color (255f / 255f, 218f / 255f, 13f / 255f);
			keeperSprites [2].color = new Color (0f / 255f, 192f / 255f, 1f, 1f);
			keeperSprites [3].color = new Color (0f / 255f, 1f, 181f / 255f);
		}else if (leagueMgr.matchTeamIndex == 8) { //검은
			tempSprites [3].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [1].color = new Color (120f / 255f, 120f / 255f, 120f / 255f);
			keeperSprites [2].color = new Color (0f / 255f, 1f, 181f / 255f);
			keeperSprites [3].color = new Color (1f, 100f / 255f, 0f / 255f);
		}else if (leagueMgr.matchTeamIndex == 9) { //핑크
			tempSprites [3].color = new Color (1f, 118f / 255f, 1f);
			keeperSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (1f, 100f / 255f, 0f / 255f);
			keeperSprites [3].color = new Color (0f / 255f, 192f / 255f, 1f, 1f);
		}else if (leagueMgr.matchTeamIndex == 10) { //초록
			tempSprites [3].color = new Color (0f / 255f, 182f / 255f, 1f / 255f);
			keeperSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (1f, 0f, 248f/255f);
			keeperSprites [3].color = new Color (251f / 255f, 1f, 0f);
		} else if (leagueMgr.matchTeamIndex == 11) { //하늘
			tempSprites [3].color = new Color (0f / 255f, 184f / 255f, 201f / 255f);
			keeperSprites [1].color = new Color (182f / 255f, 87f / 255f, 0f / 255f);
			keeperSprites [2].color = new Color (0f / 255f, 1f, 181f / 255f);
			keeperSprites [3].color = new Color (1f, 100f / 255f, 0f / 255f);
		}
	}

	/// <summary>
	/// Tints a spawned teammate using the same renderer layout as SetEnemyUniform, but with colours
	/// for the player's own team.
	/// </summary>
	void SetTeamUniform(GameObject tempTeam) {
		SpriteRenderer[] tempSprites = tempTeam.GetComponentsInChildren<SpriteRenderer> ();

		// Renderer 2 takes the player's team colour from dataMgr rather than the match opponent's.
		tempSprites [2].color = dataMgr.GetTeamColor ();

		int temp = Random.Range (0, 3);
		switch (temp) {
		case 0:
			tempSprites [0].color = new Color (255f / 255f, 199f / 255f, 139f / 255f);
			break;
		case 1:
			tempSprites [0].color = new Color (255f / 255f, 164f / 255f, 70f / 255f);
			break;
		case 2:
			tempSprites [0].color = new Color (139f / 255f, 66f / 255f, 0f / 255f);
			break;
		default:
			break;
		}

		temp = Random.Range (0, 4);
		switch (temp) {
		case 0:
			tempSprites [1].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
			break;
		case 1:
			tempSprites [1].color = new Color (255f / 255f, 218f / 255f, 13f / 255f);
			break;
		case 2:
			tempSprites [1].color = new Color (182f / 255f, 87f / 255f, 0f / 255f);
			break;
		case 3:
			tempSprites [1].color = new Color (120f / 255f, 120f / 255f, 120f / 255f);
			break;
		default:
			break;
		}

		// Emblem index n here gives renderer 3 the same colour as matchTeamIndex n + 1 in
		// SetEnemyUniform, for n from 0 to 8. PlayerPrefs returns 0 for a missing key, so without
		// a saved emblem the first entry is used.
		int tempColor = PlayerPrefs.GetInt ("PlayerTeamEmblem");
		if (tempColor == 0) { //white
			tempSprites [3].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
		} else if (tempColor == 1) { //청록
			tempSprites [3].color = new Color (0f / 255f, 184f / 255f, 201f / 255f);
		} else if (tempColor == 2) { //보라
			tempSprites [3].color = new Color (155f / 255f, 0f / 255f, 189f / 255f);
		} else if (tempColor == 3) { //파랑
			tempSprites [3].color = new Color (0f / 255f, 40f / 255f, 189f / 255f);
		} else if (tempColor == 4) { //빨강
			tempSprites [3].color = new Color (189f / 255f, 0f / 255f, 0f / 255f);
		} else if (tempColor == 5) { //노랑
			tempSprites [3].color = new Color (216f / 255f, 201f / 255f, 0f / 255f);
		} else if (tempColor == 6) { //녹색
			tempSprites [3].color = new Color (0f / 255f, 182f / 255f, 1f / 255f);
		} else if (tempColor == 7) { //검은
			tempSprites [3].color = new Color (0f / 255f, 0f / 255f, 0f / 255f);
		} else if (tempColor == 8) { //핑크
			tempSprites [3].color = new Color (1f, 118f / 255f, 1f);
		}

	}

	/// <summary>
	/// Sends the ball from its current spot toward the keeper or one of the two assist points,
	/// chosen at random, by turning the ball to face the target and pushing it along its own
	/// forward axis.
	/// </summary>
	public void ShootTeamMate() {
		ballRigid.velocity = Vector3.zero;
		ballRigid.angularVelocity = Vector3.zero;

		int tempRand = Random.Range (0, 3);
		Vector3 dirToKepeer = Vector3.zero;

		if (tempRand == 0) {
			dirToKepeer = (keeper.transform.position - playerBall.transform.position);
		} else if (tempRand == 1) {
			dirToKepeer = (assistPos_Left.position - playerBall.transform.position);
		} else if (tempRand == 2) {
			dirToKepeer = (assistPos_Right.position - playerBall.transform.position);
		}

		// The angle is measured in the x/z plane. For a target straight ahead in +z it is 90, so
		// the ball's y rotation is −(90 − 90) = 0; for a target in +x it is 0, giving 90, which
		// turns the forward axis to +x.
		float rotAngle = Mathf.Atan2 (dirToKepeer.z, dirToKepeer.x) * Mathf.Rad2Deg;

		playerBall.transform.rotation = Quaternion.Euler(new Vector3(1f, -(rotAngle - 90f), 0f));
		// Pass chances get 5 extra impulse and others 2; at passing level 1 (shootPower 3.5) that
		// is 8.5.
		if (playNum == 2) {
			ballRigid.AddRelativeForce (Vector3.forward * (shootPower + 5f), ForceMode.Impulse);
		} else {
			ballRigid.AddRelativeForce (Vector3.forward * (shootPower + 2f), ForceMode.Impulse);
		}
	}

	/// <summary>
	/// Codes as handled here: 1 plays the pass effect, 2 and 3 the failed effect, 4 and 7 the miss
	/// effect, 5 the goal effect, 6 the assist effect, 8 the dribble effect.
	/// </summary>
	public void ShowResult(int num) { //1번 패스 2번 실패 3번 실패임 4번 빗나감
		shootResultPanel.SetActive (true);
		playerBall.transform.rotation = Quaternion.Euler (0f, 0f, 0f);

		// Stops further drag input before anything else, so no more kicks are read while the
		// result is shown.
		isPlaying = false;
		inputMgr.CloseTouchPos ();

		// League statistics are written only outside practice: 1 records 1, 5 and 6 record 2 and 3
		// and count a goal, 8 records 4 and raises the team power; other codes record nothing.
		if (!isPractice) {
			if (num == 1) {
				leagueGameMgr.AddRecordData (1);
			} else if (num == 5) {
				leagueGameMgr.AddRecordData (2);
				leagueGameMgr.SuccessGoal ();
			} else if (num == 6) {
				leagueGameMgr.AddRecordData (3);
				leagueGameMgr.SuccessGoal ();
			} else if (num == 8) {
				leagueGameMgr.AddRecordData (4);
				leagueGameMgr.DribbleUserTeamPower ();
			}
		}
		dribbleDest.SetActive(false);
			
		ballRigid.velocity = Vector3.zero;
		ballRigid.angularVelocity = Vector3.zero;
		// Codes 7 and 8 leave isMiss raised; 7 is the code the miss timer itself reports.
		if (num <= 6) {
			isMiss = false;
		}
			
		StartCoroutine (ShowEffect (num));

		// Penalty rounds spawn no defenders, so enemyTemps may be the previous round's array or,
		// before any round with players, null.
		if (playNum != 5) {
			for (int i = 0; i < enemyTemps.Length; i++) {
				if (enemyTemps [i] != null) {
					enemyTemps [i].GetComponent<EnemyController> ().moveStart = false;
				}
			}
		}

		// ResultTimer clears the scene after the same pause used by ShowEffect, so the effect ends
		// as the round is removed.
		StartCoroutine (ResultTimer ());
		playerBall.GetComponent<BallController> ().isAssist = false;
	}

	/// <summary>
	/// Plays the sound and effect for a result code and hides the effect again after 2 seconds, or
	/// 2.5 during pass chances; codes 1 and 8 ignore the chance type.
	/// </summary>
	IEnumerator ShowEffect(int num) {
		if (num == 1) {
			soundMgr.GoalSoundOn ();
			passEffect.SetActive (true);
			yield return new WaitForSeconds (2.5f);
			passEffect.SetActive (false);

		} else if (num == 2 || num == 3) {
			soundMgr.MissSoundOn ();
			failedEffect.SetActive (true);
			if (playNum == 2) {
				yield return new WaitForSeconds (2.5f);
			} else {
				yield return new WaitForSeconds (2f);
			}
			failedEffect.SetActive (false);
		} else if (num == 4 || num == 7) {
			soundMgr.MissSoundOn ();
			missEffect.SetActive (true);
			if (playNum == 2) {
				yield return new WaitForSeconds (2.5f);
			} else {
				yield return new WaitForSeconds (2f);
			}
			missEffect.SetActive (false);
		} else if (num == 5) {
			soundMgr.GoalSoundOn ();
			goalEffect.SetActive (true);
			if (playNum == 2) {
				yield return new WaitForSeconds (2.5f);
			} else {
				yield return new WaitForSeconds (2f);
			}
			goalEffect.SetActive (false);
		} else if (num == 6) {
			soundMgr.GoalSoundOn ();
			assistEffect.SetActive (true);
			if (playNum == 2) {
				yield return new WaitForSeconds (2.5f);
			} else {
				yield return new WaitForSeconds (2f);
			}
			assistEffect.SetActive (false);
		} else if (num == 8) {
			soundMgr.GoalSoundOn ();
			dribbleEffect.SetActive (true);
			yield return new WaitForSeconds (2f);
			dribbleEffect.SetActive (false);
		}
	}
		

	/// <summary>
	/// Waits as long as the result display (2.5 s for passes, otherwise 2 s) and reports result 7
	/// only if no ShowResult with a code up to 6 has lowered isMiss in the meantime.
	/// </summary>
	IEnumerator CheckMissBall() {

		if (playNum == 2) {
			yield return new WaitForSeconds (2.5f);
		} else {
			yield return new WaitForSeconds (2f);
		}

		if (isMiss) {
			ShowResult (7);
		}
			
	}

	/// <summary>
	/// Ends a round: disables the boundary colliders and chance banner at once, then after the
	/// result pause resets the keeper, destroys the spawned players and decides whether another
	/// round follows.
	/// </summary>
	IEnumerator ResultTimer() {
		checkOutCollider_up.gameObject.SetActive (false);
		checkOutCollider_down.gameObject.SetActive (false);
		checkOutCollider_left.gameObject.SetActive (false);
		checkOutCollider_right.gameObject.SetActive (false);

		chanceInfoPanel.SetActive (false);

		if (playNum == 2) {
			yield return new WaitForSeconds (2.5f);
		} else {
			yield return new WaitForSeconds (2f);
		}

		// Only the first raised keeper flag in this order is cleared, matching the single flag
		// ShowKeeperAnim raises per call.
		if (keeperAnim.GetBool ("BLOCK_FRONT")) {
			keeperAnim.SetBool ("BLOCK_FRONT", false);
		} else if (keeperAnim.GetBool ("BLOCK_RIGHT")) {
			keeperAnim.SetBool ("BLOCK_RIGHT", false);
		} else if (keeperAnim.GetBool ("BLOCK_LEFT")) {
			keeperAnim.SetBool ("BLOCK_LEFT", false);
		} else if (keeperAnim.GetBool ("FAIL_FRONT")) {
			keeperAnim.SetBool ("FAIL_FRONT", false);
		} else if (keeperAnim.GetBool ("FAIL_RIGHT")) {
			keeperAnim.SetBool ("FAIL_RIGHT", false);
		} else if (keeperAnim.GetBool ("FAIL_LEFT")) {
			keeperAnim.SetBool ("FAIL_LEFT", false);
		}

		// Destroying the previous round's players here is what keeps them from piling up, since
		// each arrangement only replaces the array.
		if (enemyTemps != null) {
			for (int i = 0; i < enemyTemps.Length; i++) {
				if (enemyTemps [i] != null) {
					Destroy (enemyTemps [i].gameObject);
				}
			}
		}
		if (teamTemps != null) {
			for (int i = 0; i < teamTemps.Length; i++) {
				if (teamTemps [i] != null) {
					Destroy (teamTemps [i].gameObject);
				}
			}
		}
		// In practice, practiceCount was already advanced by ShowChanceInfo: after rounds 1 and 2
		// isPracticeOn is raised and Update arranges the next round, and after round 3 the session
		// closes and the counters reset.
		if (leagueGameMgr.isLeaguePlaying) {
			leagueGameMgr.ShowOffLeague (1);
		} else if (leagueGameMgr.isPracticePlaying) {
			
			if (practiceCount >= 3) {
				leagueGameMgr.ShowOffLeague (2);
				countTxt.SetActive (false);
				practiceCount = 0;
				isPractice = false;
			} else {
				leagueGameMgr.isPracticeOn = true;
			}
		}

		// The ball and scene objects are hidden after the flow decision, and the ball's
		// triggerLock is released for the next round.
		keeper.SetActive(false);
		goalDest.SetActive(false);
		playerBall.SetActive (false);
		shootResultPanel.SetActive (false);
		playerBall.GetComponent<BallController> ().triggerLock = false;
	}

	/// <summary>
	/// Shows the banner for a chance code (1 goal, 2 pass, 3 free kick, 4 corner, 5 dribble, 6
	/// penalty) with the training level that drives it, and advances the practice counter when in
	/// practice.
	/// </summary>
	void ShowChanceInfo(int num) {
		chanceInfoPanel.SetActive (true);
		// The cached size is restored on every call, undoing the dribble override from an earlier
		// round.
		if (chanceDetailFontSize == 0) {
			chanceDetailFontSize = chanceDetailTxt.fontSize;
		}
		chanceDetailTxt.fontSize = chanceDetailFontSize;
		// Counted here rather than at the end of a round, so the label reads "1 / 3" while the
		// first practice round is being played.
		if (isPractice) {
			practiceCount++;
			countNumTxt.text = practiceCount + " / 3";
			countTxt.SetActive (true);

		}

		// Only language 1 (English texts) and 2 (Korean texts) set the labels; any other value,
		// including the 0 returned for a missing key, leaves the previous texts in place.
		int lang = PlayerPrefs.GetInt ("GameLanguage");

		if (num == 1) {
			if (lang == 1) {
				chanceInfoTxt.text = "Shooting Chance";
				chanceDetailTxt.text = "Shoot / Assist";
				trainDataTxt.text = "Shooting Lv." + pTrainLevel [0].ToString ();
			} else if (lang == 2) {
				chanceInfoTxt.text = "슛 찬스";
				chanceDetailTxt.text = "슛/어시스트 기회";
				trainDataTxt.text = "슈팅 Lv."+pTrainLevel[0].ToString();
			}
		} else if (num == 2) {
			if (lang == 1) {
				chanceInfoTxt.text = "Passing Chance";
				chanceDetailTxt.text = "Shoot / Pass / Assist";
				trainDataTxt.text = "Passing Lv." + pTrainLevel [2].ToString ();
			} else if (lang == 2) {
				chanceInfoTxt.text = "패스 찬스";
				chanceDetailTxt.text = "슛/패스/어시스트 기회";
				trainDataTxt.text = "패스 Lv."+pTrainLevel[2].ToString();
			}
		} else if (num == 3) {
			if (lang == 1) {
				chanceInfoTxt.text = "Free Kick Chance";
				chanceDetailTxt.text = "Shoot / Assist";
				trainDataTxt.text = "Set piece Lv." + pTrainLevel [5].ToString ();
			} else if (lang == 2) {
				chanceInfoTxt.text = "프리킥 찬스";
				chanceDetailTxt.text = "슛/어시스트 기회";
				trainDataTxt.text = "세트피스 Lv."+pTrainLevel[5].ToString();
			}
		} else if (num == 4) {
			if (lang == 1) {
				chanceInfoTxt.text = "Corner Kick Chance";
				chanceDetailTxt.text = "Assist";
				trainDataTxt.text = "Set piece Lv." + pTrainLevel [5].ToString ();
			} else if (lang == 2) {
				chanceInfoTxt.text = "코너킥 찬스";
				chanceDetailTxt.text = "어시스트 기회";
				trainDataTxt.text = "세트피스 Lv."+pTrainLevel[5].ToString();
			}
		} else if (num == 5) {
			if (lang == 1){
				chanceInfoTxt.text = "Dribbling Chance";
				chanceDetailTxt.text = "The team scoring rises\nin case of success.";
				trainDataTxt.text = "Dribbling Lv." + pTrainLevel [1].ToString ();
				// The dribble description needs a different size, 20 in English and 25 in Korean,
				// which the cached default undoes on the next call.
				chanceDetailTxt.fontSize = 20;
			}else if (lang == 2) {
				chanceInfoTxt.text = "드리블 찬스";
				chanceDetailTxt.text = "성공시 팀 득점률 상승";
				trainDataTxt.text = "드리블 Lv."+pTrainLevel[1].ToString();
				chanceDetailTxt.fontSize = 25;
			}
		}else if (num == 6) {
			if (lang == 1) {
				chanceInfoTxt.text = "Penalty Kick Chance";
				chanceDetailTxt.text = "Shoot";
				trainDataTxt.text = "Shooting Lv." + pTrainLevel [0].ToString ();
			} else if (lang == 2) {
				chanceInfoTxt.text = "페널티킥 찬스";
				chanceDetailTxt.text = "정확하게 골인시키기";
				trainDataTxt.text = "슈팅 Lv."+pTrainLevel[0].ToString();
			}
		}
	}

	public void ShowKeeperAnim(int num, int direction) { //num1은 막음, 2는 실패

		// Raises one animator flag per call, which ResultTimer clears after the result pause; a
		// direction other than 1 or 2 picks the front variant, and any num other than 1 or 2
		// changes nothing.
		if (num == 1) {
			if (direction == 1) { //왼쪽
				keeperAnim.SetBool ("BLOCK_LEFT", true);
			} else if (direction == 2) {
				keeperAnim.SetBool ("BLOCK_RIGHT", true);
			} else {
				keeperAnim.SetBool ("BLOCK_FRONT", true);
			}
		} else if (num == 2) {
			if (direction == 1) { //왼쪽
				keeperAnim.SetBool ("FAIL_LEFT", true);
			} else if (direction == 2) {
				keeperAnim.SetBool ("FAIL_RIGHT", true);
			} else {
				keeperAnim.SetBool ("FAIL_FRONT", true);
			}
		}
	}

	/// <summary>
	/// Picks the input mode for the arranged chance and, after a short pause, starts the kick. Each
	/// type reads its own preference key: goal LeagueMode_1, penalty LeagueMode_2, pass
	/// LeagueMode_3, set pieces LeagueMode_4; dribble always uses mode 2.
	/// </summary>
	IEnumerator StartPracticeDelay() {
		if (playNum == 1) {
			gameMode = PlayerPrefs.GetInt ("LeagueMode_1");
		} else if (playNum == 2) {
			gameMode = PlayerPrefs.GetInt ("LeagueMode_3");
		} else if (playNum == 3 || playNum == 4) {
			gameMode = PlayerPrefs.GetInt ("LeagueMode_4");
		} else if (playNum == 5) {
			gameMode = PlayerPrefs.GetInt ("LeagueMode_2");
		} else if (playNum == 6) {
			gameMode = 2;
		}

		// In drag mode the ball zone is hidden immediately, before the pause.
		if (gameMode == 2) {
			ballZone.SetActive (false);
		}

		// Input is enabled only 0.05 s after the round was arranged; with a mode other than 1 or 2
		// neither branch runs, so no kick is started.
		yield return new WaitForSeconds (0.05f);
		if (gameMode == 1) {
			if (playNum <= 5) {
				ballMgr.ReadyShoot ();
			} else if (playNum == 6) {
				isPlaying = true;
				ballZone.SetActive (false);
			}
		} else if (gameMode == 2) {
			isPlaying = true;
		}
	}
}
