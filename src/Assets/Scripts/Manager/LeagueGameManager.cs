/*
 * Runs a league match as a simulated clock of nine steps, hands chances to the player, then books
 * result, pay, rating, fame and any season end. ShowLeague(1) spends health and starts PlayLeague,
 * which pauses on each chance until ShowOffLeague(1) clears isChance. During the match,
 * SuccessGoal, AddRecordData and DribbleUserTeamPower feed in the player's play. EndLeague updates
 * the table through LeagueManager, and after the last round EndSeason queues season panels that
 * ButtonCloseResult opens. ShowLeague(2) and ShowOffLeague(2) bracket a practice session instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeagueGameManager : MonoBehaviour {

	public LeagueManager leagueMgr;
	public TeamDataManager teamDataMgr;
	public DataManager dataMgr;
	public PracticeManager practiceMgr;
	public RecordManager recordMgr;
	public SoundManager soundMgr;

	public bool isGameOn = false;			//리그 경기 중 플레이어 찬스
	public bool isPracticeOn = false;		//연습 찬스
	public bool isLeaguePlaying = false;
	public bool isPracticePlaying = false;
	public bool isLeagueMode = false;		//경기장 화면 (나가기 불가)

	public GameObject mainCanvas;
	public GameObject gameCanvas;
	public GameObject scoreBoardPanel;
	public GameObject healthNoticePanel;

	public Text userTeamTxt;
	public Text enemyTeamTxt;
	public Text scoreTxt;
	public Text timeTxt;

	//경기 결과
	public GameObject resultPanel;
	public Text resultScoreTxt;
	public Text resultGoalTxt;
	public Text resultAssistTxt;
	public Text resultPassTxt;
	public Text resultDribbleTxt;
	public Text resultRatingTxt;
	public Text resultPayTxt;
	public Text resultBonusTxt;

	//시즌 종료
	public GameObject leagueWinPanel;
	public GameObject promotionPanel;
	public GameObject relegationPanel;
	public GameObject failedPanel;
	public GameObject championsEndPanel;
	public Text leagueWinRewardTxt;
	public Text promotionRewardTxt;
	public Text championsEndRewardTxt;

	int enemyTeam;
	int userScore;
	int enemyScore;
	int goalNum;
	int assistNum;
	int passNum;
	int dribbleNum;
	float userTeamPower;
	float enemyTeamPower;
	/// <summary>
	/// Holds PlayLeague's loop while true; within this class only ShowOffLeague(1) clears it.
	/// </summary>
	bool isChance = false;
	/// <summary>
	/// Panels chosen by EndSeason, held back until ButtonCloseResult so they open after the match
	/// result is closed.
	/// </summary>
	List<GameObject> seasonPanels = new List<GameObject> ();

	//1 리그 경기 시작, 2 연습 시작
	public void ShowLeague (int num) {
		if (num == 1) {
			int pHealth = dataMgr.GetHealth ();
			int matchHealth = GetMatchHealth ();
			// Too little health stops the match before anything is spent; the notice hides itself
			// after 1.5 s.
			if (pHealth < matchHealth) {
				soundMgr.NoticeSoundOn ();
				StartCoroutine (ShowHealthNotice ());
				return;
			}
			soundMgr.GameStartSoundOn ();
			soundMgr.BgmSoundOn (2);
			dataMgr.SetHealth (pHealth - matchHealth);

			isLeagueMode = true;
			isLeaguePlaying = true;
			mainCanvas.SetActive (false);
			gameCanvas.SetActive (true);
			scoreBoardPanel.SetActive (true);
			// SetMatch must run before PlayLeague, since it resets the scores and counters left
			// from the previous match.
			SetMatch ();
			StartCoroutine (PlayLeague ());
		} else if (num == 2) {
			isLeagueMode = true;
			isPracticePlaying = true;
			mainCanvas.SetActive (false);
			gameCanvas.SetActive (true);
			isPracticeOn = true;
		}
	}

	//1 찬스 끝, 경기 계속, 2 연습 끝
	public void ShowOffLeague (int num) {
		if (num == 1) {
			isChance = false;
		} else if (num == 2) {
			isPracticePlaying = false;
			isLeagueMode = false;
			gameCanvas.SetActive (false);
			mainCanvas.SetActive (true);
			practiceMgr.GetPracticeReward ();
		}
	}

	//지구력 : 경기 시 줄어드는 체력
	int GetMatchHealth () {
		// Endurance level 1 costs 20 and level 11 costs 20 - 1 = 19. The cast truncates, so level
		// 2 (19.9) already costs 19.
		return (int)(20f - (dataMgr.GetTrainLevel (6) - 1) * 0.1f);
	}

	void SetMatch () {
		// The opponent is read before SetMatchTeam, which derives the uniform index from the same
		// current round.
		enemyTeam = leagueMgr.GetMatchTeam ();
		leagueMgr.SetMatchTeam ();
		userScore = 0;
		enemyScore = 0;
		goalNum = 0;
		assistNum = 0;
		passNum = 0;
		dribbleNum = 0;
		userTeamPower = 10f;
		// League 0 gives the enemy 10% per step and league 10 gives 15%, against the user's base
		// 10%.
		enemyTeamPower = 10f + teamDataMgr.GetCurrentLeague () * 0.5f;

		userTeamTxt.text = dataMgr.GetTeamName ();
		enemyTeamTxt.text = leagueMgr.GetTeamName (enemyTeam);
		timeTxt.text = "0'";
		ShowScore ();
	}

	void ShowScore () {
		scoreTxt.text = userScore.ToString () + " : " + enemyScore.ToString ();
	}

	//10분마다 양 팀의 득점 기회, 위치선정의 찬스 포착률로 플레이어 찬스
	IEnumerator PlayLeague () {
		// Nine steps, one real second each, cover 10' to 90'. Each step rolls a goal for each
		// side, then rolls a player chance.
		for (int minute = 10; minute <= 90; minute += 10) {
			yield return new WaitForSeconds (1f);
			timeTxt.text = minute.ToString () + "'";
			if (Random.Range (0f, 100f) <= userTeamPower) {
				userScore++;
			}
			if (Random.Range (0f, 100f) <= enemyTeamPower) {
				enemyScore++;
			}
			ShowScore ();

			// Positioning level 1 gives 15%; level 101 gives 30%.
			float chanceRate = 15f + (dataMgr.GetTrainLevel (3) - 1) * 0.15f;
			if (Random.Range (0f, 100f) <= chanceRate) {
				isChance = true;
				isGameOn = true;
				// Waits frame by frame, so the clock stands still while the player plays the
				// chance.
				while (isChance) {
					yield return null;
				}
			}
		}
		EndLeague ();
	}

	//1 패스, 2 골, 3 어시스트, 4 드리블
	public void AddRecordData (int num) {
		// Looked up by name on every call, so an object named MissionManager with that component
		// must exist in the scene.
		MissionManager missionMgr = GameObject.Find ("MissionManager").GetComponent<MissionManager> ();
		if (num == 1) {
			passNum++;
			// Record slots used here are 1 goals, 2 assists, 3 passes and 4 dribbles; EndLeague
			// uses 0 for matches played and 5 for average rating.
			recordMgr.SetRecordData (3, recordMgr.GetRecordData (3) + 1);
			missionMgr.CheckMission (6);
		} else if (num == 2) {
			goalNum++;
			recordMgr.SetRecordData (1, recordMgr.GetRecordData (1) + 1);
			missionMgr.CheckMission (4);
		} else if (num == 3) {
			assistNum++;
			recordMgr.SetRecordData (2, recordMgr.GetRecordData (2) + 1);
			missionMgr.CheckMission (5);
		} else if (num == 4) {
			dribbleNum++;
			recordMgr.SetRecordData (4, recordMgr.GetRecordData (4) + 1);
			missionMgr.CheckMission (7);
		}
	}

	public void SuccessGoal () {
		userScore++;
		ShowScore ();
	}

	//드리블 성공시 팀 득점률 상승
	public void DribbleUserTeamPower () {
		// Adds 5 to the user's per-step scoring chance for the rest of this match only, because
		// SetMatch resets it to 10.
		userTeamPower += 5f;
	}

	void EndLeague () {
		isLeaguePlaying = false;
		soundMgr.GameEndSoundOn ();
		MissionManager missionMgr = GameObject.Find ("MissionManager").GetComponent<MissionManager> ();

		int round = teamDataMgr.GetCurrentRound ();
		// Club 0 is the player's club; its match is entered before the other pairings of the same
		// round, and the table is sorted after both.
		leagueMgr.AddMatchResult (0, userScore, enemyTeam, enemyScore);
		leagueMgr.PlayOtherMatches (round);
		leagueMgr.SortTable ();

		//경기 수익, 기록 보너스
		int pay = dataMgr.GetRoundPay ();
		// Each recorded action adds a tenth of the pay, using integer division: pay 1,234 with 3
		// actions gives 123 × 3 = 369.
		int bonus = (pay / 10) * (goalNum + assistNum + passNum + dribbleNum);
		dataMgr.SetMoney (dataMgr.GetMoney () + (ulong)(pay + bonus));

		//평점, 출전 기록
		int rating = Mathf.Min (10, 6 + goalNum * 2 + assistNum + passNum + dribbleNum);
		int played = recordMgr.GetRecordData (0) + 1;
		// A running average, rounded every match: an average of 7 after 1 match plus a 9 gives (7
		// + 9) / 2 = 8. The rounding drops fractions for good.
		recordMgr.SetRecordData (5, Mathf.RoundToInt ((recordMgr.GetRecordData (5) * (played - 1) + rating) / (float)played));
		recordMgr.SetRecordData (0, played);

		//명성 : 상위 리그일수록 많이
		int point = 1;
		if (userScore > enemyScore) {
			point = 3;
		} else if (userScore < enemyScore) {
			point = 0;
		}
		// Win 3, draw 1 or loss 0, plus 2, times league + 1: a win in league 2 gives 5 × 3 = 15.
		AddFameExp ((teamDataMgr.GetCurrentLeague () + 1) * (point + 2));
		missionMgr.CheckMission (1);

		round++;
		teamDataMgr.SetCurrentRound (round);
		// Each club meets every other once, so a 10-club league ends after round 9. EndSeason then
		// sets the round back to 0.
		if (round >= leagueMgr.GetTeamCount () - 1) {
			EndSeason ();
		}
		// SetTeamInfo runs after EndSeason, so the table and next opponent show the new season.
		leagueMgr.SetTeamInfo ();

		resultScoreTxt.text = userScore.ToString () + " : " + enemyScore.ToString ();
		resultGoalTxt.text = goalNum.ToString ();
		resultAssistTxt.text = assistNum.ToString ();
		resultPassTxt.text = passNum.ToString ();
		resultDribbleTxt.text = dribbleNum.ToString ();
		resultRatingTxt.text = rating.ToString ();
		resultPayTxt.text = dataMgr.ChangeNumber (pay);
		resultBonusTxt.text = dataMgr.ChangeNumber (bonus);
		resultPanel.SetActive (true);
	}

	//우승 : 트로피, 명성 / 2위 이내 : 승격 / 강등권 : 강등
	void EndSeason () {
		int league = teamDataMgr.GetCurrentLeague ();
		// The rank of club 0 is read from the table that SortTable has just ordered.
		int rank = leagueMgr.GetTeamRank (0);
		int teamNum = leagueMgr.GetTeamCount ();

		if (rank == 1) {
			recordMgr.OpenTrophy (league);
			// A champion also goes through the branches below, so winning queues both this panel
			// and a promotion or end panel.
			int fame = (league + 1) * 10;
			leagueWinRewardTxt.text = "+" + fame.ToString ();
			AddFameExp (fame);
			seasonPanels.Add (leagueWinPanel);
		}

		// In league 22, a top-two finish gives fame and the end panel instead of a promotion.
		if (rank <= 2 && league == 22) {
			int fame = (league + 1) * 5;
			championsEndRewardTxt.text = "+" + fame.ToString ();
			AddFameExp (fame);
			seasonPanels.Add (championsEndPanel);
		} else if (rank <= 2) {
			league++;
			// Fame uses the new league: going up from 4 to 5 gives 25.
			int fame = league * 5;
			promotionRewardTxt.text = "+" + fame.ToString ();
			AddFameExp (fame);
			seasonPanels.Add (promotionPanel);
			GameObject.Find ("MissionManager").GetComponent<MissionManager> ().CheckMission (11);
			teamDataMgr.SetCurrentLeague (league);
			// Reaching league 10 or 18 switches the season data, matching GetTeamCount's steps to
			// 12 and 16 clubs.
			if (league == 10) {
				teamDataMgr.ChangeSecondSeason ();
			} else if (league == 18) {
				teamDataMgr.ChangeThirdSeason ();
			}
		} else if (league >= 1 && rank > teamNum - 2) {
			league--;
			seasonPanels.Add (relegationPanel);
			teamDataMgr.SetCurrentLeague (league);
		} else {
			seasonPanels.Add (failedPanel);
		}

		teamDataMgr.SetCurrentRound (0);
		leagueMgr.ResetTeamInfo ();
		dataMgr.SetRoundPay ();
	}

	void AddFameExp (int exp) {
		int fameLevel = dataMgr.GetFameLevel ();
		int fameExp = dataMgr.GetFameCurExp () + exp;
		// Overflow carries into later levels, and the cap is read again on each pass. Levelling
		// stops at 300, which keeps the leftover experience.
		while (fameExp >= dataMgr.GetFameMaxExp () && fameLevel < 300) {
			fameExp -= dataMgr.GetFameMaxExp ();
			fameLevel++;
			dataMgr.SetFameLevel (fameLevel);
			// Mission 10 is checked once for each multiple of ten crossed.
			if (fameLevel % 10 == 0) {
				GameObject.Find ("MissionManager").GetComponent<MissionManager> ().CheckMission (10);
			}
		}
		dataMgr.SetFameExp (fameExp);
	}

	public void ButtonCloseResult () {
		soundMgr.ContentsButtonSoundOn ();
		resultPanel.SetActive (false);
		scoreBoardPanel.SetActive (false);
		gameCanvas.SetActive (false);
		mainCanvas.SetActive (true);
		isLeagueMode = false;
		soundMgr.BgmSoundOn (1);

		// Season panels open only now and all at once; each one is closed separately through
		// ButtonCloseSeason.
		for (int i = 0; i < seasonPanels.Count; i++) {
			seasonPanels [i].SetActive (true);
		}
		seasonPanels.Clear ();

		if (PlayerPrefs.GetInt ("PlayerTuto") == 5) {
			GameObject.Find ("TutorialManager").GetComponent<TutorialManager> ().OpenTuto (6);
		}
	}

	//1 우승, 2 승격, 3 강등, 4 승격 실패, 5 챔피언스리그 종료
	public void ButtonCloseSeason (int num) {
		soundMgr.CloseButtonSoundOn ();
		if (num == 1) {
			leagueWinPanel.SetActive (false);
		} else if (num == 2) {
			promotionPanel.SetActive (false);
		} else if (num == 3) {
			relegationPanel.SetActive (false);
		} else if (num == 4) {
			failedPanel.SetActive (false);
		} else if (num == 5) {
			championsEndPanel.SetActive (false);
		}
	}

	IEnumerator ShowHealthNotice () {
		healthNoticePanel.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		healthNoticePanel.SetActive (false);
	}
}
