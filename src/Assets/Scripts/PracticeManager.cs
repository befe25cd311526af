/*
 * Runs the practice menu. Picking one of four drills fills an info panel with the drill's name,
 * how many times it has been done, its money reward and its health cost. Starting the drill spends
 * that health, adds one to the drill's saved count and opens a league match with ShowLeague(2).
 * The reward and cost are worked out at selection and kept in fields, so ButtonSelectPractice must
 * run before ButtonStartPractice. GetPracticeReward later pays the reward from the most recent
 * selection once its notice closes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PracticeManager : MonoBehaviour
{
	public PracticeDataManager pDataMgr;
	public DataManager dataMgr;
	public LeagueGameManager leagueGameMgr;
	public SoundManager soundMgr;

	public GameObject practicePanel;
	public GameObject practiceInfoPanel;
	public GameObject rewardPanel;
	public GameObject healthNoticePanel;
	public Text practiceNameTxt;
	public Text practiceIngNumTxt;
	public Text rewardTxt;
	public Text healthTxt;
	
	public int selectPracticeNum;
	private int practiceRewardMoney;
	private int practiceHealth;

	/// <summary>
	/// Index 1 to 4 picks shooting, dribble, pass or set piece. Any other index leaves the name
	/// label unchanged and pastNum at 0. Only languages 1 and 2 write text, so the default 0 from
	/// PlayerPrefs leaves every label as it was.
	/// </summary>
	void SetPracticeInfo(int index)
	{
		selectPracticeNum = index;
		int pastNum = 0;
		int languageNum = PlayerPrefs.GetInt("GameLanguage");
		if(index == 1)
		{
			//Shooting
			if(languageNum == 1) {
				practiceNameTxt.text = "Shoot";
			} else if(languageNum == 2) {
				practiceNameTxt.text = "슈팅";
			}
			pastNum = pDataMgr.GetShootingNum();
		} 
		else if(index == 2)
		{
			//Drible
			if(languageNum == 1) {
				practiceNameTxt.text = "Dribble";
			} else if(languageNum == 2) {
				practiceNameTxt.text = "드리블";
			}
			pastNum = pDataMgr.GetDribbleNum();
		} 
		else if(index == 3)
		{
			//OnePass
			if(languageNum == 1) {
				practiceNameTxt.text = "Pass";
			} else if(languageNum == 2) {
				practiceNameTxt.text = "패스";
			}
			pastNum = pDataMgr.GetPassNum();
		} 
		else if(index == 4)
		{
			//FreeKick
			if(languageNum == 1) {
				practiceNameTxt.text = "Set Piece";
			} else if(languageNum == 2) {
				practiceNameTxt.text = "세트피스";
			}
			pastNum = pDataMgr.GetSetPieceNum();
		}

		if(languageNum == 1) {
			practiceIngNumTxt.text = pastNum.ToString() + " time";
		} else if(languageNum == 2) {
			practiceIngNumTxt.text = pastNum.ToString() + " 회";
		} 
		// Both values grow with the drill's past count. At pastNum 3 the reward is 5000 + 15000 =
		// 20000 and the health cost is 13. At pastNum 0 they are 5000 and 10.
		practiceRewardMoney = 5000 + (5000 * pastNum);
		practiceHealth = 10 + (pastNum * 1);
		rewardTxt.text = dataMgr.ChangeNumber(practiceRewardMoney);
		healthTxt.text = practiceHealth.ToString();
	}
	
	//Start Contents
	public void ButtonSelectPractice(int num)
	{
		soundMgr.ContentsButtonSoundOn();
		SetPracticeInfo(num);
		practiceInfoPanel.SetActive(true);
	}
	
	//Close Info
	public void ButtonCloseSelect(){
		soundMgr.CloseButtonSoundOn();
		practiceInfoPanel.SetActive(false);
	}
	
	//StartPractice
	public void ButtonStartPractice()
	{
		// practiceHealth holds the cost from the last SetPracticeInfo call. It is 0 before any
		// selection, so the check then passes for any non-negative health.
		int pHealth = dataMgr.GetHealth();
		if(pHealth >= practiceHealth)
		{
			soundMgr.GameStartSoundOn();
			soundMgr.BgmSoundOn(2);
			leagueGameMgr.ShowLeague(2);
			pHealth -= practiceHealth;
			dataMgr.SetHealth(pHealth);
			practicePanel.SetActive(false);
			practiceInfoPanel.SetActive(false);
			
			// The counter rises only after a start that had enough health, so the next time this
			// drill is shown its reward and cost are one step higher.
			int pastNum = 0;
			if(selectPracticeNum == 1) {
				pastNum = pDataMgr.GetShootingNum();
				pastNum = pastNum + 1;
				pDataMgr.SetShootingNum(pastNum);
			} else if(selectPracticeNum == 2) {
				pastNum = pDataMgr.GetDribbleNum();
				pastNum = pastNum + 1;
				pDataMgr.SetDribbleNum(pastNum);
			} else if(selectPracticeNum == 3) {
				pastNum = pDataMgr.GetPassNum();
				pastNum = pastNum + 1;
				pDataMgr.SetPassNum(pastNum);
			} else if(selectPracticeNum == 4) {
				pastNum = pDataMgr.GetSetPieceNum();
				pastNum = pastNum + 1;
				pDataMgr.SetSetPieceNum(pastNum);
			}
		}
		else
		{
			soundMgr.NoticeSoundOn();
			StartCoroutine(ShowHealthNotice());
		}
	}
	
	//Open Practice
	public void ButtonOpenPractice()
	{
		soundMgr.ContentsButtonSoundOn();
		practicePanel.SetActive(true);
	}
	
	//Close Practice
	public void ButtonClosePractice()
	{
		soundMgr.CloseButtonSoundOn();
		practicePanel.SetActive(false);
	}

	//Get Reward
	public void GetPracticeReward()
	{
		soundMgr.GetRewardSoundOn();
		StartCoroutine(ShowRewardNotice());
		//Tutorial
		if(PlayerPrefs.GetInt("PlayerTuto") == 0)
		{
			GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(1);
		}
	}
	
	//Show Notice
	IEnumerator ShowHealthNotice()
	{
		healthNoticePanel.SetActive(true);
		yield return new WaitForSeconds(1.5f);
		healthNoticePanel.SetActive(false);
	}
	
	//Show Notice
	IEnumerator ShowRewardNotice()
	{
		rewardPanel.SetActive(true);
		yield return new WaitForSeconds(1.5f);
		rewardPanel.SetActive(false);
		// Money is added only after the 1.5 second wait, using practiceRewardMoney from the most
		// recent selection. That int value is widened to ulong before the addition.
		ulong pMoney = dataMgr.GetMoney();
		pMoney = pMoney + (ulong)practiceRewardMoney;
		dataMgr.SetMoney(pMoney);

		//check mission
		GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(0);

		//bgm
		soundMgr.BgmSoundOn(1);
	}
}
