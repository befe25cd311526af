/*
 * Runs a 30-minute timed lottery that shows three mentor offers out of 40 indices and lets the
 * player buy a level for each with golden balls. The countdown lives in mentorResetTime, is ticked
 * in Update and is saved on quit. When the countdown expires, or when ButtonGoldenBallReset is
 * paid for, ResetMentor clears the panels and ShowRandomMentor rolls new offers.
 * CheckOverlapResetNum then shows the offers and stores them in PlayerPrefs. GetMentorData fills
 * in each offer's level and price and wires its buy button to BuyMentor, which raises the level
 * through MentorDataManager and MentorEquipedManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MentorManager : MonoBehaviour
{
  //*e 멘토
  public MentorDataManager mentorDataMgr;
  public MentorEquipedManager mentorEquipedMgr;
  public DataManager dataMgr;
  public SoundManager soundMgr;
  public GameObject notGoldNoticePanel;
  public Slider mentorResetSlider;
  public Text resetTimerTxt;
  public Text[] mentorResetLvTxt;
  public Text[] mentorResetGoldTxt;
  public Text[] playerOwnLvTxt;
  public Text[] managerOwnLvTxt;
  public Button[] mentorGetButtons;
  public GameObject[] mentorResetPanels;
  private float mentorResetTime;
  /// <summary>
  /// The three mentor indices currently offered, one per slot. They are saved as
  /// ResetMentorIndex_0..2 so the same offers come back on the next launch.
  /// </summary>
  private int[] checkResetVal = new int[3];
  /// <summary>
  /// Seconds per minute, used to split the countdown into minutes and seconds for display.
  /// </summary>
  private float minTime = 60.0f;
  private bool resetStart;
  public GameObject[] notOwnedPlayerIcon;
  public GameObject[] ownedPlayerIcon;
  public GameObject[] notOwnedManagerIcon;
  public GameObject[] ownedManagerIcon;
  public Sprite pressedImage;
  public Sprite nonPressedImage;

  // Start is called before the first frame update
  void Start()
  {
    // The countdown must be loaded before Update starts ticking, and the owned lists are drawn
    // before the saved offers are restored.
    SetMentorResetTime();
    SetOwnedPlayerMentor();
    SetOwnedManagerMentor();

    ShowSavedMentorList();

    resetStart = true;
  }

  private void ShowSavedMentorList()
  {
    int language = PlayerPrefs.GetInt("GameLanguage");
    //*e 저장한 멘토 index 보여주기
    for (int i = 0; i < 3; i++)
    {
      if (PlayerPrefs.HasKey("ResetMentorIndex_" + i.ToString()))
      {
        checkResetVal[i] = PlayerPrefs.GetInt("ResetMentorIndex_" + i.ToString());
        //*e 저장된 번호의 멘토 gameobject Active
        mentorResetPanels[checkResetVal[i]].SetActive(true);
        //*e 저장된 번호의 멘토 lv, gold 가져오기
        GetMentorData(checkResetVal[i]);

        // GetMentorData has just re-enabled this button, so an offer already bought in this round
        // is greyed out again here. Language 1 shows English text and language 2 shows Korean
        // text.
        if (PlayerPrefs.GetInt("BlockedResetMentorIndex_" + checkResetVal[i].ToString()) == 1)
        {
          mentorGetButtons[checkResetVal[i]].interactable = false;
          mentorGetButtons[checkResetVal[i]].GetComponent<Image>().sprite = pressedImage;
          mentorGetButtons[checkResetVal[i]].GetComponent<Image>().color = Color.grey;
          if (language == 1) mentorResetGoldTxt[checkResetVal[i]].text = "End";
          else if (language == 2) mentorResetGoldTxt[checkResetVal[i]].text = "완료";
        }
        else
        {
          mentorGetButtons[checkResetVal[i]].GetComponent<Image>().sprite = nonPressedImage;
          mentorGetButtons[checkResetVal[i]].GetComponent<Image>().color = Color.cyan;
        }
      }
    }
  }

  // Update is called once per frame
  void Update()
  {
    //*e 타이머 띄우기
    if (resetStart)
    {
      mentorResetTime -= Time.deltaTime;
      // The minutes and seconds are truncated and the seconds are not zero-padded. For example,
      // 125.7 s displays as "2 : 5".
      resetTimerTxt.text = ((int)(mentorResetTime / minTime)) + " : " + ((int)(mentorResetTime % minTime));
      mentorResetSlider.value = mentorResetTime;

      //*e 타이머 초기화
      if (mentorResetTime <= 0.0f)
      {
        // The timer is stopped before AutoReset runs and is restarted inside it once the new
        // offers exist.
        resetStart = false;
        AutoReset();
      }
    }
  }

  private void AutoReset()
  {
    soundMgr.MentorResetSoundOn();
    // Each automatic round lasts 1800 seconds (30 minutes). The slider range is reset to match.
    mentorResetTime = 1800.0f;
    mentorResetSlider.maxValue = mentorResetTime;
    mentorResetSlider.value = mentorResetTime;
    ResetMentor();
    resetStart = true;
  }

  private void ResetMentor()
  {
    //*e 초기화
    for (int i = 0; i < mentorResetPanels.Length; i++)
    {
      mentorResetPanels[i].SetActive(false);
    }
    // When the player is on tutorial step 6, step 7 of the tutorial opens after the new offers are
    // shown.
    ShowRandomMentor();

    //*e 튜토리얼 열기
    if (PlayerPrefs.GetInt("PlayerTuto") == 6)
      GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(7);

  }

  private void ShowRandomMentor()
  {
    //*e 초기화 (random 중복방지)
    for (int j = 0; j < checkResetVal.Length; j++)
    {
      // Setting every slot to -1 clears the previous offers, so the duplicate check compares only
      // the values rolled in this pass.
      checkResetVal[j] = -1;
    }

    //*e 랜덤으로 멘토 보여줌
    for (int i = 0; i < 3; i++)
    {
      // The roll is a percentage that picks a tier by cumulative threshold. The chances are 0.1%
      // for tier 1, 0.4% for tier 2, 2.5% for tier 3, 7% for tier 4, 5% each for tiers 5 and 6,
      // and 80% for tier 7. A uniform pick then chooses a mentor index inside the tier.
      float random = Random.Range(0f, 100.0f);
      int finalVal = -1;
      //1등
      if (random <= 0.1f)
      {
        // The integer Random.Range excludes its upper bound, so Range(0, 8) returns 0 to 7 and
        // covers all eight branches below.
        int tmp = Random.Range(0, 8);
        if (tmp == 0) finalVal = 0;
        else if (tmp == 1) finalVal = 1;
        else if (tmp == 2) finalVal = 24;
        else if (tmp == 3) finalVal = 25;
        else if (tmp == 4) finalVal = 26;
        else if (tmp == 5) finalVal = 35;
        else if (tmp == 6) finalVal = 36;
        else if (tmp == 7) finalVal = 37;
      }
      //2등
      else if (random <= 0.5f)
      {
        int tmp = Random.Range(0, 9);
        if (tmp == 0) finalVal = 2;
        else if (tmp == 1) finalVal = 3;
        else if (tmp == 2) finalVal = 4;
        else if (tmp == 3) finalVal = 30;
        else if (tmp == 4) finalVal = 31;
        else if (tmp == 5) finalVal = 32;
        else if (tmp == 6) finalVal = 27;
        else if (tmp == 7) finalVal = 38;
        else if (tmp == 8) finalVal = 39;
      }
      //3등
      else if (random <= 3.0f)
      {
        int tmp = Random.Range(0, 7);
        if (tmp == 0) finalVal = 5;
        else if (tmp == 1) finalVal = 6;
        else if (tmp == 2) finalVal = 7;
        else if (tmp == 3) finalVal = 8;
        else if (tmp == 4) finalVal = 33;
        else if (tmp == 5) finalVal = 28;
        else if (tmp == 6) finalVal = 29;
      }
      //4등
      else if (random <= 10.0f)
      {
        int tmp = Random.Range(0, 6);
        if (tmp == 0) finalVal = 9;
        else if (tmp == 1) finalVal = 10;
        else if (tmp == 2) finalVal = 11;
        else if (tmp == 3) finalVal = 12;
        else if (tmp == 4) finalVal = 13;
        else if (tmp == 5) finalVal = 34;
      }
      //5등
      else if (random <= 15.0f)
      {
        int tmp = Random.Range(0, 3);
        if (tmp == 0) finalVal = 14;
        else if (tmp == 1) finalVal = 15;
        else if (tmp == 2) finalVal = 18;
      }
      //6등
      else if (random <= 20.0f)
      {
        int tmp = Random.Range(0, 3);
        if (tmp == 0) finalVal = 16;
        else if (tmp == 1) finalVal = 17;
        else if (tmp == 2) finalVal = 19;
      }
      //7등
      else
      {
        int tmp = Random.Range(0, 4);
        if (tmp == 0) finalVal = 20;
        else if (tmp == 1) finalVal = 21;
        else if (tmp == 2) finalVal = 22;
        else if (tmp == 3) finalVal = 23;
      }

      checkResetVal[i] = finalVal;
    }

    CheckOverlapResetNum();
  }

  private void CheckOverlapResetNum()
  {
    // If any pair of slots holds the same index, the whole set of three is rolled again through a
    // recursive call. That nested call does its own check, display and save before this loop
    // continues.
    for (int i = 0; i < 3; i++)
    {
      for (int j = 0; j < i; j++)
      {
        //*e 중복일 경우 다시 random 돌림
        if (checkResetVal[i] == checkResetVal[j])
        {
          ShowRandomMentor();
        }
      }
    }

    for (int k = 0; k < 3; k++)
    {
      // Each offer index also selects its panel, texts and button, so these arrays need at least
      // 40 entries. Setting the blocked flag to 0 makes a freshly shown offer buyable again.
      mentorResetPanels[checkResetVal[k]].SetActive(true);
      GetMentorData(checkResetVal[k]);

      //*e unity에 멘토 idx과 획득 여부 저장
      PlayerPrefs.SetInt("ResetMentorIndex_" + k.ToString(), checkResetVal[k]);
      PlayerPrefs.SetInt("BlockedResetMentorIndex_" + checkResetVal[k].ToString(), 0);
    }
  }

  /// <summary>
  /// Index ranges map to level storage as follows. Indices 0–23 use player slots 0–23, and 24–29
  /// use manager slots 0–5. Indices 30–39 use player slots 24–33 after subtracting 6. The price is
  /// a base plus the current level times a step per group. For example, index 10 at level 3 costs
  /// 15 + 3*3 = 24.
  /// </summary>
  private void GetMentorData(int num) // 0~23 : player, 24~29 : 매니져, 30~34 : 감독, 35~39 : 특수(player)
  {
    //*e 골드, 레벨 저장
    int mGold = 0;
    int mLevel = 0;

    if (num <= 23)
    {
      mLevel = mentorDataMgr.GetMentorPlayerLevel(num);

      if (num <= 1) mGold = 50 + mLevel * 10;
      else if (num <= 4) mGold = 35 + mLevel * 7;
      else if (num <= 8) mGold = 25 + mLevel * 5;
      else if (num <= 13) mGold = 15 + mLevel * 3;
      else if (num <= 16) mGold = 7 + mLevel * 2;
      else if (num <= 19) mGold = 5 + mLevel * 2;
      else if (num <= 23) mGold = 1 + mLevel;
    }
    else if (num <= 29) //매니져 멘토
    {
      int tmp = num - 24;
      mLevel = mentorDataMgr.GetMentorManagerLevel(tmp);

      if (tmp <= 2) mGold = 50 + mLevel * 10;
      else if (tmp == 3) mGold = 35 + mLevel * 7;
      else if (tmp <= 5) mGold = 25 + mLevel * 5;
    }
    else if (num <= 34) //감독 멘토
    {
      // For example, index 30 reads player slot 24, and 24 is at most 26, so the price is 35 +
      // level*7. Index 34 reads slot 28 and costs 15 + level*3.
      int tmp = num - 6;
      mLevel = mentorDataMgr.GetMentorPlayerLevel(tmp);

      if (tmp <= 26) mGold = 35 + mLevel * 7;
      else if (tmp == 27) mGold = 25 + mLevel * 5;
      else if (tmp == 28) mGold = 15 + mLevel * 3;
    }
    else if (num <= 39) //특수 멘토
    {
      // For example, index 35 maps to slot 29 and costs 50 + level*10. Index 39 maps to slot 33
      // and costs 35 + level*7.
      int tmp = num - 6;
      mLevel = mentorDataMgr.GetMentorPlayerLevel(tmp);

      if (tmp <= 31) mGold = 50 + mLevel * 10;
      else if (tmp <= 33) mGold = 35 + mLevel * 7;
    }

    //*e 멘토 정보 보여주기 (멘토 idx, 레벨, 골드)
    mentorResetLvTxt[num].text = "Lv." + mLevel.ToString();
    mentorResetGoldTxt[num].text = mGold.ToString();
    mentorResetGoldTxt[num].fontSize = 40;

    //*e 멘토 버튼 클릭 초기화
    mentorGetButtons[num].onClick.RemoveAllListeners();
    // The listener captures the price and level current at this moment. Removing the old listeners
    // first keeps one click from buying twice at stale values.
    mentorGetButtons[num].onClick.AddListener(() => BuyMentor(num, mGold, mLevel));

    // This method always leaves the button enabled and cyan. Callers that need it disabled must
    // change it afterwards.
    if (mentorGetButtons[num].interactable == false)
    {
      mentorGetButtons[num].interactable = true;
      mentorGetButtons[num].GetComponent<Image>().sprite = nonPressedImage;
      mentorGetButtons[num].GetComponent<Image>().color = Color.cyan;
    }
  }

  /// <summary>
  /// The purchase requires golden balls at least equal to the captured price. The saved level
  /// becomes the captured level plus one, and both the data store and the equipped copy are updated
  /// with it.
  /// </summary>
  private void BuyMentor(int num, int mGold, int mLevel)
  {
    //*e 멘토 구매 버튼
    int currentGold = dataMgr.GetGoldenBall();
    //*e 현재 갖고 있는 골드 체크
    if (currentGold >= mGold)
    {
      soundMgr.GetRewardSoundOn();
      currentGold -= mGold;
      dataMgr.SetGoldenBall(currentGold);
      //*e 멘토 레벨로 저장하기
      mLevel += 1;

      //*e 멘토 클릭 시 저장 - 멘토 index 레벨로 저장
      //첫 번째 선수 멘토 0~23번
      if (num <= 23)
      {
        mentorDataMgr.SetMentorPlayerLevel(num, mLevel);
        SetOwnedPlayerMentor();

        mentorEquipedMgr.EquipedMentorPlayerLevelUp(num, mLevel);
      }
      //매니져 멘토 24~29번
      else if (num <= 29)
      {
        int tmp = num - 24;
        mentorDataMgr.SetMentorManagerLevel(tmp, mLevel);
        SetOwnedManagerMentor();

        mentorEquipedMgr.EquipedMentorManagerLevelUp(tmp, mLevel);
      }
      //감독 특성 (선수 : 레벨업 x) 30~34번
      //특수 선수 특성 (선수 : 레벨업 x) 35~39번
      else if (num <= 39)
      {
        // Director and special mentors share player level storage at index minus 6, the same
        // mapping GetMentorData uses for 30–39.
        int tmp = num - 6;
        mentorDataMgr.SetMentorPlayerLevel(tmp, mLevel);
        SetOwnedPlayerMentor();

        mentorEquipedMgr.EquipedMentorPlayerLevelUp(tmp, mLevel);
      }

      //*e 멘토 버튼 정보 바꾸기
      GetMentorData(num);

      //*e 사용된 멘토 버튼 Pressed 상태로
      mentorGetButtons[num].interactable = false;
      mentorGetButtons[num].GetComponent<Image>().sprite = pressedImage;
      mentorGetButtons[num].GetComponent<Image>().color = Color.grey;

      int language = PlayerPrefs.GetInt("GameLanguage");
      if (language == 1)
      {
        mentorResetGoldTxt[num].text = "Recruited";
        mentorResetGoldTxt[num].fontSize = 25;
      }
      else if (language == 2)
      {
        mentorResetGoldTxt[num].text = "완료";
        mentorResetGoldTxt[num].fontSize = 40;
      }

      //*e unity에 모집 완료된 멘토 담기
      PlayerPrefs.SetInt("BlockedResetMentorIndex_" + num.ToString(), 1);

      //*m 미션 체크
      GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(8);
    }
    else
    {
      //*e 재화 부족 alert
      soundMgr.NoticeSoundOn();
      // When the balance is too low, nothing is changed. Only the sound and the notice play.
      StartCoroutine(ShowNotGold());
    }
  }

  private void SetMentorResetTime()
  {
    //*e 멈추기 전에 남아있었던 강화 시간 불러오기
    if (PlayerPrefs.HasKey("PlayerResetTime")) mentorResetTime = PlayerPrefs.GetFloat("PlayerResetTime");
    else mentorResetTime = 1800.0f;

    //*e seekbar 값 설정하기
    mentorResetSlider.maxValue = 1800.0f;
    mentorResetSlider.value = mentorResetTime;
  }

  /// <summary>
  /// Rebuilds all 34 player-slot badges from stored levels. Slots 0–23 are regular players and
  /// 24–33 hold the director and special mentors. A level of 0 means the mentor is not owned.
  /// </summary>
  private void SetOwnedPlayerMentor()
  {
    int lv = 0;
    //*e 보유한 선수 멘토 보여주기 setting
    for (int i = 0; i < 34; i++)
    {
      ownedPlayerIcon[i].SetActive(false);
      notOwnedPlayerIcon[i].SetActive(false);
    }

    for (int i = 0; i < 34; i++)
    {
      lv = mentorDataMgr.GetMentorPlayerLevel(i);
      if (lv == 0)
      {
        int language = PlayerPrefs.GetInt("GameLanguage");
        if (language == 1) playerOwnLvTxt[i].text = "None";
        else if (language == 2) playerOwnLvTxt[i].text = "없음";
        notOwnedPlayerIcon[i].SetActive(true);
      }
      else
      {
        playerOwnLvTxt[i].text = "Lv." + lv.ToString();
        playerOwnLvTxt[i].color = Color.cyan;
        ownedPlayerIcon[i].SetActive(true);
      }
    }
  }

  private void SetOwnedManagerMentor()
  {
    int lv = 0;
    //*e 보유한 메니져 멘토 보여주기 setting
    for (int i = 0; i < 6; i++)
    {
      notOwnedManagerIcon[i].SetActive(false);
      ownedManagerIcon[i].SetActive(false);
    }

    // There are six manager slots, matching indices 24–29.
    for (int i = 0; i < 6; i++)
    {
      lv = mentorDataMgr.GetMentorManagerLevel(i);
      if (lv == 0)
      {
        int language = PlayerPrefs.GetInt("GameLanguage");
        if (language == 1) managerOwnLvTxt[i].text = "None";
        else if (language == 2) managerOwnLvTxt[i].text = "없음";
        notOwnedManagerIcon[i].SetActive(true);
      }
      else
      {
        managerOwnLvTxt[i].text = "Lv." + lv.ToString();
        managerOwnLvTxt[i].color = Color.cyan;
        ownedManagerIcon[i].SetActive(true);
      }
    }
  }

  /// <summary>
  /// A paid reroll costs 1 golden ball. It replaces the offers but leaves the countdown running
  /// unchanged.
  /// </summary>
  public void ButtonGoldenBallReset()
  {
    int currentGold = dataMgr.GetGoldenBall(); //*e 현재 갖고 있는 골드 체크

    //*e 재화 체크
    if (currentGold >= 1)
    {
      soundMgr.MentorResetSoundOn();
      //*e 골드 사용
      currentGold -= 1;
      dataMgr.SetGoldenBall(currentGold);

      //*e 리셋
      ResetMentor();
    }
    else
    {
      //*e 재화 부족 alert
      soundMgr.NoticeSoundOn();
      StartCoroutine(ShowNotGold());
    }
  }

  private IEnumerator ShowNotGold()
  {
    notGoldNoticePanel.SetActive(true);
    // The insufficient-funds notice stays visible for 1.5 seconds. Overlapping calls each hide it
    // at the end of their own wait.
    yield return new WaitForSeconds(1.5f);
    notGoldNoticePanel.SetActive(false);
  }

  private void OnApplicationQuit()
  {
    // Only the countdown is written here. Offers and blocked flags are written to PlayerPrefs when
    // they change.
    PlayerPrefs.SetFloat("PlayerResetTime", mentorResetTime);
    PlayerPrefs.Save();
  }
}
