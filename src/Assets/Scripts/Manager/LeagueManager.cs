/*
 * Keeps the league table that TeamDataManager stores as rows in rank order, each holding a club
 * number and eight statistics, and draws it on screen. GetRoundMatches builds each round's
 * pairings from a circle fixed on club 0, so the player's opponent is the first pair's second
 * club. AddMatchResult updates both clubs' rows, finding them by club through GetTeamRank, and
 * SortTable must run afterwards to restore rank order. SetTeamInfo repairs the table before
 * drawing if its club column is not one row per club.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeagueManager : MonoBehaviour {

	public DataManager dataMgr;
	public TeamDataManager teamDataMgr;
	public LanguageManager languageMgr;

	//순위표 : teamInfoTxt 0 순위, 1 클럽, 2 경기, 3 승, 4 무, 5 패, 6 득점, 7 실점, 8 득실, 9 승점
	public TeamInfoClass[] teamInfo;
	public Text leagueNameTxt;
	public Text nextMatchTxt;

	//상대팀 유니폼 1~11
	public int matchTeamIndex = 1;

	//teamInfoData [순위, 1] = 클럽 번호 (0 = 플레이어 클럽), [순위, 2~9] = 경기, 승, 무, 패, 득점, 실점, 득실, 승점
	Color[] teamColors = new Color[] {
		new Color (1f, 1f, 1f),
		new Color (0f / 255f, 184f / 255f, 201f / 255f),
		new Color (155f / 255f, 0f / 255f, 189f / 255f),
		new Color (0f / 255f, 40f / 255f, 189f / 255f),
		new Color (189f / 255f, 0f / 255f, 0f / 255f),
		new Color (216f / 255f, 201f / 255f, 0f / 255f),
		new Color (0f / 255f, 182f / 255f, 1f / 255f),
		new Color (0f, 0f, 0f),
		new Color (1f, 118f / 255f, 1f),
		new Color (0f / 255f, 120f / 255f, 40f / 255f),
		new Color (120f / 255f, 200f / 255f, 1f)
	};

	void Start () {
		SetTeamInfo ();
	}

	//순위표, 리그 이름, 다음 상대 표시
	public void SetTeamInfo () {
		int teamNum = GetTeamCount ();
		// A broken or new table gets clubs 0 to n-1 in order, and the statistic columns are left
		// as stored.
		if (!CheckTeamIndex (teamNum)) {
			for (int i = 0; i < teamNum; i++) {
				teamDataMgr.SetTeamInfoData (i, 1, i);
			}
		}

		for (int i = 0; i < teamInfo.Length; i++) {
			for (int j = 0; j < teamInfo [i].teamInfoTxt.Length; j++) {
				teamInfo [i].teamInfoTxt [j].text = string.Empty;
			}
			// Rows past the league size stay blank, because smaller leagues fill fewer of the
			// shown rows.
			if (i < teamNum) {
				teamInfo [i].teamInfoTxt [0].text = (i + 1).ToString ();
				teamInfo [i].teamInfoTxt [1].text = GetTeamName (teamDataMgr.GetTeamInfoData (i, 1));
				for (int j = 2; j < 10; j++) {
					teamInfo [i].teamInfoTxt [j].text = teamDataMgr.GetTeamInfoData (i, j).ToString ();
				}
			}
		}

		leagueNameTxt.text = languageMgr.mainTxt [38 + teamDataMgr.GetCurrentLeague ()].text;
		nextMatchTxt.text = GetTeamName (GetMatchTeam ());
	}

	//새 시즌 : 각 클럽이 한 줄씩 있어야 한다
	bool CheckTeamIndex (int teamNum) {
		List<int> clubs = new List<int> ();
		for (int i = 0; i < teamNum; i++) {
			int club = teamDataMgr.GetTeamInfoData (i, 1);
			// Fails on a club number of n or more, or on a repeat; with both ruled out, the n rows
			// hold each club once.
			if (club >= teamNum || clubs.Contains (club)) {
				return false;
			}
			clubs.Add (club);
		}
		return true;
	}

	public void ResetTeamInfo () {
		teamDataMgr.ResetAllTeamDataInfo ();
		SetTeamInfo ();
	}

	public int GetTeamCount () {
		int league = teamDataMgr.GetCurrentLeague ();
		if (league <= 9) {
			return 10;
		} else if (league <= 17) {
			return 12;
		}
		return 16;
	}

	public string GetTeamName (int club) {
		if (club == 0) {
			return dataMgr.GetTeamName ();
		}
		if (PlayerPrefs.GetInt ("GameLanguage") == 2) {
			return "클럽 " + club.ToString ();
		}
		return "Club " + club.ToString ();
	}

	//라운드 대진 : 0번 클럽 고정, 나머지 클럽을 돌려가며 짝짓는다 (모든 클럽과 한 번씩)
	public List<int[]> GetRoundMatches (int round) {
		int teamNum = GetTeamCount ();
		int[] circle = new int[teamNum - 1];
		for (int i = 0; i < teamNum - 1; i++) {
			// For 10 clubs, round 0 gives a circle of 1 to 9 and the pairs 0-1, 2-9, 3-8, 4-7,
			// 5-6. Round 1 shifts the circle to 2 to 9 then 1, giving 0-2, 3-1, 4-9, 5-8, 6-7.
			circle [i] = (round + i) % (teamNum - 1) + 1;
		}
		List<int[]> matches = new List<int[]> ();
		matches.Add (new int[] { 0, circle [0] });
		for (int i = 1; i < teamNum / 2; i++) {
			matches.Add (new int[] { circle [i], circle [teamNum - 1 - i] });
		}
		return matches;
	}

	public int GetMatchTeam () {
		return GetRoundMatches (teamDataMgr.GetCurrentRound ()) [0] [1];
	}

	public void SetMatchTeam () {
		// Opponent clubs past the 11 colours wrap around: club 12 gives (11 % 11) + 1 = 1.
		matchTeamIndex = (GetMatchTeam () - 1) % teamColors.Length + 1;
	}

	public Color GetMatchTeamColor () {
		return teamColors [matchTeamIndex - 1];
	}

	public int GetTeamRank (int club) {
		for (int i = 0; i < GetTeamCount (); i++) {
			if (teamDataMgr.GetTeamInfoData (i, 1) == club) {
				return i + 1;
			}
		}
		return 0;
	}

	//라운드의 나머지 경기
	public void PlayOtherMatches (int round) {
		List<int[]> matches = GetRoundMatches (round);
		for (int i = 1; i < matches.Count; i++) {
			// Other clubs score 0 to 3 each, because the int Random.Range excludes its upper bound
			// of 4.
			AddMatchResult (matches [i] [0], Random.Range (0, 4), matches [i] [1], Random.Range (0, 4));
		}
	}

	public void AddMatchResult (int club, int goals, int enemyClub, int enemyGoals) {
		AddTeamResult (club, goals, enemyGoals);
		AddTeamResult (enemyClub, enemyGoals, goals);
	}

	void AddTeamResult (int club, int goals, int enemyGoals) {
		// Rows are found by club, so a result lands on the right row whatever the current order.
		int row = GetTeamRank (club) - 1;
		// Index 0 is unused, so the array indices match the stored columns.
		int[] data = new int[10];
		for (int j = 1; j < 10; j++) {
			data [j] = teamDataMgr.GetTeamInfoData (row, j);
		}
		data [2]++;
		if (goals > enemyGoals) {
			data [3]++;
		} else if (goals == enemyGoals) {
			data [4]++;
		} else {
			data [5]++;
		}
		data [6] += goals;
		data [7] += enemyGoals;
		data [8] = data [6] - data [7];
		// Points are recomputed from scratch, 3 per win and 1 per draw, instead of being added to.
		data [9] = data [3] * 3 + data [4];
		for (int j = 1; j < 10; j++) {
			teamDataMgr.SetTeamInfoData (row, j, data [j]);
		}
	}

	//승점, 득실, 득점 순
	public void SortTable () {
		int teamNum = GetTeamCount ();
		List<int[]> rows = new List<int[]> ();
		for (int i = 0; i < teamNum; i++) {
			int[] data = new int[10];
			for (int j = 1; j < 10; j++) {
				data [j] = teamDataMgr.GetTeamInfoData (i, j);
			}
			rows.Add (data);
		}
		// Ties on points, goal difference and goals fall back to club number, so the order is
		// fully set.
		rows.Sort ((a, b) => {
			if (a [9] != b [9]) return b [9] - a [9];
			if (a [8] != b [8]) return b [8] - a [8];
			if (a [6] != b [6]) return b [6] - a [6];
			return a [1] - b [1];
		});
		for (int i = 0; i < teamNum; i++) {
			for (int j = 1; j < 10; j++) {
				teamDataMgr.SetTeamInfoData (i, j, rows [i] [j]);
			}
		}
	}
}
