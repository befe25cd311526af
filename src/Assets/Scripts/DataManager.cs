/*
 * Keeps the player's core progress in fields, shows each value on its UI widgets, and writes it to
 * PlayerPrefs whenever a Set method changes it. That progress is fame level and experience, money,
 * golden balls, health and drinks, eight training stats, and the team name and emblem. Awake
 * either seeds starting values or reloads saved ones. Both paths go through the Set methods, so
 * derived values are recomputed: experience caps, max health, round pay and stat readouts. Other
 * managers read state through the Get methods and change it through the Set methods. The class
 * also runs the opening and milestone cut scenes, team creation and renaming, and a drink and
 * golden-ball bonus for time away, measured from a timestamp saved on pause or quit.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// The public managers and UI elements are wired in the Inspector. The private fields after them
/// hold the live values that the Set methods keep in step with PlayerPrefs keys such as
/// "PlayerFameLevel" and "PlayerGameMoney".
/// </summary>
public class DataManager : MonoBehaviour {
    public MentorEquipedManager mentorEquipedMgr;
    public LeagueManager leagueMgr;
    public LifeDataManager lifeDataMgr;
    public PracticeDataManager pDataMgr;
    public RecordManager recordMgr;
    public TeamDataManager teamDataMgr;
    public MentorDataManager mentorDataMgr;
    public CostumeManager costumeMgr;
    public SoundManager soundMgr;
    public Text fameLevelTxt;
    public Text fameTitleTxt;
    public Text roundPayTxt;
    public Text fameExpTxt;
    public Slider fameExpSlider;
    public Text moneyTxt;
    public Text goldenBallTxt;
    public Text mGoldenBallTxt;
    public Text healthTxt;
    public Slider healthSlider;
    public Text drinkTxt;
    public Text drinkGameTxt;
    public Text[] trainLevelTxt;
    public Text[] trainExpTxt;
    public Slider[] trainExpSlider;
    public GameObject selectTeamPanel;
    public GameObject selectChangeTeamPanel;
    public GameObject teamNoticePanel;
    public InputField teamNameInput;
    public InputField teamChangeNameInput;
    public GameObject goldNoticePanel;
    public Text playerTeamTxt;
    public Text teamTempTxt;
    public Text teamChangeTempTxt;
    public Image playerTeamTempLogo;
    public Image playerTeamLogo;
    public Image playerChangeTeamTempLogo;
    public Sprite[] allTeamLogos;
    public Sprite[] allChangeTeamLogos;
    string playerTeamName;
    Color playerTeamColor;
    int fameLevel;
    int fameCurExp;
    int fameMaxExp;
    int roundPay;
    int bonusPay;
    int totalPay;
    ulong playerMoney;
    int goldenBall;
    int healthDrink;
    int curHealth;
    int maxHealth;
    /// <summary>
    /// The four training arrays are indexed by stat number 0 to 7. CalculateTrainData gives each
    /// index its own readout, and index 7 is the health stat that SetTrainLevel turns into
    /// maxHealth.
    /// </summary>
    int[] trainLevel = new int[8];
    int[] trainExerLevel = new int[8];
    int[] trainCurExp = new int[8];
    int[] trainMaxExp = new int[8];
    public GameObject cutScenePanel;
    public GameObject[] openingImgs;
    public GameObject amaImg;
    public GameObject proImg;
    public GameObject endingImg;
    public GameObject reviewPanel;
    /// <summary>
    /// cutIndex picks which sequence ButtonNextScene advances: 0 opening, 1 ama cut, 2 pro cut, 3
    /// ending cut. openingIndex counts the opening pages already passed.
    /// </summary>
    int cutIndex;
    int openingIndex;
    public GameObject bonusRewardPanel;
    public Text bonusDrinkTxt;
    public Text bonusGoldenBallTxt;
    public Text shootPowerTxt;
    public Text keeperBlockTxt;
    public Text dribbleSpeedTxt;
    public Text passPowerTxt;
    public Text assistSuccessTxt;
    public Text shootChanceTxt;
    public Text normalChanceTxt;
    public Text teamMaxNumTxt;
    public Text setPiecePowerTxt;
    public Text enemyBreakTxt;
    public Text decreaseHealthTxt;
    public Text maxHealthPlusTxt;
    /// <summary>
    /// Wealth tier derived from playerMoney by CalculateWealthExp and read back through
    /// GetMoneyWealthExp.
    /// </summary>
    int moneyWealthExp;
    /// <summary>
    /// Pending emblem choice: 0 to 8 from the new-team screen, 9 and up from the change-team
    /// screen, where 9 is added to the button number.
    /// </summary>
    int tempTeamInfoNum;
    /// <summary>
    /// Unit divisors used by ChangeNumber: 10^12, 10^8, 10^4 and 1. The *_Money fields hold each
    /// unit's count from the latest call, and gold_str holds the latest formatted result.
    /// </summary>
    ulong o_trillion = 1000000000000;
    uint o_trillion_Money;
    uint h_million = 100000000;
    uint h_millon_Money;
    uint t_thousand = 10000;
    uint t_thousand_Money;
    uint one = 1;
    uint one_Money;
    ulong h_millon_money_long;
    ulong t_thousand_Money_long;
    string gold_str;
    #region GAMESTART
    /// <summary>
    /// "OldUser" is written only by SetTeamInfo at the end of team creation. Until a team has been
    /// made, every launch takes the new-game path again.
    /// </summary>
    void Awake() {
        if(PlayerPrefs.HasKey("OldUser")) {
            OldGameData();
        } else {
            NewGameData();
        }
        // Keeps the screen from dimming and fixes a 720x1280 full-screen layout.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.SetResolution(720, 1280, true);
    }
    void Start() {
        // 이어서 플레이하기
        #region CheckTime
        if(PlayerPrefs.HasKey("CheckTime") && PlayerPrefs.GetInt("CheckTime") == 1) {
            // A CheckTime of 1 means a pause or quit stored "SaveTime" as a DateTime.ToBinary
            // value written out as a string, which is parsed back here.
            var nowTime = System.DateTime.Now;
            long pauseTime = System.Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
            var pauseTiemParse = System.DateTime.FromBinary(pauseTime);
            var timeInterval = nowTime.Subtract(pauseTiemParse);
            // The flag is cleared before the reward is granted, so one absence is paid out once
            // and is not repeated by a later resume or launch.
            PlayerPrefs.SetInt("CheckTime", 0);
            CalculateTime(timeInterval);
        }
        #endregion
    }
    /// <summary>
    /// Grants one drink and one golden ball per full 10 minutes away, capped at 5 each. For
    /// example, 35 minutes falls in the 30 to 40 band, giving +3 drinks and +3 golden balls. Under
    /// 10 minutes nothing is granted and no panel appears.
    /// </summary>
    void CalculateTime(System.TimeSpan tInterval) {
        var timeInterval = tInterval.TotalMinutes;
        int bonusDrink = 0;
        int bonusBall = 0;
        int lanNum = PlayerPrefs.GetInt("GameLanguage");
        if(timeInterval >= 10) {
            if(timeInterval >= 10 && timeInterval < 20) {
                bonusDrink = 1;
                bonusBall = 1;
            } else if(timeInterval >= 20 && timeInterval < 30) {
                bonusDrink = 2;
                bonusBall = 2;
            } else if(timeInterval >= 30 && timeInterval < 40) {
                bonusDrink = 3;
                bonusBall = 3;
            } else if(timeInterval >= 40 && timeInterval < 50) {
                bonusDrink = 4;
                bonusBall = 4;
            } else if(timeInterval >= 50) {
                bonusDrink = 5;
                bonusBall = 5;
            }
            // The panel's labels are filled before the coroutine shows it, so the amounts are
            // visible at once.
            bonusDrinkTxt.text = "+ " + bonusDrink.ToString();
            bonusGoldenBallTxt.text = "+ " + bonusBall.ToString();
            StartCoroutine(ShowBonusReward());
            // The fields are raised first and then passed to the setters, which refresh the
            // counters and save them.
            healthDrink += bonusDrink;
            goldenBall += bonusBall;
            SetHealthDrink(healthDrink);
            SetGoldenBall(goldenBall);
        }
    }
    /// <summary>
    /// Plays the reward sound and shows the bonus panel for 2.5 seconds before hiding it again.
    /// </summary>
    IEnumerator ShowBonusReward() {
        soundMgr.GetRewardSoundOn();
        bonusRewardPanel.SetActive(true);
        yield return new WaitForSeconds(2.5f);
        bonusRewardPanel.SetActive(false);
    }
    #endregion
    #region NEWGAME & OLDGAME
    /// <summary>
    /// Seeds a fresh save: fame level 1 with 0 exp, every training stat at level 1 and exerLevel 1,
    /// 5000 money, 100 health, 5 drinks and 5 golden balls. It then opens the opening cut scene and
    /// resets the other data managers. "OldUser" is not set here; SetTeamInfo sets it once a team
    /// is created.
    /// </summary>
    void NewGameData() {
        SetFameLevel(1);
        SetFameExp(0);
        for(int i = 0; i < trainLevel.Length; i++) {
            SetTrainLevel(i, 1);
            SetTrainExerLevel(i, 1);
            SetTrainExp(i, 0);
        }
        SetMoney(5000);
        // The loop above already ran SetTrainLevel(7, 1), so maxHealth is 100 + 0 = 100 when
        // "LifeEffect_2" is absent, and health starts full.
        SetHealth(100);
        SetHealthDrink(5);
        SetGoldenBall(5);
        ShowOpening();
        pDataMgr.NewGame();
        recordMgr.NewGame();
        teamDataMgr.NewGame();
        mentorDataMgr.NewGame();
        lifeDataMgr.NewGame();
        PlayerPrefs.SetInt("PlayerSound", 1);
    }
    /// <summary>
    /// Every saved value is read into its field before any setter runs, because the setters write
    /// back to the same keys. The setter order then matters. SetFameLevel runs before SetFameExp so
    /// the exp slider gets the right fameMaxExp. Each SetTrainLevel runs before its SetTrainExp for
    /// trainMaxExp, and stat 7 is set before SetHealth so maxHealth is ready.
    /// </summary>
    void OldGameData() {
        fameLevel = PlayerPrefs.GetInt("PlayerFameLevel");
        fameCurExp = PlayerPrefs.GetInt("PlayerFameExp");
        for(int i = 0; i < trainLevel.Length; i++) {
            trainLevel[i] = PlayerPrefs.GetInt("PlayerTrainLevel_" + i.ToString());
            trainExerLevel[i] = PlayerPrefs.GetInt("PlayerTrainExerLevel_" + i.ToString());
            trainCurExp[i] = PlayerPrefs.GetInt("PlayerTrainExp_" + i.ToString());
        }
        string tempMoney = PlayerPrefs.GetString("PlayerGameMoney");
        // Money is saved as a string because it can exceed int range; it is parsed back into the
        // ulong.
        playerMoney = ulong.Parse(tempMoney);
        curHealth = PlayerPrefs.GetInt("PlayerHealth");
        healthDrink = PlayerPrefs.GetInt("PlayerDrink");
        goldenBall = PlayerPrefs.GetInt("PlayerGoldenBall");
        SetFameLevel(fameLevel);
        SetFameExp(fameCurExp);
        for(int i = 0; i < trainLevel.Length; i++) {
            SetTrainExerLevel(i, trainExerLevel[i]);
            SetTrainLevel(i, trainLevel[i]);
            SetTrainExp(i, trainCurExp[i]);
        }
        SetFameLevel(fameLevel);
        SetMoney(playerMoney);
        SetHealth(curHealth);
        SetHealthDrink(healthDrink);
        SetGoldenBall(goldenBall);
        pDataMgr.OldGame();
        recordMgr.OldGame();
        teamDataMgr.OldGame();
        mentorDataMgr.OldGame();
        lifeDataMgr.OldGame();
        // Costume data only exists after fame level 61, where the pro cut in SetFameLevel calls
        // costumeMgr.NewGame.
        if(fameLevel >= 61) {
            costumeMgr.OldGame();
        }
        // Passing 2 refreshes the team name, color and logo without calling leagueMgr.SetTeamInfo,
        // which only runs when 1 is passed.
        GetTeamInfo(2);
        // Returning players are marked as having finished the tutorial.
        if(!PlayerPrefs.HasKey("EndTutorial")) {
            PlayerPrefs.SetInt("EndTutorial", 1);
        }
    }
    #endregion
    #region SETSTATE
    /// <summary>
    /// Sets the level, then derives the exp needed for the next level by band. Level 1 needs 15,
    /// level 100 needs 15 + 99*5 = 510, level 101 needs 30 + 100*10 = 1030, level 201 needs 50 +
    /// 200*25 = 5050, and level 251 needs 100 + 250*50 = 12600.
    /// </summary>
    public void SetFameLevel(int lv) {
        fameLevel = lv;
        if(fameLevel <= 100) {
            fameMaxExp = 15 + ((fameLevel - 1) * 5);
        } else if(fameLevel <= 200) {
            fameMaxExp = 30 + ((fameLevel - 1) * 10);
        } else if(fameLevel <= 250) {
            fameMaxExp = 50 + ((fameLevel - 1) * 25);
        } else if(fameLevel <= 300) {
            fameMaxExp = 100 + ((fameLevel - 1) * 50);
        }
        // The title text is chosen by level bracket, with language 1 using English strings and
        // language 2 Korean ones. Milestone cuts are also triggered from these brackets.
        int lanNum = PlayerPrefs.GetInt("GameLanguage");
        if(lanNum == 1) {
            if(fameLevel <= 10) {
                fameTitleTxt.text = "Unemployed";
            } else if(fameLevel <= 20) {
                fameTitleTxt.text = "Layperson of Soccer";
            } else if(fameLevel <= 30) {
                fameTitleTxt.text = "Beginner of Soccer";
            } else if(fameLevel <= 40) {
                fameTitleTxt.text = "Amateur";
                // ama cut
                if(fameLevel == 31 && !PlayerPrefs.HasKey("PlayerAmaScene")) {
                    ShowAmaCut();
                    PlayerPrefs.SetInt("PlayerAmaScene", 1);
                    GameObject.Find("CharacterManager").GetComponent<CharacterManager>().SetCharacter();
                }
            } else if(fameLevel <= 50) {
                fameTitleTxt.text = "Semi-Pro";
            } else if(fameLevel <= 60) {
                fameTitleTxt.text = "Step in to professional world.";
            } else if(fameLevel <= 70) {
                fameTitleTxt.text = "1 division league player";
                // pro cut
                if(fameLevel == 61 && !PlayerPrefs.HasKey("PlayerProScene")) {
                    ShowProCut();
                    PlayerPrefs.SetInt("PlayerProScene", 1);
                    GameObject.Find("CharacterManager").GetComponent<CharacterManager>().SetCharacter();
                    costumeMgr.NewGame();
                }
            } else if(fameLevel <= 80) {
                fameTitleTxt.text = "Soccer Star";
            } else if(fameLevel <= 90) {
                fameTitleTxt.text = "Best of the world of man";
            } else if(fameLevel <= 100) {
                fameTitleTxt.text = "Step in to godlike world";
                // ending cut
                if(fameLevel == 91 && !PlayerPrefs.HasKey("PlayerEndingScene")) {
                    ShowEndingCut();
                    PlayerPrefs.SetInt("PlayerEndingScene", 1);
                }
            } else if(fameLevel <= 125) {
                fameTitleTxt.text = "Entry in to goldlike world";
            } else if(fameLevel <= 150) {
                fameTitleTxt.text = "God of soccer";
            } else if(fameLevel <= 200) {
                fameTitleTxt.text = "Legend";
            } else if(fameLevel < 300) {
                fameTitleTxt.text = "Record breaker";
            } else if(fameLevel >= 300) {
                fameTitleTxt.text = "Record breaker";
                fameLevel = 300;
            }
        } else if(lanNum == 2) {
            if(fameLevel <= 10) {
                fameTitleTxt.text = "백수";
            } else if(fameLevel <= 20) {
                fameTitleTxt.text = "축알못";
            } else if(fameLevel <= 30) {
                fameTitleTxt.text = "축구입문";
            } else if(fameLevel <= 40) {
                fameTitleTxt.text = "아마추어";
                // ama cut
                if(fameLevel == 31 && !PlayerPrefs.HasKey("PlayerAmaScene")) {
                    ShowAmaCut();
                    PlayerPrefs.SetInt("PlayerAmaScene", 1);
                    GameObject.Find("CharacterManager").GetComponent<CharacterManager>().SetCharacter();
                }
            } else if(fameLevel <= 50) {
                fameTitleTxt.text = "준프로";
            } else if(fameLevel <= 60) {
                fameTitleTxt.text = "프로입문";
            } else if(fameLevel <= 70) {
                fameTitleTxt.text = "1부리거";
                // pro cut
                if(fameLevel == 61 && !PlayerPrefs.HasKey("PlayerProScene")) {
                    ShowProCut();
                    PlayerPrefs.SetInt("PlayerProScene", 1);
                    GameObject.Find("CharacterManager").GetComponent<CharacterManager>().SetCharacter();
                    costumeMgr.NewGame();
                }
            } else if(fameLevel <= 80) {
                fameTitleTxt.text = "축구스타";
            } else if(fameLevel <= 90) {
                fameTitleTxt.text = "인간계최강";
            } else if(fameLevel <= 100) {
                fameTitleTxt.text = "신계입문";
                // ending cut
                if(fameLevel == 91 && !PlayerPrefs.HasKey("PlayerEndingScene")) {
                    ShowEndingCut();
                    PlayerPrefs.SetInt("PlayerEndingScene", 1);
                }
            } else if(fameLevel <= 125) {
                fameTitleTxt.text = "신계입성";
            } else if(fameLevel <= 150) {
                fameTitleTxt.text = "축구의신";
            } else if(fameLevel <= 200) {
                fameTitleTxt.text = "레전드";
            } else if(fameLevel < 300) {
                fameTitleTxt.text = "기록파괴자";
            } else if(fameLevel >= 300) {
                fameTitleTxt.text = "기록파괴자";
                fameLevel = 300;
            }
        }
        // Star exp is a third of the fame level in integer division, so level 10 gives 3 and level
        // 1 gives 0.
        if (fameLevel == 1)
        {
            lifeDataMgr.SetStarExp(0);
        }
        else
        {
            lifeDataMgr.SetStarExp(fameLevel / 3);
        }
        fameLevelTxt.text = "Lv." + fameLevel.ToString();
        PlayerPrefs.SetInt("PlayerFameLevel", fameLevel);
        // Round pay scales with fame level, so it is recomputed after every level change.
        SetRoundPay();
    }
    /// <summary>
    /// Base pay grows 5000 per fame level and is multiplied by the current league number plus one.
    /// The mentor bonus then adds that many percent. For example, level 3 in league 0 gives (5000 +
    /// 2*5000) * 1 = 15000; with a bonus of 20, 150 * 20 = 3000 is added, for a total of 18000.
    /// </summary>
    public void SetRoundPay() {
        int mentorBonus = mentorEquipedMgr.GetEquipedManagerForPay();
        totalPay = 0;
        roundPay = (5000 + ((fameLevel - 1) * 5000)) * (teamDataMgr.GetCurrentLeague() + 1);
        // The percentage is computed in float and truncated to int.
        bonusPay = (int)((roundPay / 100f) * mentorBonus);
        totalPay = roundPay + bonusPay;
        roundPayTxt.text = ChangeNumber(totalPay);
    }
    /// <summary>
    /// Only stores and displays the value, using the fameMaxExp from the latest SetFameLevel, so
    /// that must run first. Levelling up when exp reaches the cap is left to the caller.
    /// </summary>
    public void SetFameExp(int exp) {
        fameCurExp = exp;
        fameExpSlider.maxValue = fameMaxExp;
        fameExpSlider.value = fameCurExp;
        fameExpTxt.text = fameCurExp.ToString() + "/" + fameMaxExp.ToString();
        PlayerPrefs.SetInt("PlayerFameExp", fameCurExp);
    }
    /// <summary>
    /// Updates the short-form money label, recomputes the wealth tier and saves the amount as a
    /// string.
    /// </summary>
    public void SetMoney(ulong pMoney) {
        playerMoney = pMoney;
        moneyTxt.text = ChangeNumber(playerMoney);
        CalculateWealthExp();
        PlayerPrefs.SetString("PlayerGameMoney", playerMoney.ToString());
    }
    public void SetGoldenBall(int pBall) {
        goldenBall = pBall;
        goldenBallTxt.text = goldenBall.ToString();
        mGoldenBallTxt.text = goldenBall.ToString();
        PlayerPrefs.SetInt("PlayerGoldenBall", goldenBall);
    }
    /// <summary>
    /// Uses the maxHealth last derived by SetTrainLevel(7, ...); curHealth is shown and saved as
    /// given, without being clamped to it.
    /// </summary>
    public void SetHealth(int pHealth) {
        curHealth = pHealth;
        healthSlider.maxValue = maxHealth;
        healthSlider.value = curHealth;
        healthTxt.text = curHealth.ToString() + "/" + maxHealth.ToString();;
        PlayerPrefs.SetInt("PlayerHealth", curHealth);
    }
    public void SetHealthDrink(int pDrink) {
        healthDrink = pDrink;
        drinkTxt.text = healthDrink.ToString();
        drinkGameTxt.text = "x " + healthDrink.ToString();
        PlayerPrefs.SetInt("PlayerDrink", healthDrink);
    }
    /// <summary>
    /// Below 150 the level is stored and its exp cap derived. Levels 1 to 10 are linear: 15 +
    /// (lv-1)*25, so level 10 needs 240. At 150 or more the level is stored as 150, shown as "MAX",
    /// and trainMaxExp keeps its previous value.
    /// </summary>
    public void SetTrainLevel(int num, int lv) {
        if(lv < 150) {
            trainLevel[num] = lv;
            if (lv <= 10)
            {
                trainMaxExp[num] = 15 + ((trainLevel[num] - 1) * 25);
            }
            else
            {
                // This equals 400 * 1.05^lv truncated. Level 11 gives 400 * 1.7103, about 684.
                trainMaxExp[num] = (int)(10 * Mathf.Pow(1.05f, trainLevel[num]) / 0.025f);
            }
            trainLevelTxt[num].text = "Lv." + trainLevel[num].ToString();
        } else if(lv >= 150) {
            trainLevel[num] = 150;
            trainLevelTxt[num].text = "MAX";
        }
        // Stat 7 sets max health to 100 plus 10 per level above 1, and "LifeEffect_2" adds a
        // further 10%. Level 5 gives 140, or 140 + 14 = 154 with the effect.
        if(num == 7) { // health state
            if(!PlayerPrefs.HasKey("LifeEffect_2")) {
                maxHealth = 100 + ((trainLevel[7] - 1) * 10);
            } else {
                maxHealth = 100 + ((trainLevel[7] - 1) * 10);
                maxHealth += (int)(maxHealth * 0.1f);
            }
            healthTxt.text = curHealth.ToString() + "/" + maxHealth.ToString();
        }
        PlayerPrefs.SetInt("PlayerTrainLevel_" + num.ToString(), trainLevel[num]);
        // Refreshes the stat's effect readout for the level that was passed in.
        CalculateTrainData(num, lv);
    }
    /// <summary>
    /// Turns one training stat's level into the numbers on its info panel, each linear in the level
    /// except the team size. For stat 0 at level 11, shoot power is 1.1 and keeper block is 30 +
    /// 10*0.4 = 34%. For stat 6 at level 11, health cost is 20 - 1 = 19, shown as "-19".
    /// </summary>
    void CalculateTrainData(int tNum, int tLv) {
        if(tNum == 0) {
            float shootPower = tLv * 0.1f;
            float blockProb = 30f + (tLv - 1) * 0.4f;
            shootPowerTxt.text = shootPower.ToString();
            keeperBlockTxt.text = blockProb.ToString() + "%";
        } else if(tNum == 1) {
            float dribbleSpeed = tLv * 0.1f;
            dribbleSpeedTxt.text = dribbleSpeed.ToString();
        } else if(tNum == 2) {
            float passPower = tLv * 0.1f;
            float assistProb = 30f + (tLv - 1) * 0.4f;
            passPowerTxt.text = passPower.ToString();
            assistSuccessTxt.text = assistProb.ToString() + "%";
        } else if(tNum == 3) {
            float shootProb = 20f + (tLv - 1) * 0.15f;
            float normalProb = 15f + (tLv - 1) * 0.15f;
            shootChanceTxt.text = shootProb.ToString() + "%";
            normalChanceTxt.text = normalProb.ToString() + "%";
        } else if(tNum == 4) {
            // Team size steps at levels 10, 30, 50, 70 and 80, so level 25 allows 3 players and
            // level 80 or more allows 7.
            int teammax = 0;
            if(tLv < 10) {
                teammax = 2;
            } else if(tLv < 30) {
                teammax = 3;
            } else if(tLv < 50) {
                teammax = 4;
            } else if(tLv < 70) {
                teammax = 5;
            } else if(tLv < 80) {
                teammax = 6;
            } else {
                teammax = 7;
            }
            if(PlayerPrefs.GetInt("GameLanguage") == 1) {
                teamMaxNumTxt.text = teammax.ToString() + " P";
            } else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
                teamMaxNumTxt.text = teammax.ToString() + "명";
            }
        } else if(tNum == 5) {
            float spower = tLv * 0.1f;
            float breakProb = 20f + (tLv - 1) * 0.3f;
            setPiecePowerTxt.text = spower.ToString();
            enemyBreakTxt.text = breakProb.ToString() + "%";
        } else if(tNum == 6) {
            float drHealth = 20f - (tLv - 1) * 0.1f;
            decreaseHealthTxt.text = "-" + drHealth.ToString();
        } else if(tNum == 7) {
            int maxHealthPlus = (tLv - 1) * 10;
            maxHealthPlusTxt.text = "+" + maxHealthPlus.ToString();
        }
    }
    /// <summary>
    /// Only stores and saves the exercise level; nothing on screen depends on it here.
    /// </summary>
    public void SetTrainExerLevel(int num, int lv) {
        trainExerLevel[num] = lv;
        PlayerPrefs.SetInt("PlayerTrainExerLevel_" + num.ToString(), trainExerLevel[num]);
    }
    /// <summary>
    /// Below level 150 it stores the exp and refreshes the text and slider against trainMaxExp. At
    /// max level the text is cleared and the slider left alone. In both cases trainCurExp[num] is
    /// saved, so at max the previous exp is written again.
    /// </summary>
    public void SetTrainExp(int num, int exp) {
        if(GetTrainLevel(num) < 150) {
            trainCurExp[num] = exp;
            trainExpTxt[num].text = trainCurExp[num].ToString() + "/" + trainMaxExp[num].ToString();
            trainExpSlider[num].maxValue = trainMaxExp[num];
            trainExpSlider[num].value = trainCurExp[num];
        } else if(GetTrainLevel(num) >= 150) {
            trainExpTxt[num].text = string.Empty;
        }
        PlayerPrefs.SetInt("PlayerTrainExp_" + num.ToString(), trainCurExp[num]);
    }
    #endregion
    #region GETSTATE
    public int GetFameLevel() {
        return fameLevel;
    }
    public int GetFameCurExp() {
        return fameCurExp;
    }
    public int GetFameMaxExp() {
        return fameMaxExp;
    }
    public ulong GetMoney() {
        return playerMoney;
    }
    public int GetGoldenBall() {
        return goldenBall;
    }
    /// <summary>
    /// Returns totalPay, the round pay with the mentor bonus included, not the base roundPay.
    /// </summary>
    public int GetRoundPay() {
        return totalPay;
    }
    public int GetHealth() {
        return curHealth;
    }
    public int GetDrink() {
        return healthDrink;
    }
    public int GetMaxHealth() {
        return maxHealth;
    }
    /// <summary>
    /// num is a stat index from 0 to 7 into the eight-entry arrays.
    /// </summary>
    public int GetTrainLevel(int num) {
        return trainLevel[num];
    }
    public int GetTrainExerLevel(int num) {
        return trainExerLevel[num];
    }
    public int GetTrainCurExp(int num) {
        return trainCurExp[num];
    }
    public int GetTrainMaxExp(int num) {
        return trainMaxExp[num];
    }
    #endregion
    #region TEAMINFO
    public string GetTeamName() {
        return playerTeamName;
    }
    public Color GetTeamColor() {
        return playerTeamColor;
    }
    /// <summary>
    /// Rebuilds the displayed team from the saved name and emblem number.
    /// </summary>
    void GetTeamInfo(int num) {
        playerTeamName = PlayerPrefs.GetString("PlayerTeamName");
        int emblem = PlayerPrefs.GetInt("PlayerTeamEmblem");
        // Emblems 0 to 8 use the three base logos, three colors per logo: 0 to 2 use logo 0, 3 to
        // 5 logo 1, 6 to 8 logo 2. The logo is tinted with the team color.
        if(emblem <= 8) {
            switch(emblem) {
                case 0 : playerTeamColor = new Color(242f / 255f, 11f / 255f, 11f / 255f); break;
                case 1 : playerTeamColor = new Color(0f / 255f, 12f / 255f, 255f / 255f); break;
                case 2 : playerTeamColor = new Color(8f / 255f, 219f / 255f, 0f / 255f); break;
                case 3 : playerTeamColor = new Color(157f / 255f, 0f / 255f, 255f / 255f); break;
                case 4 : playerTeamColor = new Color(0f / 255f, 202f / 255f, 255f / 255f); break;
                case 5 : playerTeamColor = new Color(238f / 255f, 222f / 255f, 0); break;
                case 6 : playerTeamColor = new Color(0, 0, 0); break;
                case 7 : playerTeamColor = new Color(1, 1, 1); break;
                case 8 : playerTeamColor = new Color(255f / 255f, 121f / 255f, 0f / 255f); break;
            }
            if(emblem <= 2) {
                playerTeamLogo.sprite = allTeamLogos[0];
            } else if(emblem <= 5) {
                playerTeamLogo.sprite = allTeamLogos[1];
            } else if(emblem <= 8) {
                playerTeamLogo.sprite = allTeamLogos[2];
            }
            playerTeamLogo.color = playerTeamColor;
        } else {
            // For emblems from the change screen, the team color repeats every nine numbers, so
            // emblems 2, 11 and 20 share one color. The logo is taken untinted from
            // allChangeTeamLogos at emblem - 9, undoing the offset added in
            // ButtonChangeSelectTeam.
            switch(emblem) {
                case 9: case 18: case 27: playerTeamColor = new Color(242f / 255f, 11f / 255f, 11f / 255f); break;
                case 10: case 19: case 28: playerTeamColor = new Color(0f / 255f, 12f / 255f, 255f / 255f); break;
                case 11: case 20: playerTeamColor = new Color(8f / 255f, 219f / 255f, 0f / 255f); break;
                case 12: case 21: playerTeamColor = new Color(157f / 255f, 0f / 255f, 255f / 255f); break;
                case 13: case 22: playerTeamColor = new Color(0f / 255f, 202f / 255f, 255f / 255f); break;
                case 14: case 23: playerTeamColor = new Color(238f / 255f, 222f / 255f, 0); break;
                case 15: case 24: playerTeamColor = new Color(0, 0, 0); break;
                case 16: case 25: playerTeamColor = new Color(1, 1, 1); break;
                case 17: case 26: playerTeamColor = new Color(255f / 255f, 121f / 255f, 0f / 255f); break;
            }
            playerTeamLogo.color = new Color(1f, 1f, 1f);
            playerTeamLogo.sprite = allChangeTeamLogos[emblem - 9];
        }
        // Language 1 names are set in a smaller font than language 2 names.
        if(PlayerPrefs.GetInt("GameLanguage") == 1) {
            playerTeamTxt.fontSize = 16;
        } else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
            playerTeamTxt.fontSize = 20;
        }
        playerTeamTxt.text = playerTeamName;
        // Only num 1, used after creating or changing a team, pushes the new info to leagueMgr.
        if(num == 1) { // set team info
            leagueMgr.SetTeamInfo();
        }
    }
    /// <summary>
    /// Preview only: it sets playerTeamColor and the temporary logo, and nothing is saved until
    /// ButtonCompleteTeamInfo.
    /// </summary>
    public void ButtonSelectTeam(int num) {
        tempTeamInfoNum = num;
        switch (tempTeamInfoNum) {
            case 0: playerTeamColor = new Color(242f / 255f, 11f / 255f, 11f / 255f); break;
            case 1: playerTeamColor = new Color(0f / 255f, 12f / 255f, 255f / 255f); break;
            case 2: playerTeamColor = new Color(8f / 255f, 219f / 255f, 0f / 255f); break;
            case 3: playerTeamColor = new Color(157f / 255f, 0f / 255f, 255f / 255f); break;
            case 4: playerTeamColor = new Color(0f / 255f, 202f / 255f, 255f / 255f); break;
            case 5: playerTeamColor = new Color(238f / 255f, 222f / 255f, 0); break;
            case 6: playerTeamColor = new Color(0, 0, 0); break;
            case 7: playerTeamColor = new Color(1, 1, 1); break;
            case 8: playerTeamColor = new Color(255f / 255f, 121f / 255f, 0f / 255f); break;
        }
        if(tempTeamInfoNum <= 2) {
            playerTeamTempLogo.sprite = allTeamLogos[0];
        } else if(tempTeamInfoNum <= 5) {
            playerTeamTempLogo.sprite = allTeamLogos[1];
        } else if(tempTeamInfoNum <= 8) {
            playerTeamTempLogo.sprite = allTeamLogos[2];
        }
        playerTeamTempLogo.color = playerTeamColor;
    }
    /// <summary>
    /// Adds 9 to the button number so the saved emblem falls in the change-logo range read by
    /// GetTeamInfo. The name limit is 12 characters for language 1 and 5 for language 2.
    /// </summary>
    public void ButtonChangeSelectTeam(int num) {
        soundMgr.ContentsButtonSoundOn();
        tempTeamInfoNum = num + 9;
        playerChangeTeamTempLogo.color = new Color(1, 1, 1);
        playerChangeTeamTempLogo.sprite = allChangeTeamLogos[num];
        selectChangeTeamPanel.SetActive(true);
        if(PlayerPrefs.GetInt("GameLanguage") == 1) {
            teamChangeNameInput.characterLimit = 12;
        } else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
            teamChangeNameInput.characterLimit = 5;
        }
    }
    public void ButtonChangeTeamCancel() {
        soundMgr.CloseButtonSoundOn();
        selectChangeTeamPanel.SetActive(false);
    }
    /// <summary>
    /// Mirrors the name input into the preview label as the player types.
    /// </summary>
    public void EditTeamNameText() {
        teamTempTxt.text = teamNameInput.text;
    }
    public void EditChangeTeamNameText() {
        teamChangeTempTxt.text = teamChangeNameInput.text;
    }
    /// <summary>
    /// An empty name shows the notice instead of saving. Otherwise the pending emblem is saved,
    /// which is 0 if none was picked, since the field starts at 0.
    /// </summary>
    public void ButtonCompleteTeamInfo() {
        if(string.IsNullOrEmpty(teamNameInput.text)) {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowTeamNotice());
        } else {
            soundMgr.ContentsButtonSoundOn();
            SetTeamInfo(tempTeamInfoNum);
        }
    }
    /// <summary>
    /// Renaming costs 300 golden balls, deducted and saved before the new team info is stored. With
    /// fewer balls, the gold notice is shown instead.
    /// </summary>
    public void ButtonCompleteChangeTeamInfo() {
        if(string.IsNullOrEmpty(teamChangeNameInput.text)) {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowTeamNotice());
        } else {
            soundMgr.ContentsButtonSoundOn();
            if(goldenBall >= 300) {
                goldenBall -= 300;
                SetGoldenBall(goldenBall);
                SetChangeTeamInfo(tempTeamInfoNum);
            } else {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowTeamNotice_2());
            }
        }
    }
    /// <summary>
    /// Saves the new name and emblem, refreshes the team display and league info, and closes the
    /// change panel.
    /// </summary>
    void SetChangeTeamInfo(int num) {
        playerTeamName = teamChangeNameInput.text;
        PlayerPrefs.SetString("PlayerTeamName", playerTeamName);
        PlayerPrefs.SetInt("PlayerTeamEmblem", num);
        GetTeamInfo(1);
        selectChangeTeamPanel.SetActive(false);
    }
    /// <summary>
    /// Shows the empty-name notice for 1.5 seconds.
    /// </summary>
    IEnumerator ShowTeamNotice() {
        teamNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        teamNoticePanel.SetActive(false);
    }
    /// <summary>
    /// Shows the not-enough-golden-balls notice for 1.5 seconds.
    /// </summary>
    IEnumerator ShowTeamNotice_2() {
        goldNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        goldNoticePanel.SetActive(false);
    }
    /// <summary>
    /// Last step of a new game. Setting "OldUser" here is what makes later launches reload this
    /// save, and the tutorial starts afterwards.
    /// </summary>
    void SetTeamInfo(int num) {
        playerTeamName = teamNameInput.text;
        PlayerPrefs.SetString("PlayerTeamName", playerTeamName);
        PlayerPrefs.SetInt("PlayerTeamEmblem", num);
        GetTeamInfo(1);
        selectTeamPanel.SetActive(false);
        PlayerPrefs.SetInt("OldUser", 1);
        GameObject.Find("TutorialManager").GetComponent<TutorialManager>().StartTutorial();
    }
    #endregion
    #region WEULTH EXP
    /// <summary>
    /// The thresholds are checked in ascending order and each match overwrites the last, so the
    /// highest threshold reached wins. For example, 3,000,000,000 passes the 1,000,000,000 check
    /// but not 5,000,000,000, giving 10. Anything under 100,000 gives 0, and 100,000,000,000 or
    /// more gives 40.
    /// </summary>
    void CalculateWealthExp() {
        int wExp = 0;
        if(playerMoney >= 100000) {
            wExp = 2; // 10만원
        }
        if(playerMoney >= 1000000) {
            wExp = 4; // 100만원
        }
        if(playerMoney >= 10000000) {
            wExp = 6; // 1000만원
        }
        if(playerMoney >= 100000000) {
            wExp = 8; // 1억
        }
        if(playerMoney >= 1000000000) {
            wExp = 10; // 10억
        }
        if(playerMoney >= 5000000000) {
            wExp = 15; // 50억
        }
        if(playerMoney >= 10000000000) {
            wExp = 22; // 100억
        }
        if(playerMoney >= 25000000000) {
            wExp = 28; // 250억
        }
        if(playerMoney >= 50000000000) {
            wExp = 34; // 500억
        }
        if(playerMoney >= 100000000000) {
            wExp = 40; // 1000억
        }
        SetMoneyWealthExp(wExp);
    }
    /// <summary>
    /// Stores the tier, then asks lifeDataMgr to recompute its total wealth exp.
    /// </summary>
    void SetMoneyWealthExp(int wExp) {
        moneyWealthExp = wExp;
        lifeDataMgr.SetTotalWealthExp();
    }
    public int GetMoneyWealthExp() {
        return moneyWealthExp;
    }
    #endregion
    /// <summary>
    /// Deletes every saved key, "OldUser" included, then loads the Title scene.
    /// </summary>
    public void ButtonAllDataReset() {
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene("Title");
    }
    /// <summary>
    /// Splits the amount into units of 100,000,000, units of 10,000 and ones, and shows at most two
    /// of them with the language's unit marks. For example, in language 1, 123,450,000 gives 1 and
    /// 2345 and 0, shown as "1C2345B". For a language other than 1 or 2, gold_str keeps the text
    /// from the previous call.
    /// </summary>
    public string ChangeNumber(int nCoin) 
    {
        h_millon_Money = (uint)(nCoin / h_million);
        t_thousand_Money = (uint)(nCoin % h_million);
        t_thousand_Money = t_thousand_Money / t_thousand;
        one_Money = (uint)(nCoin % h_million);
        one_Money = one_Money % t_thousand;
        one_Money = one_Money / one;
        int tempLanNum = PlayerPrefs.GetInt("GameLanguage");
        if (h_millon_Money > 0) {
            if (t_thousand_Money == 0 && one_Money == 0) {
                if(tempLanNum == 1) {
                    gold_str = h_millon_Money + "C";
                } else if(tempLanNum == 2) {
                    gold_str = h_millon_Money + "억";
                }
            } else if (t_thousand_Money == 0) {
                if(tempLanNum == 1) {
                    gold_str = h_millon_Money + "C" + one_Money;
                } else if(tempLanNum == 2) {
                    gold_str = h_millon_Money + "억" + one_Money;
                }
            } else {
                if(tempLanNum == 1) {
                    gold_str = h_millon_Money + "C" + t_thousand_Money + "B";
                } else if(tempLanNum == 2) {
                    gold_str = h_millon_Money + "억" + t_thousand_Money + "만";
                }
            }
        } else if (h_millon_Money == 0 && t_thousand_Money > 0) {
            if (one_Money == 0) {
                if(tempLanNum == 1) {
                    gold_str = t_thousand_Money + "B";
                } else if(tempLanNum == 2) {
                    gold_str = t_thousand_Money + "만";
                }
            } else if (t_thousand_Money >= 100) {
                if(tempLanNum == 1) {
                    gold_str = t_thousand_Money + "B";
                } else if(tempLanNum == 2) {
                    gold_str = t_thousand_Money + "만";
                }
            } else {
                if(tempLanNum == 1) {
                    gold_str = t_thousand_Money + "B" + one_Money;
                } else if(tempLanNum == 2) {
                    gold_str = t_thousand_Money + "만" + one_Money;
                }
            }
        } else {
            // Amounts under 10,000 are shown as a plain number.
            gold_str = one_Money.ToString();
        }
        return gold_str;
    }
    /// <summary>
    /// Below 10^12 this uses the same split as the int overload, but without the 100-or-more rule,
    /// so 1,234,567 shows as "123B4567". From 10^12 up, trillions are added as a leading unit and
    /// the ones are dropped.
    /// </summary>
    public string ChangeNumber(ulong nCoin) 
    {
        int tempLanNum = PlayerPrefs.GetInt("GameLanguage");
        if(nCoin < o_trillion) {
            h_millon_Money = (uint)(nCoin / h_million);
            t_thousand_Money = (uint)(nCoin % h_million);
            t_thousand_Money = t_thousand_Money / t_thousand;
            one_Money = (uint)(nCoin % h_million);
            one_Money = one_Money % t_thousand;
            one_Money = one_Money / one;
            if (h_millon_Money > 0) {
                if (t_thousand_Money == 0 && one_Money == 0) {
                    if(tempLanNum == 1) {
                        gold_str = h_millon_Money + "C";
                    } else if(tempLanNum == 2) {
                        gold_str = h_millon_Money + "억";
                    }
                } else if (t_thousand_Money == 0) {
                    if(tempLanNum == 1) {
                        gold_str = h_millon_Money + "C" + one_Money;
                    } else if(tempLanNum == 2) {
                        gold_str = h_millon_Money + "억" + one_Money;
                    }
                } else {
                    if(tempLanNum == 1) {
                        gold_str = h_millon_Money + "C" + t_thousand_Money + "B";
                    } else if(tempLanNum == 2) {
                        gold_str = h_millon_Money + "억" + t_thousand_Money + "만";
                    }
                }
            } else if (h_millon_Money == 0 && t_thousand_Money > 0) {
                if (one_Money == 0) {
                    if(tempLanNum == 1) {
                        gold_str = t_thousand_Money + "B";
                    } else if(tempLanNum == 2) {
                        gold_str = t_thousand_Money + "만";
                    }
                } else {
                    if(tempLanNum == 1) {
                        gold_str = t_thousand_Money + "B" + one_Money;
                    } else if(tempLanNum == 2) {
                        gold_str = t_thousand_Money + "만" + one_Money;
                    }
                }
            } else {
                gold_str = one_Money.ToString();
            }
            return gold_str;
        } else {
            // 단위 확장 조 : D
            o_trillion_Money = (uint)(nCoin / o_trillion);
            // For example, 1,230,050,000,000 gives 1 trillion, 230,050,000,000 / 10^8 = 2300, and
            // (230,050,000,000 % 10^8) / 10^4 = 5000, shown as "1D2300C5000B" in language 1.
            h_millon_money_long = nCoin % o_trillion;
            h_millon_money_long = h_millon_money_long / h_million;
            t_thousand_Money_long = nCoin % o_trillion;
            t_thousand_Money_long = t_thousand_Money_long % h_million;
            t_thousand_Money_long = t_thousand_Money_long / t_thousand;
            // Middle units that come out zero are left out of the text.
            if(h_millon_money_long == 0 && t_thousand_Money_long == 0) {
                if(tempLanNum == 1) {
                    gold_str = o_trillion_Money + "D";
                } else if(tempLanNum == 2) {
                    gold_str = o_trillion_Money + "조";
                }
            } else if(h_millon_money_long == 0) {
                if(tempLanNum == 1) {
                    gold_str = o_trillion_Money + "D" + t_thousand_Money_long + "B";
                } else if(tempLanNum == 2) {
                    gold_str = o_trillion_Money + "조" + t_thousand_Money_long + "만";
                }
            } else if(t_thousand_Money_long == 0) {
                if(tempLanNum == 1) {
                    gold_str = o_trillion_Money + "D" + h_millon_money_long + "C";
                } else if(tempLanNum == 2) {
                    gold_str = o_trillion_Money + "조" + h_millon_money_long + "억";
                }
            } else {
                if(tempLanNum == 1) {
                    gold_str = o_trillion_Money + "D" + h_millon_money_long + "C" + t_thousand_Money_long + "B";
                } else if(tempLanNum == 2) {
                    gold_str = o_trillion_Money + "조" + h_millon_money_long + "억" + t_thousand_Money_long + "만";
                }
            }
            return gold_str;
        }
    }
    /// <summary>
    /// Shows the first opening page. openingIndex starts at 0 as a field default, and
    /// ButtonNextScene walks the remaining pages.
    /// </summary>
    void ShowOpening() {
        cutScenePanel.SetActive(true);
        openingImgs[0].SetActive(true);
        cutIndex = 0;
    }
    /// <summary>
    /// Each cut method shows its image and sets cutIndex so the next ButtonNextScene press closes
    /// that cut.
    /// </summary>
    public void ShowAmaCut() {
        cutScenePanel.SetActive(true);
        amaImg.SetActive(true);
        cutIndex = 1;
    }
    public void ShowProCut() {
        cutScenePanel.SetActive(true);
        proImg.SetActive(true);
        cutIndex = 2;
    }
    public void ShowEndingCut() {
        cutScenePanel.SetActive(true);
        endingImg.SetActive(true);
        cutIndex = 3;
    }
    /// <summary>
    /// Each press in the opening moves one page forward, 0 to 1 to 2 to 3. The press on page 3
    /// closes the cut scene and opens team selection with the language's name limit. openingIndex
    /// goes up on every opening press.
    /// </summary>
    public void ButtonNextScene() {
        soundMgr.MainButtonSoundOn();
        if(cutIndex == 0) {
            if(openingIndex == 0) {
                openingImgs[0].SetActive(false);
                openingImgs[1].SetActive(true);
            } else if(openingIndex == 1) {
                openingImgs[1].SetActive(false);
                openingImgs[2].SetActive(true);
            } else if(openingIndex == 2) {
                openingImgs[2].SetActive(false);
                openingImgs[3].SetActive(true);
            } else if(openingIndex == 3) {
                openingImgs[3].SetActive(false);
                cutScenePanel.SetActive(false);
                selectTeamPanel.SetActive(true);
                if(PlayerPrefs.GetInt("GameLanguage") == 1) {
                    teamNameInput.characterLimit = 12;
                } else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
                    teamNameInput.characterLimit = 5;
                }
            }
            openingIndex++;
        } else if(cutIndex == 1) { // ama cut
            amaImg.SetActive(false);
            cutScenePanel.SetActive(false);
            reviewPanel.SetActive(true);
        } else if(cutIndex == 2) { // pro cut
            proImg.SetActive(false);
            cutScenePanel.SetActive(false);
            // After the pro cut the review panel shows only if the player has not yet gone to
            // review.
            if(!PlayerPrefs.HasKey("Reviewed")) {
                reviewPanel.SetActive(true);
            }
        } else if(cutIndex == 3) { // ending cut
            endingImg.SetActive(false);
            cutScenePanel.SetActive(false);
        }
    }
    /// <summary>
    /// Opens the store page for the game and records "Reviewed", so the pro cut skips the review
    /// panel from then on.
    /// </summary>
    public void ButtonGoReview() {
        soundMgr.ContentsButtonSoundOn();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soccerManager");
        PlayerPrefs.SetInt("Reviewed", 1);
    }
    public void ButtonCloseReview() {
        soundMgr.CloseButtonSoundOn();
        reviewPanel.SetActive(false);
    }
    /// <summary>
    /// On pause it saves the time and raises CheckTime. On resume it pays the away bonus through
    /// CalculateTime, just as Start does on launch.
    /// </summary>
    void OnApplicationPause(bool isPause) {
        if(isPause) {
            PlayerPrefs.SetString("SaveTime", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("CheckTime", 1);
        } else {
            if(PlayerPrefs.HasKey("CheckTime") && PlayerPrefs.GetInt("CheckTime") == 1) {
                var nowTime = System.DateTime.Now;
                long pauseTime = System.Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
                var pauseTiemParse = System.DateTime.FromBinary(pauseTime);
                var timeInterval = nowTime.Subtract(pauseTiemParse);
                PlayerPrefs.SetInt("CheckTime", 0);
                CalculateTime(timeInterval);
            }
        }
    }
    /// <summary>
    /// Saving the time on quit lets Start grant the away bonus on the next launch.
    /// </summary>
    void OnApplicationQuit() {
        PlayerPrefs.SetString("SaveTime", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("CheckTime", 1);
    }
}
