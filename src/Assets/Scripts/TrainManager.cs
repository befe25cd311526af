/*
 * Runs the training screen for eight abilities indexed 0 to 7. ShowTrainInfo picks one, and
 * SetTrainInfo with the two mentor methods fills shared fields: health cost, upgrade price,
 * experience per session and number of sessions. The start buttons spend health, and drinks for
 * faster speeds, then open the game panel and start that training's animator. The public methods
 * ShowTrainText, AddTrainExp and ReduceTrainNum drive each session. When the count runs out,
 * EndTrain closes the panels, reports mission 2 and may advance the tutorial. ButtonTrainUpgrade
 * buys exercise levels, which raise both the experience gained and the health cost.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TrainManager : MonoBehaviour 
{
    /// <summary>
    /// Source of the equipped mentor bonuses: a per-training experience bonus for players, and
    /// extra sessions and a percentage experience bonus for managers.
    /// </summary>
    public MentorEquipedManager mentorEquipedMgr;

    public SoundManager soundMgr;

    public Text trainNameTxt;
    public Text trainInfoTxt;
    public Text trainExerLvTxt;
    public Text trainCurExpTxt;
    public Text trainBonusExpTxt;
    public Text trainUpgradeMoneyTxt;
    public Text trainRequiredHealthTxt;

    public GameObject trainInfoPanel;
    public GameObject trainGamePanel;
    /// <summary>
    /// Indexed by the training number, like trainAnims, so both arrays need an entry for each of
    /// the eight trainings.
    /// </summary>
    public GameObject[] selectedTrainPanel;

    public Slider trainExpSlider;
    public Text trainGameExpTxt;
    public Text trainGameLvTxt;

    public GameObject noticePanel;
    public Text noticeTxt;

    public Text remainTrainNumTxt;
    /// <summary>
    /// Sessions left in the current run. SetMentorManagerData sets it to 5 plus the manager bonus,
    /// and ReduceTrainNum counts it down.
    /// </summary>
    int remainTrainNum = 0;

    public GameObject trainResultPanel;
    public Text trainResultTxt;
    public Text trainExpTxt;

    public DataManager dataMgr;

    public Animator[] trainAnims;

    /// <summary>
    /// Training chosen in ShowTrainInfo. Every DataManager call, array index and message band in
    /// this class uses it.
    /// </summary>
    int selectedTrain = 0;
    /// <summary>
    /// selectedTrainLevel and selectedTrainExerLevel are both read from GetTrainExerLevel, so they
    /// hold the same value after SetTrainInfo.
    /// </summary>
    int selectedTrainLevel;
    int selectedTrainExerLevel = 0;
    /// <summary>
    /// Health that one training run costs. It is only correct after SetTrainInfo has run for the
    /// current selection.
    /// </summary>
    int requiredTrainHealth = 0;

    /// <summary>
    /// bonusAddTrainExp is the player mentor's share. totalAddTrainExp is the final experience each
    /// AddTrainExp call grants, after doubling and the manager percentage.
    /// </summary>
    int bonusAddTrainExp = 0;
    int totalAddTrainExp = 0;

    ulong trainUpgradeMoney;

    /// <summary>
    /// Working copies of the saved experience and its threshold for the current level, refreshed by
    /// SetTrainExp.
    /// </summary>
    int trainCurExp;
    int trainMaxExp;
    public GameObject drinkPanel;
    /// <summary>
    /// Message tables are built once here, so a language change made later does not reach them
    /// until this component starts again.
    /// </summary>
    void Start()
    {
        SetTrainResultMessage();
    }
    public void ShowTrainInfo(int num)
    {
        // The selection is stored before SetTrainInfo runs, because every value that method
        // computes is keyed by selectedTrain.
        soundMgr.ContentsButtonSoundOn();
        selectedTrain = num;

        // Language code 1 is English and 2 is Korean. Any other value leaves the name and
        // description texts as they were last set.
        int tlNum = PlayerPrefs.GetInt("GameLanguage");

        if(tlNum == 1) // eng
        {
            if(num == 0)
            {
                trainNameTxt.text = "Shooting";
                trainInfoTxt.text = "Power of ball at shooting will increase.\nProbability of goal bypassing\nthe goalkeeper increases.";

            }else if(num == 1)
            {
                trainNameTxt.text = "Dribbling";
                trainInfoTxt.text = "Increase distance traveled\nby ball while dribbling.";
            }else if(num == 2)
            {
                trainNameTxt.text = "Passing";
                trainInfoTxt.text = "Power of ball at passing will increase.";
            }else if(num == 3)
            {
                trainNameTxt.text = "Positioning";
                trainInfoTxt.text = "Increase probability of the player's\nturn during League process.";
            }else if(num == 4)
            {
                trainNameTxt.text = "Vision";
                trainInfoTxt.text = "Can spot more team members\nwhen met with a chance.";
            }else if(num == 5)
            {
                trainNameTxt.text = "Set Piece";
                trainInfoTxt.text = "Power of freekicks and cornerkicks increases. Probability of bypassing defense line increases.";
            }else if(num == 6)
            {
                trainNameTxt.text = "Endurance";
                trainInfoTxt.text = "Reduce emaciation during games.";
            }else if(num == 7)
            {
                trainNameTxt.text = "Stamina";
                trainInfoTxt.text = "Increase in Maximum Physical Endurance";
            }

            // English descriptions use a smaller font than Korean ones, probably because the
            // English lines are longer.
            trainInfoTxt.fontSize = 23;
        }
        else if(tlNum == 2)
        {
            if(num == 0)
            {
                trainNameTxt.text = "슈팅 훈련";
                trainInfoTxt.text = "슈팅 시 공의 파워가 증가합니다.\n키퍼를 뚫는 골의 확률이\n증가합니다.";
            }else if(num == 1)
            {
                trainNameTxt.text = "드리블 훈련";
                trainInfoTxt.text = "드리블 시 공의 이동 거리가 증가됩니다.";
            }else if(num == 2)
            {
                trainNameTxt.text = "패스 훈련";
                trainInfoTxt.text = "패스 시 공의 파워가 증가합니다.";
            }else if(num == 3)
            {
                trainNameTxt.text = "위치선정 훈련";
                trainInfoTxt.text = "리그 진행 시 플레이어의 기회가 올 확률이 증가합니다.";
            }else if(num == 4)
            {
                trainNameTxt.text = "시야 훈련";
                trainInfoTxt.text = "기회를 잡았을 때 더욱 많은 팀원들을 볼 수 있습니다.";
            }else if(num == 5)
            {
                trainNameTxt.text = "세트피스 훈련";
                trainInfoTxt.text = "프리킥, 코너킥의 파워가 증가합니다.\n수비벽을 통과할 수 있는\n확률이 증가합니다.";
            }else if(num == 6)
            {
                trainNameTxt.text = "지구력 훈련";
                trainInfoTxt.text = "경기 시 줄어드는 체력량이 감소됩니다.";
            }else if(num == 7)
            {
                trainNameTxt.text = "체력 훈련";
                trainInfoTxt.text = "체력의 최대치가 증가합니다.";
            }

            trainInfoTxt.fontSize = 27;
        }

        // Must run before the panel opens, so the start and upgrade buttons read a cost and an
        // experience gain that belong to this training.
        SetTrainInfo();

        trainInfoPanel.SetActive(true);
    }
    /// <summary>
    /// Recomputes every derived value for selectedTrain. It is called both when a training is
    /// opened and after each upgrade.
    /// </summary>
    void SetTrainInfo()
    {
        // level에 따라 학습할 때 필요 체력 증가
        selectedTrainLevel = dataMgr.GetTrainExerLevel(selectedTrain);
        // Cost grows by 5 per exercise level: level 1 needs 25 health, level 4 needs 25 + 3 * 5 =
        // 40.
        requiredTrainHealth = 25 + (selectedTrainLevel - 1) * 5;

        // level에 따라 필요한 업그레이드 비용
        if(selectedTrainLevel <= 1)
        {
            // Levels 1 and below use a flat price instead of the formula.
            trainUpgradeMoney = 1000;
        }
        else
        {
            // Example for level 2: 1.115^3 is about 1.3862. Then 0.3862 * 50 / 0.0115 is about
            // 1679.1, and the ulong cast truncates it to 1679.
            trainUpgradeMoney = (ulong)((50f) * (Mathf.Pow(1.115f, (selectedTrainLevel + 1)) - 1) / (0.0115f));
        }


        // UI에 표시
        trainUpgradeMoneyTxt.text = dataMgr.ChangeNumber(trainUpgradeMoney);
        // The text shows the cost of one run, not the upgrade check in CheckTrainHealth, which
        // uses the next level's cost.
        trainRequiredHealthTxt.text = requiredTrainHealth.ToString();

        // 훈련 레벨에 따른 경험치 획득량 설정
        selectedTrainExerLevel = dataMgr.GetTrainExerLevel(selectedTrain);

        trainExerLvTxt.text = "Lv." + selectedTrainExerLevel.ToString();
        // Base experience per successful session equals the exercise level, so level 3 shows "+3
        // exp".
        trainCurExpTxt.text = "+" + selectedTrainExerLevel.ToString() + " exp";

        // Order matters: SetMentorPlayerData sets totalAddTrainExp, and SetMentorManagerData then
        // adds its percentage to that total.
        SetMentorPlayerData(selectedTrain);
        SetMentorManagerData();
    }

    // 장착된 플레이어 멘토에 따른 보너스 합산
    int[] mentorPlayerBonusData = new int[8];
    /// <summary>
    /// Rebuilds totalAddTrainExp from zero as mentor bonus plus exercise level, so repeated calls
    /// never stack. It reads selectedTrainExerLevel, which must already be set.
    /// </summary>
    void SetMentorPlayerData(int trainNum)
    {
        // The returned array replaces the initial 8-slot array and is indexed by training number.
        mentorPlayerBonusData = mentorEquipedMgr.GetEquipedPlayerData();

        bonusAddTrainExp = 0;
        totalAddTrainExp = 0;

        // 훈련에 따른 멘토의 보너스 계산
        bonusAddTrainExp += mentorPlayerBonusData[trainNum];

        // Only the existence of the LifeEffect_3 key is checked, not its value. When it is present
        // the sum is doubled, e.g. bonus 2 plus level 3 gives 10.
        if(!PlayerPrefs.HasKey("LifeEffect_3"))
        {
            totalAddTrainExp = bonusAddTrainExp + selectedTrainExerLevel;
        }
        else
        {
            totalAddTrainExp = bonusAddTrainExp + selectedTrainExerLevel;
            totalAddTrainExp *= 2;
        }
        // Shows only the mentor's raw bonus, not the doubled or percentage-adjusted total that is
        // actually granted.
        trainBonusExpTxt.text = "+" + mentorPlayerBonusData[trainNum].ToString() + " exp";
    }

    // 장착된 매니저 멘토에 따른 보너스 합산
    int[] mentorManagerBonusData = new int[4];
    /// <summary>
    /// Slot 0 of the manager data adds extra sessions and slot 1 is a percentage bonus on the total
    /// experience. Non-positive values are ignored.
    /// </summary>
    void SetMentorManagerData()
    {
        mentorManagerBonusData = mentorEquipedMgr.GetEquipedManagerData();

        // Resets the session count every time a training is opened or upgraded, which also
        // discards any partly used count.
        remainTrainNum = 5;

        if(mentorManagerBonusData[0] > 0)
        {
            remainTrainNum += mentorManagerBonusData[0];
        }

        if(mentorManagerBonusData[1] > 0)
        {
            // Percentage is applied after the doubling, and the cast truncates. For example, a
            // total of 10 with a 15 bonus gives 10 / 100 * 15 = 1.5, which becomes 1, so the total
            // is 11.
            totalAddTrainExp += (int)(totalAddTrainExp / 100f * mentorManagerBonusData[1]);
        }


        int tlNum = PlayerPrefs.GetInt("GameLanguage");

        if(tlNum == 1) // eng
        {
            remainTrainNumTxt.text = remainTrainNum.ToString() + " time";
        }else if(tlNum == 2)
        {
            remainTrainNumTxt.text = remainTrainNum.ToString() + " 회";
        }
        

    }

    /// <summary>
    /// Loads saved experience for selectedTrain into the fields and the slider. AddTrainExp calls
    /// it after saving, so the bar reflects stored data.
    /// </summary>
    void SetTrainExp()
    {
        trainCurExp = dataMgr.GetTrainCurExp(selectedTrain);
        trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
        trainExpSlider.maxValue = trainMaxExp;
        trainExpSlider.value = trainCurExp;

        trainGameLvTxt.text = "Lv." + dataMgr.GetTrainLevel(selectedTrain);

        trainGameExpTxt.text = trainCurExp.ToString() + "/" + trainMaxExp.ToString();
    }

    public void ButtonTrainStart()
    {
        int pHealth = dataMgr.GetHealth();

        // The cap of 150 is on the training level from GetTrainLevel, not on the exercise level
        // that upgrades raise.
        if(dataMgr.GetTrainLevel(selectedTrain) < 150)
        {
            if(pHealth >= requiredTrainHealth)
            {
                soundMgr.ContentsButtonSoundOn();
                // Health is spent once for the whole run of sessions, not once per session.
                pHealth -= requiredTrainHealth;
                dataMgr.SetHealth(pHealth);

                // Loads the experience bar before the game panel becomes visible.
                SetTrainExp();

                trainInfoPanel.SetActive(false);

                selectedTrainPanel[selectedTrain].SetActive(true);
                trainGamePanel.SetActive(true);
                soundMgr.BgmSoundOn(2);

                // Speed 0 is normal and costs no drinks.
                PlayTrainingAnim(0);
            }
            else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotice(1));
            }
        }else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(4));
        }
    }

    // 0 = 일반속도, 1 = 빠르게, 2 = 매우빠르게
    public void ButtonTrainSpeedStart(int num)
    {
        // Checks run in a fixed order: level cap (notice 4), then drinks (notice 5), then health
        // (notice 1). Nothing is spent unless all three pass.
        int pHealth = dataMgr.GetHealth();
        int pDrink = dataMgr.GetDrink();

        if(dataMgr.GetTrainLevel(selectedTrain) < 150)
        {
            // Drink cost is 5 per speed step: speed 1 needs 5 drinks and speed 2 needs 10.
            if(pDrink >= (num * 5))
            {
                if(pHealth >= requiredTrainHealth)
                {
                    soundMgr.ContentsButtonSoundOn();
                    pHealth -= requiredTrainHealth;
                    dataMgr.SetHealth(pHealth);

                    // Drinks are taken only after health has also passed, so a health failure
                    // leaves the drinks untouched.
                    pDrink -= (num * 5);
                    dataMgr.SetHealthDrink(pDrink);

                    SetTrainExp();

                    trainInfoPanel.SetActive(false);

                    selectedTrainPanel[selectedTrain].SetActive(true);
                    trainGamePanel.SetActive(true);
                    soundMgr.BgmSoundOn(2);

                    PlayTrainingAnim(num);
                }
                else
                {
                    soundMgr.NoticeSoundOn();
                    StartCoroutine(ShowNotice(1));
                }
            }else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotice(5));
            }
        }else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(4));
        }
    }

    /// <summary>
    /// Sets the animator speed to match the chosen mode: 1x, 2x or 3x. Any num other than 1 or 2
    /// keeps the 1x set first. It then picks a character look from the fame level.
    /// </summary>
    void PlayTrainingAnim(int num)
    {
        int fameLevel = dataMgr.GetFameLevel();

        trainAnims[selectedTrain].speed = 1f;

        if(num == 0)
        {
            trainAnims[selectedTrain].speed = 1f;
        }
        else if(num == 1)
        {
            trainAnims[selectedTrain].speed = 2f;
        }
        else if(num == 2)
        {
            trainAnims[selectedTrain].speed = 3f;
        }
        // Public field that records the mode of the current run, 0, 1 or 2.
        trainSpeedNum = num;
        
        // Fame 30 or less selects CHARACTER_1 and 31 to 60 selects CHARACTER_2. Anything higher
        // selects CHARACTER_3. This method only ever sets these flags to true.
        if(fameLevel <= 30)
        {
            trainAnims[selectedTrain].SetBool("CHARACTER_1", true);
        }else if(fameLevel <= 60)
        {
            trainAnims[selectedTrain].SetBool("CHARACTER_2", true);
        }else
        {
            trainAnims[selectedTrain].SetBool("CHARACTER_3", true);
        }
    }

    /// <summary>
    /// Buys one exercise level for the selected training. The health check comes before the money
    /// check, so notice 3 wins over notice 2 when both fail.
    /// </summary>
    public void ButtonTrainUpgrade()
    {
        ulong pMoney = dataMgr.GetMoney();
        int exerLevel = dataMgr.GetTrainExerLevel(selectedTrain);

        if(CheckTrainHealth())
        {
            
            if(pMoney >= trainUpgradeMoney)
            {
                soundMgr.GetDrinkSoundOn();

                // The price used is the one SetTrainInfo last computed for the current level.
                pMoney -= trainUpgradeMoney;
                dataMgr.SetMoney(pMoney);
                exerLevel++;
                dataMgr.SetTrainExerLevel(selectedTrain, exerLevel);

                // Recomputes price, health cost and experience for the new level and refreshes the
                // texts.
                SetTrainInfo();
            }else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotice(2));
            }
        }else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(3)); // 체력이 낮아서 업그레이드를 할 수 없다고 팝업 메시지 출력
        }
    }

    /// <summary>
    /// Allows an upgrade only if one run at the next level would cost no more than 85% of maximum
    /// health.
    /// </summary>
    bool CheckTrainHealth()
    {
        int pMaxHealth = dataMgr.GetMaxHealth(); // 최대 체력
        // Local variable that hides the field of the same name. Without the "- 1" in the formula
        // this is the run cost one level higher than the current exercise level.
        int requiredTrainHealth = 25 + (dataMgr.GetTrainExerLevel(selectedTrain) * 5); // 학습에 사용해야하는 체력

        // Truncated to an int. With a maximum of 100 the limit is 85, so exercise level 12 (cost
        // 85) may upgrade and level 13 (cost 90) may not.
        int mHealth = (int)(pMaxHealth * 0.85f); // 85% 까지 사용할 수 있다

        // 85%보다 업그레이드를 하려는 수치가 낮다면 true, 높다면 false
        if(mHealth >= requiredTrainHealth)
        {
            return true;
        }
        else 
        {
            return false;
        }
    }

    public void ButtonClose()
    {
        soundMgr.CloseButtonSoundOn();

        trainInfoPanel.SetActive(false);
    }

    // 팝업 메시지로 현재 학습 불가 능력치임을 표시
    IEnumerator ShowNotice(int num)
    {
        // Codes: 1 means not enough health, 2 not enough money, 3 maximum health too low to
        // upgrade, 4 already at the level cap, and 5 not enough drinks. An unknown code or
        // language reuses the previous text.
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        if(lanNum == 1) // eng
        {
            if(num == 1) // 체력 미달
            {
                noticeTxt.text = "Insufficient stamina..";
            }
            else if(num == 2) // 돈 미달
            {
                noticeTxt.text = "Insufficient money..";
            }
            else if(num == 3) // 업그레이드 미달
            {
                noticeTxt.text = "Maximum stamina\nshould be increased";
            }
            else if(num == 4) // 레벨 초과
            {
                noticeTxt.text = "Abilities are already\nat the maximum level.";
            }
            else if(num ==5)
            {
                noticeTxt.text = "Insufficient drink..";
            }
        }else if(lanNum == 2) // kor
        {
            if(num == 1) // 체력 미달
            {
                noticeTxt.text = "체력이 부족해..";
            }
            else if(num == 2) // 돈 미달
            {
                noticeTxt.text = "돈이 부족해..";
            }
            else if(num == 3) // 업그레이드 미달
            {
                noticeTxt.text = "체력의 최대치가\n더욱 증가되어야 합니다.";
            }
            else if(num == 4) // 레벨 초과
            {
                noticeTxt.text = "이미 능력치가\n최대 레벨입니다.";
            }
            else if(num ==5)
            {
                noticeTxt.text = "드링크가 부족해..";
            }
        }

        

        noticePanel.SetActive(true);
        
        // Notice stays up for 1.5 seconds before it hides itself.
        yield return new WaitForSeconds(1.5f);
        noticePanel.SetActive(false);

        // After a health shortfall the info panel is swapped for the drink panel, so the player
        // can restore health.
        if(num == 1)
        {
            trainInfoPanel.SetActive(false);
            drinkPanel.SetActive(true);
        }
    }

    // 결과창 띄우기, 애니메이션 종료
    IEnumerator EndTrain()
    {
        // Called by ReduceTrainNum when the sessions run out. It shows the result panel for 1.5
        // seconds, closes the game panels and clears the last result flag.
        soundMgr.GetDrinkSoundOn();
        trainResultPanel.SetActive(true);

        selectedTrainPanel[selectedTrain].SetActive(false);
        trainGamePanel.SetActive(false);

        yield return new WaitForSeconds(1.5f);
        trainResultPanel.SetActive(false);

        // Only one flag is cleared: SUCCESS is checked first, and FAILED is cleared only when
        // SUCCESS is not set.
        if(trainAnims[selectedTrain].GetBool("SUCCESS"))
        {
            trainAnims[selectedTrain].SetBool("SUCCESS", false);
        }
        else if(trainAnims[selectedTrain].GetBool("FAILED"))
        {
            trainAnims[selectedTrain].SetBool("FAILED", false);
        }
        
        // Looks up the mission object by name at run time, so an object named MissionManager must
        // exist in the scene.
        GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(2);

        soundMgr.BgmSoundOn(1);

        // Tutorial step 3 is waiting for a training run to finish; this moves it on to step 4.
        if(PlayerPrefs.GetInt("PlayerTuto") == 3)
        {
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(4); // Tutorial
        }
    }

    // 존재하는 경험치에 보너스 경험치 추가
    public void AddTrainExp()
    {
        // Adds one session's experience and moves the slider right away, before the level-up
        // check.
        trainCurExp += totalAddTrainExp;
        trainExpSlider.value += totalAddTrainExp;

        
        // 경험치 획득, 현재 능력치가 최대 능력치를 넘었을 경우 레벨업
        trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
        // At most two level-ups per call. Example: max 10, current 8, gain 15 gives 23. The first
        // level-up leaves 13; if the next level's max is 12, a second leaves 1, and 1 is saved.
        if(trainCurExp >= trainMaxExp)
        {
            int tLv = dataMgr.GetTrainLevel(selectedTrain);
            trainCurExp -= trainMaxExp;
            tLv++;
            dataMgr.SetTrainLevel(selectedTrain, tLv);
            trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
            // Compares against the new level's threshold read just above.
            if(trainCurExp >= trainMaxExp)
            {
                int tLv2 = dataMgr.GetTrainLevel(selectedTrain);
                trainCurExp -= trainMaxExp;
                tLv2++;
                dataMgr.SetTrainLevel(selectedTrain, tLv2);
            }

            // Only the leftover experience is saved, then SetTrainExp reloads max and slider for
            // the new level.
            dataMgr.SetTrainExp(selectedTrain, trainCurExp);
            SetTrainExp();
        }else
        {
            dataMgr.SetTrainExp(selectedTrain, trainCurExp);
            SetTrainExp();
        }
    }

    public int trainSpeedNum = 0;

    // 1 = success, 2 = failed
    public void ShowTrainText(int num)
    {
        // 1 shows a random success line and the experience gained. 2 shows a random failure line
        // with no experience text. Any other value keeps the old text, but the result text is
        // still shown.
        int textNum = 0;
        if(num == 1)
        {
            if(selectedTrain == 0)
            {
                // Each training owns a band of five success lines starting at selectedTrain * 5.
                // Random.Range excludes its upper bound, so training 0 draws 0 to 4.
                textNum = Random.Range(0, 5);
            }
            else if(selectedTrain == 1)
            {
                textNum = Random.Range(5, 10);
            }
            else if(selectedTrain == 2)
            {
                textNum = Random.Range(10, 15);
            }
            else if(selectedTrain == 3)
            {
                textNum = Random.Range(15, 20);
            }
            else if(selectedTrain == 4)
            {
                textNum = Random.Range(20, 25);
            }
            else if(selectedTrain == 5)
            {
                textNum = Random.Range(25, 30);
            }
            else if(selectedTrain == 6)
            {
                textNum = Random.Range(30, 35);
            }
            else if(selectedTrain == 7)
            {
                textNum = Random.Range(35, 40);
            }
            trainResultTxt.text = trainSuccessMessage[textNum];
            // Shows the full total, the same amount AddTrainExp grants.
            trainExpTxt.text = "+" + totalAddTrainExp.ToString() + " exp";
        }
        else if(num == 2)
        {
            if(selectedTrain == 0)
            {
                // Failure bands are three lines wide, starting at selectedTrain * 3.
                textNum = Random.Range(0, 3);
            }
            else if(selectedTrain == 1)
            {
                textNum = Random.Range(3, 6);
            }
            else if(selectedTrain == 2)
            {
                textNum = Random.Range(6, 9);
            }
            else if(selectedTrain == 3)
            {
                textNum = Random.Range(9, 12);
            }
            else if(selectedTrain == 4)
            {
                textNum = Random.Range(12, 15);
            }
            else if(selectedTrain == 5)
            {
                textNum = Random.Range(15, 18);
            }
            else if(selectedTrain == 6)
            {
                textNum = Random.Range(18, 21);
            }
            else if(selectedTrain == 7)
            {
                textNum = Random.Range(21, 24);
            }
            trainResultTxt.text = trainFailedMessage[textNum];
            trainExpTxt.text = string.Empty;
        }

        StartCoroutine(ShowTrainResultText());
    }

    /// <summary>
    /// Shows the result line for 1.5 seconds and then hides it again.
    /// </summary>
    IEnumerator ShowTrainResultText()
    {
        trainResultTxt.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.5f);

        trainResultTxt.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sizes follow the bands: 8 trainings times 5 success lines is 40, and 8 times 3 failure lines
    /// is 24. Entries stay null if the language is neither 1 nor 2.
    /// </summary>
    string[] trainSuccessMessage = new string[40];
    string[] trainFailedMessage = new string[24];

    void SetTrainResultMessage()
    {
        // Language code 1 fills English lines and 2 fills Korean lines, keeping the same index
        // layout in both.
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        if(lanNum == 1) // eng
        {
            trainSuccessMessage[0] = "Good! The ball is caught in the foot.";
            trainSuccessMessage[1] = "Today's ankle strength is fine!";
            trainSuccessMessage[2] = "Super shoot!!";
            trainSuccessMessage[3] = "Wow!!";
            trainSuccessMessage[4] = "Non-rotating kick!!";
            trainSuccessMessage[5] = "A ball sticks to my foot.";
            trainSuccessMessage[6] = "E.Hazard's power dribble!";
            trainSuccessMessage[7] = "L.Messi! Wait! I'm coming!";
            trainSuccessMessage[8] = "It's a success!!";
            trainSuccessMessage[9] = "I do everything!!!";
            trainSuccessMessage[10] = "Nice Passing!";
            trainSuccessMessage[11] = "Exactly inside shot!";
            trainSuccessMessage[12] = "You are the best pass partner.";
            trainSuccessMessage[13] = "Thrupass that separates the earth!";
            trainSuccessMessage[14] = "Here you go!I have a courier service!!";
            trainSuccessMessage[15] = "Accurate position!!";
            trainSuccessMessage[16] = "Perfect off the ball movement!!";
            trainSuccessMessage[17] = "Catch the exact landing point of the ball!";
            trainSuccessMessage[18] = "It's a very good first touch!";
            trainSuccessMessage[19] = "Faster than the ball!";
            trainSuccessMessage[20] = "I see a colleague!";
            trainSuccessMessage[21] = "I should always be able to see far.";
            trainSuccessMessage[22] = "The wide view of Xavi.";
            trainSuccessMessage[23] = "Take it!";
            trainSuccessMessage[24] = "Yes! There!";
            trainSuccessMessage[25] = "Ronaldo's super kick!";
            trainSuccessMessage[26] = "Perfectly wound up!";
            trainSuccessMessage[27] = "Over the defensive!";
            trainSuccessMessage[28] = "To the corner!";
            trainSuccessMessage[29] = "Can you stop it?";
            trainSuccessMessage[30] = "For a great endurance!";
            trainSuccessMessage[31] = "My physical strength is not exhausted!";
            trainSuccessMessage[32] = "I will never fall!";
            trainSuccessMessage[33] = "Cheer up!";
            trainSuccessMessage[34] = "I have two hearts.";
            trainSuccessMessage[35] = "Strong stamina is the base of football.";
            trainSuccessMessage[36] = "For a strong struggle!";
            trainSuccessMessage[37] = "One million! One million two!";
            trainSuccessMessage[38] = "Weight training is really important!";
            trainSuccessMessage[39] = "Let's increase muscle mass! For bulking up!";

            trainFailedMessage[0] = "Oh .. mistakes..";
            trainFailedMessage[1] = "Shooting angle was bad..";
            trainFailedMessage[2] = "Again properly..";
            trainFailedMessage[3] = "Oh, my steps are twisted..";
            trainFailedMessage[4] = "Tempo is fast..";
            trainFailedMessage[5] = "Dribble is difficult..";
            trainFailedMessage[6] = "I missed it..";
            trainFailedMessage[7] = "I need more practice..";
            trainFailedMessage[8] = "Oh, sorry..";
            trainFailedMessage[9] = "I did not catch my position..";
            trainFailedMessage[10] = "Uneasy positioning..";
            trainFailedMessage[11] = "I need to practice putting balls..";
            trainFailedMessage[12] = "I can not see a colleague..T.T";
            trainFailedMessage[13] = "I need a wider perspective..";
            trainFailedMessage[14] = "I can not see the surrounding..";
            trainFailedMessage[15] = "Oh .. mistakes..";
            trainFailedMessage[16] = "Uh ..Beep..";
            trainFailedMessage[17] = "Do not laugh at me..";
            trainFailedMessage[18] = "Oh.. hard..";
            trainFailedMessage[19] = "I'm exhausted..";
            trainFailedMessage[20] = "Ahh..";
            trainFailedMessage[21] = "I'm too sleepy..";
            trainFailedMessage[22] = "Zzz.. Zzz..";
            trainFailedMessage[23] = "Zzz.. Zzz..";
        }else if(lanNum == 2) // kor
        {
            trainSuccessMessage[0] = "좋아! 발등에 제대로 걸렸다!";
            trainSuccessMessage[1] = "오늘은 발목 힘이 괜찮은걸?";
            trainSuccessMessage[2] = "나가라! 슈퍼 파월~~ 초강력 슈팅!";
            trainSuccessMessage[3] = "으라차차!!";
            trainSuccessMessage[4] = "호우!! 무회전 킥!!";
            trainSuccessMessage[5] = "발에 공이 착착 붙는걸?";
            trainSuccessMessage[6] = "아자르의 파워 드리블!!";
            trainSuccessMessage[7] = "메시형 기다려! 내가 간드아!";
            trainSuccessMessage[8] = "야호 ~ 이번에도 성공이야";
            trainSuccessMessage[9] = "다 제껴주마!!";
            trainSuccessMessage[10] = "나이스 패스!";
            trainSuccessMessage[11] = "인사이드로 정확하게!";
            trainSuccessMessage[12] = "넌 최고의 패스 파트너!";
            trainSuccessMessage[13] = "대지를 가르는 쓰루패스를 위해!";
            trainSuccessMessage[14] = "여기 택배요!!";
            trainSuccessMessage[15] = "정확한 위치선정!";
            trainSuccessMessage[16] = "완벽한 오프더볼 움직임!";
            trainSuccessMessage[17] = "공의 정확한 착지지점 포착!";
            trainSuccessMessage[18] = "아주 좋은 볼터치야";
            trainSuccessMessage[19] = "공보다 빠르게 움직여야해!";
            trainSuccessMessage[20] = "동료를 찾았다!";
            trainSuccessMessage[21] = "항상 멀리보는 습관을 길러야해!";
            trainSuccessMessage[22] = "싸비의 넓은 시야를 갖고 싶어";
            trainSuccessMessage[23] = "자~ 받아랏!";
            trainSuccessMessage[24] = "동료가 잘 보이기 시작했어!";
            trainSuccessMessage[25] = "호날두의 무회전 프리킥!";
            trainSuccessMessage[26] = "완벽한 감아차기였어!";
            trainSuccessMessage[27] = "수비벽을 뛰어넘었다!";
            trainSuccessMessage[28] = "제대로 감겼다!";
            trainSuccessMessage[29] = "막을테면 막아봐";
            trainSuccessMessage[30] = "엄청난 지구력을 기르자!";
            trainSuccessMessage[31] = "지치지 않는 체력을 길렀어!";
            trainSuccessMessage[32] = "난 절대 쓰러지지 않아!";
            trainSuccessMessage[33] = "아자아자!";
            trainSuccessMessage[34] = "난 두 개의 심장을 가졌나봐";
            trainSuccessMessage[35] = "튼튼한 체력은 축구의 기본";
            trainSuccessMessage[36] = "몸싸움에 지지않을거야!";
            trainSuccessMessage[37] = "백만 스물하나! 백만 스물 둘!";
            trainSuccessMessage[38] = "웨이트 트레이닝은 무엇보다 중요하지!";
            trainSuccessMessage[39] = "근육량을 키우자! 벌크업을 위해!";

            trainFailedMessage[0] = "앗..실수..";
            trainFailedMessage[1] = "슈팅 각도가 안좋았어..";
            trainFailedMessage[2] = "다시 제대로 차보자..";
            trainFailedMessage[3] = "이런.. 스탭이 꼬였어..";
            trainFailedMessage[4] = "어이쿠.. 템포가 빨랐다..";
            trainFailedMessage[5] = "드리블은 어려워..";
            trainFailedMessage[6] = "빗나갔다..";
            trainFailedMessage[7] = "더욱 연습이 필요해..";
            trainFailedMessage[8] = "잘 못줘서 미안";
            trainFailedMessage[9] = "윽.. 자리를 잘 못잡았어..";
            trainFailedMessage[10] = "불안한 위치선정이야..";
            trainFailedMessage[11] = "오프더볼 연습이 필요해..";
            trainFailedMessage[12] = "동료가 보이지 않아..ㅠ_ㅠ";
            trainFailedMessage[13] = "더 넓은 시야가 필요해~";
            trainFailedMessage[14] = "이런.. 주변이 안보여..";
            trainFailedMessage[15] = "에잇.. 빗 맞았어..";
            trainFailedMessage[16] = "으악.. 삑싸리..";
            trainFailedMessage[17] = "야야 비웃지마라..";
            trainFailedMessage[18] = "헥헥..겁나 힘들다";
            trainFailedMessage[19] = "너무 숨이차..";
            trainFailedMessage[20] = "으악..";
            trainFailedMessage[21] = "졸려죽겠어..";
            trainFailedMessage[22] = "쿨.. 쿨...";
            trainFailedMessage[23] = "흠냐흠냐..";
        }
    }

    /// <summary>
    /// Counts one session down. With 5 sessions, calls 1 to 4 lower the count from 5 to 1, and the
    /// fifth call, finding 1, starts EndTrain instead of going to 0.
    /// </summary>
    public void ReduceTrainNum()
    {
        if(remainTrainNum > 1)
        {
            remainTrainNum--;

            // Reuses the same language-dependent suffix as SetMentorManagerData.
            int tlNum = PlayerPrefs.GetInt("GameLanguage");

            if(tlNum == 1) // eng
            {
                remainTrainNumTxt.text = remainTrainNum.ToString() + " time";
            }else if(tlNum == 2)
            {
                remainTrainNumTxt.text = remainTrainNum.ToString() + " 회";
            }
        }else
        {
            StartCoroutine(EndTrain());
        }
    }
}
