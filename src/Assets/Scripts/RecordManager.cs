/*
 * Keeps six integer records and a set of trophy images. Each record is shown in its own Text and
 * saved in PlayerPrefs; a saved trophy key brings a trophy back on load. NewGame resets the
 * records, OldGame restores them, and both grey out every trophy first.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class RecordManager : MonoBehaviour {
	
	public Text[] recordDataTxt;
	public Image[] trophy;
	public GameObject[] trophyBlockTxt;
	
	private int leagueNum;
	private int enteredLeagueNum;
	/// <summary>
	/// Six slots, so recordDataTxt must have at least six entries. trophyBlockTxt must be at least
	/// as long as trophy, because the loops index both with the same j.
	/// </summary>
	private int[] recordData = new int[6];
		
	public void NewGame(){
		//Setting
		for(int i = 0; i<recordData.Length; i++)
		{
			SetRecordData(i, 0);
		}
		
		for(int j = 0; j<trophy.Length; j++)
		{
			trophy[j].color = new Color(100f/255f, 100f/255f, 100f/255f);
			trophyBlockTxt[j].SetActive(true);
		}
	}
	
	public void OldGame(){
		for(int i = 0; i<recordData.Length; i++)
		{
			recordData[i] = PlayerPrefs.GetInt("PlayerRecordData_" + i.ToString());
			SetRecordData(i, recordData[i]);
		}
			
		for(int j = 0; j<trophy.Length; j++)
		{
			trophy[j].color = new Color(100f/255f, 100f/255f, 100f/255f);
			trophyBlockTxt[j].SetActive(true);
			// Only the presence of the key is checked; its stored value is never read.
			if(PlayerPrefs.HasKey("PlayerTrophy_" + j.ToString()))
			{
				OpenTrophy(j);
			}
		}
	}
	
	public void OpenTrophy(int tIndex){
		trophy[tIndex].color = new Color(1f, 1f, 1f);
		trophyBlockTxt[tIndex].SetActive(false);
		PlayerPrefs.SetInt("PlayerTrophy_" + tIndex.ToString(), 1);
	}
	
	/// <summary>
	/// Updates the array, the label and the saved key together, so each record stays the same in
	/// memory, on screen and in PlayerPrefs.
	/// </summary>
	public void SetRecordData(int num, int data){
		recordData[num] = data;
		recordDataTxt[num].text = recordData[num].ToString();
		PlayerPrefs.SetInt("PlayerRecordData_" + num.ToString(), data);
	}

	public int GetRecordData(int num){
		return recordData[num];
	}
}
