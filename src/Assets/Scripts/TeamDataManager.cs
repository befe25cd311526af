/*
 * Keeps the league's team table in an int grid mirrored into PlayerPrefs, along with the current
 * league and round. SetTeamInfoData, SetCurrentLeague and SetCurrentRound each update memory and
 * the stored key together, while the getters read only memory. OldGame rebuilds the grid from
 * stored keys and sizes it by league number: leagues up to 9 use 10 teams, up to 17 use 12, and up
 * to 22 use 16. ChangeSecondSeason and ChangeThirdSeason resize the grid to 12 and 16 rows and
 * show a season banner for three seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TeamDataManager  : MonoBehaviour
{
	private int curLeagueNum;
	private int curRoundNum;
	/// <summary>
	/// Rows are teams and columns are data fields. The loops here use only columns 1–9 and never
	/// touch column 0.
	/// </summary>
	private int[,] teamInfoData = new int[16, 10];
	public Text seasonTxt;

	public void NewGame ()
	{
		for (int i = 0; i < 10; i++) {
			for (int j = 1; j < 10; j++) {
				SetTeamInfoData (i, j, 0);
			}
		}

		SetCurrentLeague (0);
		SetCurrentRound (0);
	}

	public void OldGame ()
	{
		curLeagueNum = PlayerPrefs.GetInt ("PlayerCurrentLeague");
		int len = 0;

		if (curLeagueNum <= 9) {
			len = 10;
			teamInfoData = new int[len, 10];
		} else if (curLeagueNum <= 17) {
			len = 12;
			teamInfoData = new int[len, 10];
		} else if (curLeagueNum <= 22) {
			len = 16;
			teamInfoData = new int[len, 10];
		}

		for (int i = 0; i < len; i++) {
			for (int j = 1; j < 10; j++) {
				// Keys take the form TeamInfoData_3_5 for team 3, field 5, and a missing key reads
				// as 0. Passing the value through SetTeamInfoData stores that same value again.
				teamInfoData [i, j] = PlayerPrefs.GetInt ("TeamInfoData_" + i.ToString () + "_" + j.ToString ());
				SetTeamInfoData (i, j, teamInfoData [i, j]);
			}
		}

		curRoundNum = PlayerPrefs.GetInt ("PlayerCurrentRound");
		SetCurrentLeague (curLeagueNum);
		SetCurrentRound (curRoundNum);
	}

	public void ChangeSecondSeason ()
	{
		// The new array starts with every value at zero; keys already in PlayerPrefs are left as
		// they are.
		teamInfoData = new int[12, 10];
		int langNum = PlayerPrefs.GetInt ("GameLanguage");

		if (langNum == 1) {
			seasonTxt.text = "Season 2";
		} else if (langNum == 2) {
			seasonTxt.text = "시즌2 !!";
		}
		StartCoroutine (ShowSeasonText ());
	}

	public void ChangeThirdSeason ()
	{
		teamInfoData = new int[16, 10];
		int langNum = PlayerPrefs.GetInt ("GameLanguage");

		if (langNum == 1) {
			seasonTxt.text = "Season 3";
		} else if (langNum == 2) {
			seasonTxt.text = "시즌3 !!";
		}
		StartCoroutine (ShowSeasonText ());
	}

	IEnumerator ShowSeasonText ()
	{
		seasonTxt.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		seasonTxt.gameObject.SetActive (false);
	}

	public void SetTeamInfoData (int teamIndex, int dataIndex, int data)
	{
		teamInfoData [teamIndex, dataIndex] = data;
		PlayerPrefs.SetInt ("TeamInfoData_" + teamIndex.ToString () + "_" + dataIndex.ToString (), data);
	}

	public void SetCurrentLeague (int cNum)
	{
		curLeagueNum = cNum;
		PlayerPrefs.SetInt ("PlayerCurrentLeague", curLeagueNum);
	}

	public void SetCurrentRound (int cRound)
	{
		curRoundNum = cRound;
		PlayerPrefs.SetInt ("PlayerCurrentRound", curRoundNum);
	}

	public int GetTeamInfoData (int teamIndex, int dataIndex)
	{
		return teamInfoData [teamIndex, dataIndex];
	}

	public int GetCurrentLeague ()
	{
		return curLeagueNum;
	}

	public int GetCurrentRound ()
	{
		return curRoundNum;
	}

	public void ResetAllTeamDataInfo ()
	{
		int len = 0;
		
		if (curLeagueNum <= 9) {
			len = 10;
		} else if (curLeagueNum <= 17) {
			len = 12;
		} else if (curLeagueNum <= 22) {
			len = 16;
		}
		
		for (int i = 0; i < len; i++) {
			for (int j = 1; j < 10; j++) {
				SetTeamInfoData (i, j, 0);
			}
		}
	}
}
