/*
 * Runs the timed ball-juggling mini game and its betting variant, from the entry checks to paying
 * out and returning to the main screen. ButtonStartMiniGame, or the bet panels ending in
 * ButtonBetStart, set gameMode and start ShowCount, which resets the round through StartGame and
 * then lets play begin. Update drains the health slider once per second of game time and calls
 * EndGame at zero. Each kick adds score through ShowScoreEffect and makes the ball heavier at
 * every 25 points. EndGame pays according to gameMode, and ButtonEndGame closes the result panel
 * and restores the main views.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class MiniGameManager : MonoBehaviour 
{
    public GameObject mainSprite;
    public GameObject mainCanvas;
    public GameObject gameSprite;
    public GameObject gameCanvas;

    public GameObject miniGamePanel;
    public GameObject noticePanel;
    public Text noticeTxt;
    public GameObject countPanel;
    public GameObject endGamePanel;
    public GameObject rewardInfoPanel;
    public GameObject pausePanel;
    public Text endScoreTxt;
    public Text endMoneyTxt;
    public Text bestScoreTxt;
    public Text countTxt;
    public Text gameScoreTxt;
    public Text scoreEffectTxt;
    public Button kickButton;

    public DataManager dataMgr;
    public SoundManager soundMgr;

    public Slider healthSlider;
    public Text healthTxt;
    public Text scoreTxt;

    public GameObject soccerBall;
    public Rigidbody2D ballRigid;
    public GameObject[] miniGameCharacter;

    /// <summary>
    /// Gates the health drain in Update; it is set only when the countdown finishes and is cleared
    /// when the game ends.
    /// </summary>
    bool isStart = false;

    /// <summary>
    /// Only one kick type fires per press, with header checked before knee and knee before foot;
    /// nothing in this class sets these flags.
    /// </summary>
    public bool isHeader = false;
    public bool isKnee = false;
    public bool isFoot = false;
    private float ballPower = 1f;
    int gameScore = 0;

    private Animator charAnim;
    public Animator effectAnim;

    bool scoreLock = false;
    /// <summary>
    /// Makes EndGame run its payout once per round, even if it is called more than once; StartGame
    /// clears it.
    /// </summary>
    bool endLock = false;

    /// <summary>
    /// Cached copy of the stored best score, updated only through SetBestSkillScore.
    /// </summary>
    int skillBestScore;

    /// <summary>
    /// Seeds the stored best score with 0 on first launch, so the comparison in SetBestSkillScore
    /// always has a stored value, then shows the stored best.
    /// </summary>
    void Start()
    {
        if (!PlayerPrefs.HasKey("SkillBestScore"))
        {
            PlayerPrefs.SetInt("SkillBestScore", 0);
            SetBestSkillScore(0);
        }
        else
        {
            SetBestSkillScore(PlayerPrefs.GetInt("SkillBestScore"));
        }
    }

    /// <summary>
    /// Runs at the start of ShowCount, so a round begins from zero score, health taken from
    /// DataManager, a hidden ball, and gravity back at 1, which undoes the increases from the last
    /// round.
    /// </summary>
    void StartGame()
    {
        scoreLock = false;
        endLock = false;
        gameScore = 0;
        gameScoreTxt.text = gameScore.ToString();
        healthSlider.maxValue = dataMgr.GetMaxHealth();
        healthSlider.value = dataMgr.GetHealth();
        healthTxt.text = dataMgr.GetHealth().ToString() + "/" + dataMgr.GetMaxHealth().ToString();
        soccerBall.SetActive(false);
        soccerBall.transform.position = new Vector2(0f, 1.8f);
        mainSprite.SetActive(false);
        mainCanvas.SetActive(false);
        gameSprite.SetActive(true);
        gameCanvas.SetActive(true);
        ballRigid.gravityScale = 1f;

        for (int i = 0; i < miniGameCharacter.Length; i++)
        {
            miniGameCharacter[i].SetActive(false);
        }

        // Fame level picks the character and the Animator that ShowCharAnim will drive: 30 or less
        // uses slot 0, 31 to 60 uses slot 1, and higher levels use slot 2. The array therefore
        // needs at least three entries.
        if (dataMgr.GetFameLevel() <= 30)
        {
            miniGameCharacter[0].SetActive(true);
            charAnim = miniGameCharacter[0].GetComponent<Animator>();
        }
        else if (dataMgr.GetFameLevel() <= 60)
        {
            miniGameCharacter[1].SetActive(true);
            charAnim = miniGameCharacter[1].GetComponent<Animator>();
        }
        else
        {
            miniGameCharacter[2].SetActive(true);
            charAnim = miniGameCharacter[2].GetComponent<Animator>();
        }
    }

    IEnumerator ShowCount()
    {
        // The N0 format rounds to whole numbers, so a 3.49 start shows 3, and the text steps down
        // through 2 and 1 before the loop stops at 0.5.
        float countTime = 3.49f;
        StartGame();
        countPanel.SetActive(true);
        countTxt.color = Color.blue;
        while (countTime > 0.5f)
        {
            countTxt.text = string.Format("{0:N0}", countTime);
            countTime -= Time.deltaTime;
            yield return null;
        }
        countTxt.text = "GO!";
        countTxt.color = Color.green;
        soundMgr.GameStartSoundOn();
        // After "GO!" has shown for one second, the ball appears and isStart begins the health
        // drain.
        yield return new WaitForSeconds(1f);
        countPanel.SetActive(false);
        soccerBall.SetActive(true);
        isStart = true;

        yield break;
    }

    void Update()
    {
        if (isStart && healthSlider.value > 0f)
        {
            // Subtracting deltaTime drains one health point per second of game time, so the health
            // bar is the round timer; 30 health gives 30 seconds.
            healthSlider.value -= Time.deltaTime;
            healthTxt.text = string.Format("{0:N0}", healthSlider.value) + "/" + dataMgr.GetMaxHealth().ToString();
            if (healthSlider.value <= 0f)
            {
                EndGame();
                isStart = false;
            }
        }
    }

    //공 차기 버튼 
    public void ButtonKickBall()
    {
        if (isHeader)
        {
            soundMgr.KickSoundOn();
            ballPower = 325f;
            // Clearing the velocity first means the same upward force gives the same lift whether
            // the ball is falling fast or slowly.
            ballRigid.velocity = Vector2.zero;
            StartCoroutine(ShowCharAnim(1));
            StartCoroutine(ShowScoreEffect(1));
            ballRigid.AddForce(Vector2.up * ballPower);
        }
        else if (isKnee)
        {
            soundMgr.KickSoundOn();
            ballPower = 375f;
            ballRigid.velocity = Vector2.zero;
            // The integer Random.Range excludes its upper bound, so this picks 2 or 3, a left or
            // right knee; the foot branch below picks 4 or 5 the same way.
            int num = Random.Range(2, 4);
            StartCoroutine(ShowCharAnim(num));
            StartCoroutine(ShowScoreEffect(num));
            ballRigid.AddForce(Vector2.up * ballPower);
        }
        else if (isFoot)
        {
            soundMgr.KickSoundOn();
            ballPower = 450f;
            ballRigid.velocity = Vector2.zero;
            int num = Random.Range(4, 6);
            StartCoroutine(ShowCharAnim(num));
            StartCoroutine(ShowScoreEffect(num));
            ballRigid.AddForce(Vector2.up * ballPower);
        }
    }

    /// <summary>
    /// Disables the kick button for the 0.5 seconds the animation flag is held, so kicks can come
    /// no faster than two per second. The num codes match the ones ShowScoreEffect uses.
    /// </summary>
    IEnumerator ShowCharAnim(int num)
    {
        if (num == 1)
        {
            kickButton.interactable = false;
            charAnim.SetBool("HeadKick", true);
            yield return new WaitForSeconds(0.5f);
            charAnim.SetBool("HeadKick", false);
            kickButton.interactable = true;
        }
        else if (num == 2)
        {
            kickButton.interactable = false;
            charAnim.SetBool("KneeKick_Left", true);
            yield return new WaitForSeconds(0.5f);
            charAnim.SetBool("KneeKick_Left", false);
            kickButton.interactable = true;
        }
        else if (num == 3)
        {
            kickButton.interactable = false;
            charAnim.SetBool("KneeKick_Right", true);
            yield return new WaitForSeconds(0.5f);
            charAnim.SetBool("KneeKick_Right", false);
            kickButton.interactable = true;
        }
        else if (num == 4)
        {
            kickButton.interactable = false;
            charAnim.SetBool("FootKick_Left", true);
            yield return new WaitForSeconds(0.5f);
            charAnim.SetBool("FootKick_Left", false);
            kickButton.interactable = true;
        }
        else if (num == 5)
        {
            kickButton.interactable = false;
            charAnim.SetBool("FootKick_Right", true);
            yield return new WaitForSeconds(0.5f);
            charAnim.SetBool("FootKick_Right", false);
            kickButton.interactable = true;
        }
    }

    IEnumerator ShowScoreEffect(int num)
    {
        // Keeps the score from before this kick so that crossing a multiple of 25 can be detected
        // below.
        int prevScore = gameScore;
        if (num == 1)
        {
            gameScore += 1;
            scoreEffectTxt.text = "+ 1";
            scoreEffectTxt.GetComponent<RectTransform>().localPosition = new Vector2(0, -53);
        }
        else if (num == 2)
        {
            gameScore += 2;
            scoreEffectTxt.text = "+ 2";
            scoreEffectTxt.GetComponent<RectTransform>().localPosition = new Vector2(-35, -269);
        }
        else if (num == 3)
        {
            gameScore += 2;
            scoreEffectTxt.text = "+ 2";
            scoreEffectTxt.GetComponent<RectTransform>().localPosition = new Vector2(35, -269);
        }
        else if (num == 4)
        {
            gameScore += 3;
            scoreEffectTxt.text = "+ 3";
            scoreEffectTxt.GetComponent<RectTransform>().localPosition = new Vector2(-35, -325);
        }
        else if (num == 5)
        {
            gameScore += 3;
            scoreEffectTxt.text = "+ 3";
            scoreEffectTxt.GetComponent<RectTransform>().localPosition = new Vector2(35, -325);
        }

        gameScoreTxt.text = gameScore.ToString();

        // Integer division counts whole blocks of 25. For example, going from 24 to 26 gives 26/25
        // = 1 against 24/25 = 0, so gravity rises by 0.1.
        if (gameScore / 25 > prevScore / 25)
        {
            ballRigid.gravityScale += 0.1f;
        }

        // The popup is shown for 0.5 seconds with the effect animation on, then stays 0.5 seconds
        // more before it is hidden.
        scoreEffectTxt.gameObject.SetActive(true);
        effectAnim.SetBool("ShowEffect", true);
        yield return new WaitForSeconds(0.5f);
        effectAnim.SetBool("ShowEffect", false);
        yield return new WaitForSeconds(0.5f);
        scoreEffectTxt.gameObject.SetActive(false);
    }

    public void ButtonPause()
    {
        soundMgr.MainButtonSoundOn();
        pausePanel.SetActive(true);
        // A time scale of 0 stops the deltaTime health drain, the physics, and every
        // WaitForSeconds coroutine until ButtonUnpause sets it back to 1.
        Time.timeScale = 0;
    }

    public void ButtonUnpause()
    {
        soundMgr.MainButtonSoundOn();
        pausePanel.SetActive(false);
        Time.timeScale = 1;
    }

    public void EndGame()
    {
        if (endLock == false)
        {
            isStart = false;
            endLock = true;

            if (gameMode == 1) // 기본 미니게임 일때
            {
                int endMoney = 0;
                endScoreTxt.text = gameScore.ToString();
                // Tiers are checked from the top, so a score takes the rate of the highest
                // threshold it reaches. For example, 120 points gives 120 × 10000 = 1,200,000, and
                // any score below 10 pays nothing.
                if (gameScore >= 500)
                {
                    endMoney = gameScore * 50000;
                }
                else if (gameScore >= 400)
                {
                    endMoney = gameScore * 30000;
                }
                else if (gameScore >= 300)
                {
                    endMoney = gameScore * 25000;
                }
                else if (gameScore >= 200)
                {
                    endMoney = gameScore * 20000;
                }
                else if (gameScore >= 100)
                {
                    endMoney = gameScore * 10000;
                }
                else if (gameScore >= 50)
                {
                    endMoney = gameScore * 5000;
                }
                else if (gameScore >= 10)
                {
                    endMoney = gameScore * 1000;
                }
                else if (gameScore < 10)
                {
                    endMoney = 0;
                }

                if (endMoney > 0)
                {
                    endMoneyTxt.text = dataMgr.ChangeNumber(endMoney);
                    ulong mo = dataMgr.GetMoney();
                    mo += (ulong)endMoney;
                    dataMgr.SetMoney(mo);
                }
                else if (endMoney == 0)
                {
                    // GameLanguage 1 shows English text and 2 shows Korean; other values leave the
                    // previous text in place.
                    if (PlayerPrefs.GetInt("GameLanguage") == 1)
                    {
                        endMoneyTxt.text = "None";
                    }
                    else if (PlayerPrefs.GetInt("GameLanguage") == 2)
                    {
                        endMoneyTxt.text = "없음";
                    }
                }

                dataMgr.SetHealth((int)healthSlider.value);

                if (endGamePanel.activeInHierarchy == false)
                {
                    soundMgr.GameEndSoundOn();
                    endGamePanel.SetActive(true);
                }
            }
            else if (gameMode == 2) // 미니게임 베팅 중일때
            {
                // The stake was already subtracted in ButtonBetStart, so a win adds the whole
                // betReward and a loss only updates the failure panel.
                if (gameScore >= betTargetNum)
                {
                    successScoreTxt.text = gameScore.ToString();
                    successTargetScoreTxt.text = betTargetNum.ToString();
                    successRewardMoneyTxt.text = dataMgr.ChangeNumber(betReward);
                    ulong mo = dataMgr.GetMoney();
                    mo += betReward;
                    dataMgr.SetMoney(mo);

                    if (successBetPanel.activeInHierarchy == false)
                    {
                        soundMgr.GameEndSoundOn();
                        successBetPanel.SetActive(true);
                    }
                }
                else
                {
                    faileScoreTxt.text = gameScore.ToString();
                    failedTargetScoreTxt.text = betTargetNum.ToString();

                    if (failedBetPanel.activeInHierarchy == false)
                    {
                        soundMgr.GameEndSoundOn();
                        failedBetPanel.SetActive(true);
                    }
                }
            }


            // This runs for both modes, so the remaining health is stored and a new best score is
            // kept whether or not the round was a bet.
            dataMgr.SetHealth((int)healthSlider.value);
            SetBestSkillScore(gameScore);
        }

    }

    //보상 버튼
    public void ButtonShowReward()
    {
        soundMgr.MainButtonSoundOn();
        rewardInfoPanel.SetActive(true);
    }

    //보상 닫기 
    public void ButtonCloseReward()
    {
        soundMgr.CloseButtonSoundOn();
        rewardInfoPanel.SetActive(false);
    }

    /// <summary>
    /// num says which result panel to close: 1 is the normal end panel, 2 is bet success and 3 is
    /// bet failure. Setting gameMode back to 0 marks that no round is running.
    /// </summary>
    public void ButtonEndGame(int num)
    {
        soundMgr.ContentsButtonSoundOn();

        if (num == 1)
        {
            endGamePanel.SetActive(false);
        }
        else if (num == 2)
        {
            successBetPanel.SetActive(false);
        }
        else if (num == 3)
        {
            failedBetPanel.SetActive(false);
        }

        gameMode = 0;
        gameSprite.SetActive(false);
        gameCanvas.SetActive(false);
        mainSprite.SetActive(true);
        mainCanvas.SetActive(true);
        soundMgr.BgmSoundOn(1);
    }


    public void ButtonShowMiniGame()
    {
        soundMgr.ContentsButtonSoundOn();
        miniGamePanel.SetActive(true);
    }

    public void ButtonCloseMiniGame()
    {
        soundMgr.CloseButtonSoundOn();
        miniGamePanel.SetActive(false);
    }

    public void ButtonStartMiniGame()
    {
        int health = dataMgr.GetHealth();
        int maxHealth = dataMgr.GetMaxHealth();

        // Playing needs at least 10% of maximum health; with a maximum of 100, 10 health is
        // enough. Otherwise notice 1 is shown.
        if (health >= maxHealth * 0.1f)
        {
            gameMode = 1;
            soundMgr.ContentsButtonSoundOn();
            soundMgr.BgmSoundOn(2);
            StartCoroutine(ShowCount());
            miniGamePanel.SetActive(false);
        }
        else
        {
            StartCoroutine(ShowBetNotice(1));
        }

    }


    /////////////////////////////////////////////////* BETTING *//////////////////////////
    public GameObject selectBetPanel;
    public Slider betMoneySlider;
    public Text betMoneyTxt;
    public Image[] betTargetBtns;
    public Sprite pressedImg;
    public Sprite nonPressedImg;

    /// <summary>
    /// Target score and reward are filled in by ButtonNoticeBet and read by EndGame in betting
    /// mode.
    /// </summary>
    int betTargetNum = 0;
    ulong betMoney = 0;
    ulong betReward = 0;

    public GameObject selectWarningBetPanel;
    public Text betMoneyNoticeTxt;
    public Text betRewardMoneyNoticeTxt;
    public Text betTargetNumNoticeTxt;

    /// <summary>
    /// gameMode decides which branch EndGame takes, so it has to be set before ShowCount starts.
    /// </summary>
    int gameMode = 0; // 0 = game over // 1 = 일반 // 2 = 베팅
    int selectBetMode = 0; // 0 = no select // 1 = 100 // 2 = 250 // 3 = 350 // 4 = 500

    public void ButtonStartBettingGame()
    {
        int health = dataMgr.GetHealth();
        int maxHealth = dataMgr.GetMaxHealth();

        // Betting requires full health, and then at least 1,000,000 money; failing either check
        // shows notice 2 or notice 3.
        if (health == maxHealth)
        {
            ulong mo = dataMgr.GetMoney();

            if (mo >= 1000000) // 최소 돈이 있는지 체크
            {
                soundMgr.ContentsButtonSoundOn();
                betMoney = 1000000;
                betReward = 0;
                betTargetNum = 0;
                selectBetMode = 0;
                // The slider counts whole millions that the player can afford. For example,
                // 3,750,000 money gives a maximum of 3, so bets from 1,000,000 to 3,000,000 are
                // possible.
                betMoneySlider.maxValue = (int)((mo - (mo % 1000000)) / 1000000);
                betMoneySlider.value = 1;
                betMoneySlider.minValue = 1;
                // The default stake of 1,000,000 matches slider value 1, and every target button
                // starts unselected, so a target must be chosen again on each visit.
                betMoneyTxt.text = dataMgr.ChangeNumber((ulong)(betMoneySlider.value * 1000000));

                for (int i = 0; i < betTargetBtns.Length; i++)
                {
                    betTargetBtns[i].sprite = nonPressedImg;
                    betTargetBtns[i].color = Color.gray;
                }

                selectBetPanel.SetActive(true);
            }
            else
            {
                StartCoroutine(ShowBetNotice(3));
            }
        }
        else
        {
            StartCoroutine(ShowBetNotice(2));
        }
    }

    public void ButtonCloseBet()
    {
        soundMgr.CloseButtonSoundOn();
        selectBetPanel.SetActive(false);
    }

    /// <summary>
    /// Slider change handler; it keeps betMoney equal to the slider value times 1,000,000.
    /// </summary>
    public void BetMoneyChange()
    {
        betMoneyTxt.text = dataMgr.ChangeNumber((ulong)(betMoneySlider.value * 1000000));
        betMoney = (ulong)(betMoneySlider.value * 1000000);
    }

    /// <summary>
    /// num is 1-based, so button num - 1 is highlighted after all buttons are reset. It also
    /// becomes selectBetMode, which ButtonNoticeBet maps to a target.
    /// </summary>
    public void SelectBetTarget(int num)
    {
        soundMgr.MainButtonSoundOn();
        for (int i = 0; i < betTargetBtns.Length; i++)
        {
            betTargetBtns[i].sprite = nonPressedImg;
            betTargetBtns[i].color = Color.gray;
        }

        betTargetBtns[(num - 1)].sprite = pressedImg;
        betTargetBtns[(num - 1)].color = Color.cyan;

        selectBetMode = num;
    }

    public void ButtonNoticeBet()
    {
        if (selectBetMode == 0) //목표점수 선택 안했을 때
        {
            StartCoroutine(ShowBetNotice(4));
        }
        else //목표점수 선택 했을 떄
        {

            soundMgr.NoticeSoundOn();
            betMoneyNoticeTxt.text = dataMgr.ChangeNumber(betMoney);

            // Mode 1 to 4 gives targets 100, 250, 350 and 500 with reward multipliers 2, 4, 6 and
            // 8. For example, a 2,000,000 stake on mode 3 shows a 12,000,000 reward.
            if (selectBetMode == 1)
            {
                betTargetNum = 100;
                betReward = betMoney * 2;
            }
            else if (selectBetMode == 2)
            {
                betTargetNum = 250;
                betReward = betMoney * 4;
            }
            else if (selectBetMode == 3)
            {
                betTargetNum = 350;
                betReward = betMoney * 6;
            }
            else if (selectBetMode == 4)
            {
                betTargetNum = 500;
                betReward = betMoney * 8;
            }

            betTargetNumNoticeTxt.text = (betTargetNum).ToString();
            betRewardMoneyNoticeTxt.text = dataMgr.ChangeNumber(betReward);

            selectWarningBetPanel.SetActive(true);
        }
    }

    public void ButtonBetCancel()
    {
        soundMgr.CloseButtonSoundOn();
        selectWarningBetPanel.SetActive(false);
    }

    /// <summary>
    /// Takes the stake from the player's money when the round starts, not at the end, so ending the
    /// round pays back only on a win.
    /// </summary>
    public void ButtonBetStart()
    {
        soundMgr.ContentsButtonSoundOn();
        gameMode = 2;
        soundMgr.BgmSoundOn(2);
        StartCoroutine(ShowCount());
        selectWarningBetPanel.SetActive(false);
        selectBetPanel.SetActive(false);
        miniGamePanel.SetActive(false);
        ulong mo = dataMgr.GetMoney();
        mo -= betMoney;
        dataMgr.SetMoney(mo);
    }



    ////////////// !!!! 경고창 !!!!!!! ///////////////
    public GameObject successBetPanel;
    public GameObject failedBetPanel;
    public Text successScoreTxt;
    public Text successTargetScoreTxt;
    public Text successRewardMoneyTxt;
    public Text faileScoreTxt;
    public Text failedTargetScoreTxt;

    #region 경고창 함수
    /// <summary>
    /// Shows one of four messages for 1.5 seconds: 1 is too little health to play, 2 is health not
    /// full for a bet, 3 is money below the minimum stake, and 4 is no target chosen. Code 1 also
    /// closes the mini game panel.
    /// </summary>
    IEnumerator ShowBetNotice(int num)
    {
        soundMgr.NoticeSoundOn();

        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        if (num == 1)
        {
            if (lanNum == 1)
            {
                noticeTxt.text = "You must have at least 10 % of your total stamina.";
            }
            else if (lanNum == 2)
            {
                noticeTxt.text = "총 체력의 10% 이상이\n있어야 합니다.";
            }
            miniGamePanel.SetActive(false);
        }
        else if (num == 2)
        {
            if (lanNum == 1)
            {
                noticeTxt.text = "You must be full of physical strength\nbefore you can compete.";
            }
            else if (lanNum == 2)
            {
                noticeTxt.text = "체력이 가득 차야\n대회 출전이 가능합니다.";
            }
        }
        else if (num == 3)
        {
            if (lanNum == 1)
            {
                noticeTxt.text = "The minimum challenge\namount is 100B.";
            }
            else if (lanNum == 2)
            {
                noticeTxt.text = "최소 도전 금액은\n100만 입니다.";
            }
        }
        else if (num == 4)
        {
            if (lanNum == 1)
            {
                noticeTxt.text = "Please select\na goal score.";
            }
            else if (lanNum == 2)
            {
                noticeTxt.text = "목표 점수를\n선택하세요.";
            }
        }

        noticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        noticePanel.SetActive(false);
    }

    #endregion

    /// <summary>
    /// Stores and displays the score only if it matches or beats the stored best. Lower scores
    /// leave the stored value, the cache and the text unchanged.
    /// </summary>
    public void SetBestSkillScore(int bScore)
    {
        if (bScore >= PlayerPrefs.GetInt("SkillBestScore"))
        {
            skillBestScore = bScore;
            PlayerPrefs.SetInt("SkillBestScore", skillBestScore);
            bestScoreTxt.text = skillBestScore.ToString();
        }
    }

    public int GetBestSkillScore()
    {
        return skillBestScore;
    }
}
