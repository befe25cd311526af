/*
 * Drives a settings screen with three jobs: it saves a touch-or-drag control choice for four play
 * situations, redeems one-time coupon codes into currency held by the DataManager, and opens or
 * closes the settings, coupon and language panels. Public button handlers play a sound through the
 * SoundManager first, then call SettingMode or start a coroutine. SettingMode is the only writer
 * of the control keys, and it also repaints the matching pair of button images, so the saved value
 * and the highlight stay in step. Coupon coroutines grant the reward at once, hold a panel open
 * for 1.5 seconds, then clear the input and close the coupon entry panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SettingManager : MonoBehaviour
{
    /// <summary>
    /// Holds the player's drink and golden ball counts. Coupon rewards read the current value, add
    /// to it and write the sum back.
    /// </summary>
    public DataManager dataMgr;

    public GameObject settingPanel;
    public GameObject couponEnterPanel;
    public GameObject couponRewardPanel;
    public GameObject couponErrorPanel;
    public GameObject selectLanguagePanel;
    public GameObject tempRewardPanel;
    public Text errorMessageTxt;

    /// <summary>
    /// The text the player types is matched exactly against the coupon codes. It is cleared only
    /// after a successful redemption.
    /// </summary>
    public InputField couponEnterInputTxt;
    public SoundManager soundMgr;

    public Image shootTouchModeBtn;
    public Image shootDragModeBtn;

    public Image penaltyTouchModeBtn;
    public Image penaltyDragModeBtn;

    public Image passTouchModeBtn;
    public Image passDragModeBtn;

    public Image setpieceTouchModeBtn;
    public Image setpieceDragModeBtn;

    /// <summary>
    /// These two sprites are swapped between the two buttons of a situation. The pressed button is
    /// also tinted cyan and the other gray.
    /// </summary>
    public Sprite pressedImg;
    public Sprite notPressedImg;

	// Use this for initialization
	void Start ()
    {
        // Keys 1 through 4 map to shoot, penalty, pass and set piece in SettingMode. A missing key
        // defaults to mode 1 (touch). Because SettingMode writes its argument back, the key exists
        // after the first run.
        for (int i = 1; i <= 4; ++i)
        {
            if (!PlayerPrefs.HasKey("LeagueMode_" + i.ToString()))
            {
                SettingMode(i, 1);
            }
            else
            {
                SettingMode(i, PlayerPrefs.GetInt("LeagueMode_" + i.ToString()));
            }
        }
	}

    /// <summary>
    /// num selects the situation (1 shoot, 2 penalty, 3 pass, 4 set piece) and controlNum selects
    /// the mode (1 touch, 2 drag). The value is saved before any check, so an out-of-range num or
    /// controlNum is still stored but leaves every button image unchanged. For example,
    /// SettingMode(2, 3) stores LeagueMode_2 = 3 and repaints nothing.
    /// </summary>
    void SettingMode(int num, int controlNum)
    {
        PlayerPrefs.SetInt("LeagueMode_" + num.ToString(), controlNum);

        // Shoot
        if (num == 1)
        {
            if (controlNum == 1)
            {
                shootTouchModeBtn.sprite = pressedImg;
                shootTouchModeBtn.color = Color.cyan;
                shootDragModeBtn.sprite = notPressedImg;
                shootDragModeBtn.color = Color.gray;
            }
            else if (controlNum == 2)
            {
                shootTouchModeBtn.sprite = notPressedImg;
                shootTouchModeBtn.color = Color.gray;
                shootDragModeBtn.sprite = pressedImg;
                shootDragModeBtn.color = Color.cyan;
            }
        }
        // Penalty
        else if (num == 2)
        {
            if (controlNum == 1)
            {
                penaltyTouchModeBtn.sprite = pressedImg;
                penaltyTouchModeBtn.color = Color.cyan;
                penaltyDragModeBtn.sprite = notPressedImg;
                penaltyDragModeBtn.color = Color.gray;
            }
            else if (controlNum == 2)
            {
                penaltyTouchModeBtn.sprite = notPressedImg;
                penaltyTouchModeBtn.color = Color.gray;
                penaltyDragModeBtn.sprite = pressedImg;
                penaltyDragModeBtn.color = Color.cyan;
            }
        }
        // Pass
        else if (num == 3)
        {
            if (controlNum == 1)
            {
                passTouchModeBtn.sprite = pressedImg;
                passTouchModeBtn.color = Color.cyan;
                passDragModeBtn.sprite = notPressedImg;
                passDragModeBtn.color = Color.gray;
            }
            else if (controlNum == 2)
            {
                passTouchModeBtn.sprite = notPressedImg;
                passTouchModeBtn.color = Color.gray;
                passDragModeBtn.sprite = pressedImg;
                passDragModeBtn.color = Color.cyan;
            }
        }
        // Setpiece
        else if (num == 4)
        {
            if (controlNum == 1)
            {
                setpieceTouchModeBtn.sprite = pressedImg;
                setpieceTouchModeBtn.color = Color.cyan;
                setpieceDragModeBtn.sprite = notPressedImg;
                setpieceDragModeBtn.color = Color.gray;
            }
            else if (controlNum == 2)
            {
                setpieceTouchModeBtn.sprite = notPressedImg;
                setpieceTouchModeBtn.color = Color.gray;
                setpieceDragModeBtn.sprite = pressedImg;
                setpieceDragModeBtn.color = Color.cyan;
            }
        }
    }

    public void ButtonSettingOpen()
    {
        soundMgr.ContentsButtonSoundOn();
        settingPanel.SetActive(true);
    }

    public void ButtonSettingClose()
    {
        soundMgr.CloseButtonSoundOn();
        settingPanel.SetActive(false);
    }

    /// <summary>
    /// This and the next three handlers take the control mode as their int argument. Each one fixes
    /// the situation number it passes to SettingMode.
    /// </summary>
    public void ButtonShootSelectMode(int num)
    {
        soundMgr.MainButtonSoundOn();
        SettingMode(1, num);
    }

    public void ButtonPenaltySelectMode(int num)
    {
        soundMgr.MainButtonSoundOn();
        SettingMode(2, num);
    }

    public void ButtonPassSelectMode(int num)
    {
        soundMgr.MainButtonSoundOn();
        SettingMode(3, num);
    }

    public void ButtonSetpieceSelectMode(int num)
    {
        soundMgr.MainButtonSoundOn();
        SettingMode(4, num);
    }

    public void ButtonSoundOnOff()
    {
        soundMgr.ContentsButtonSoundOn();
        soundMgr.SoundOnOff();
    }

    public void ButtonShare()
    {
        soundMgr.ContentsButtonSoundOn();
        // The component is looked up by scene object name on each click, not through a serialized
        // field.
        GameObject.Find("FbManager").GetComponent<FbManager>().ShareFriends();
    }

    public void ButtonQnA()
    {
        soundMgr.ContentsButtonSoundOn();
        Application.OpenURL("https://www.facebook.com/fenrenex");
    }

    public void ButtonOpenCoupon()
    {
        soundMgr.ContentsButtonSoundOn();
        couponEnterPanel.SetActive(true);
    }

    public void ButtonCloseCoupon()
    {
        soundMgr.CloseButtonSoundOn();
        couponEnterPanel.SetActive(false);
    }

    /// <summary>
    /// The comparison is exact, so case and surrounding spaces matter. Each recognized code has its
    /// own PlayerPrefs flag, named after the code itself except for the first, which uses a
    /// prefixed key. A flag that is already set leads to error 1, and text that matches no code
    /// leads to error 2.
    /// </summary>
    public void ButtonConfirmCoupon()
    {
        soundMgr.ContentsButtonSoundOn();
        if (couponEnterInputTxt.text == "JUMO")
        {
            if (!PlayerPrefs.HasKey("COUPON_JUMO"))
            {
                // StartCoroutine runs the coroutine up to its first yield before returning, so the
                // reward is already added when the flag is saved. A second confirm during the 1.5
                // second display finds the flag and shows the error instead.
                StartCoroutine(GiveCouponReward());
                PlayerPrefs.SetInt("COUPON_JUMO", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if(couponEnterInputTxt.text == "WELCOME")
        {
            if (!PlayerPrefs.HasKey("WELCOME"))
            {
                StartCoroutine(GiveCouponReward_3());
                PlayerPrefs.SetInt("WELCOME", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if (couponEnterInputTxt.text == "30000")
        {
            if (!PlayerPrefs.HasKey("30000"))
            {
                StartCoroutine(GiveCouponReward_3());
                PlayerPrefs.SetInt("30000", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if (couponEnterInputTxt.text == "50000")
        {
            if (!PlayerPrefs.HasKey("50000"))
            {
                StartCoroutine(GiveCouponReward_5());
                PlayerPrefs.SetInt("50000", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if (couponEnterInputTxt.text == "SEASON3")
        {
            if (!PlayerPrefs.HasKey("SEASON3"))
            {
                StartCoroutine(GiveCouponReward_7());
                PlayerPrefs.SetInt("SEASON3", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if (couponEnterInputTxt.text == "LEGEND")
        {
            if (!PlayerPrefs.HasKey("LEGEND"))
            {
                StartCoroutine(GiveCouponReward_8());
                PlayerPrefs.SetInt("LEGEND", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else if (couponEnterInputTxt.text == "VELDETOR")
        {
            if (!PlayerPrefs.HasKey("VELDETOR"))
            {
                StartCoroutine(GiveCouponReward_9());
                PlayerPrefs.SetInt("VELDETOR", 1);
            }
            else
            {
                StartCoroutine(ErrorCouponReward(1));
            }
        }
        else
        {
            StartCoroutine(ErrorCouponReward(2));
        }
    }

    /// <summary>
    /// Grants 10 drinks and 10 golden balls and shows couponRewardPanel. The other reward
    /// coroutines use tempRewardPanel and add golden balls only.
    /// </summary>
    IEnumerator GiveCouponReward()
    {
        soundMgr.GetRewardSoundOn();
        couponRewardPanel.SetActive(true);

        // Read, add, write: with 25 drinks stored, 25 + 10 = 35 is passed to SetHealthDrink.
        int pDrink = dataMgr.GetDrink();
        pDrink += 10;
        dataMgr.SetHealthDrink(pDrink);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 10;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        couponRewardPanel.SetActive(false);
        // Clearing after the delay keeps the typed code visible while the reward panel is shown.
        couponEnterInputTxt.text = string.Empty;

        couponEnterPanel.SetActive(false);
    }

    /// <summary>
    /// Adds 30 golden balls. _5 and _8 add 50, _7 adds 30 and _9 adds 100, all with the same
    /// display and close sequence.
    /// </summary>
    IEnumerator GiveCouponReward_3()
    {
        soundMgr.GetRewardSoundOn();
        tempRewardPanel.SetActive(true);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 30;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        tempRewardPanel.SetActive(false);
        couponEnterInputTxt.text = string.Empty;

        couponEnterPanel.SetActive(false);
    }

    IEnumerator GiveCouponReward_5()
    {
        soundMgr.GetRewardSoundOn();
        tempRewardPanel.SetActive(true);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 50;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        tempRewardPanel.SetActive(false);
        couponEnterInputTxt.text = string.Empty;
        couponEnterPanel.SetActive(false);
    }

    IEnumerator GiveCouponReward_7()
    {
        soundMgr.GetRewardSoundOn();
        tempRewardPanel.SetActive(true);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 30;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        tempRewardPanel.SetActive(false);
        couponEnterInputTxt.text = string.Empty;

        couponEnterPanel.SetActive(false);
    }

    IEnumerator GiveCouponReward_8()
    {
        soundMgr.GetRewardSoundOn();
        tempRewardPanel.SetActive(true);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 50;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        tempRewardPanel.SetActive(false);
        couponEnterInputTxt.text = string.Empty;

        couponEnterPanel.SetActive(false);
    }

    IEnumerator GiveCouponReward_9()
    {
        soundMgr.GetRewardSoundOn();
        tempRewardPanel.SetActive(true);

        int pGoldenBall = dataMgr.GetGoldenBall();
        pGoldenBall += 100;
        dataMgr.SetGoldenBall(pGoldenBall);

        yield return new WaitForSeconds(1.5f);
        tempRewardPanel.SetActive(false);
        couponEnterInputTxt.text = string.Empty;

        couponEnterPanel.SetActive(false);
    }

    /// <summary>
    /// num 1 is passed when a code's flag already exists and 2 when no code matched. Any other
    /// value leaves errorMessageTxt with its previous text. Only the error panel is hidden
    /// afterwards, so the entry panel and the typed text stay for another try.
    /// </summary>
    IEnumerator ErrorCouponReward(int num)
    {
        soundMgr.NoticeSoundOn();
        if (num == 1)
        {
            errorMessageTxt.text = "이미 입력된 쿠폰입니다.";
        }
        else if (num == 2)
        {
            errorMessageTxt.text = "쿠폰 코드가 틀립니다.";
        }
        couponErrorPanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        couponErrorPanel.SetActive(false);
    }

    public void ButtonLanguage()
    {
        soundMgr.ContentsButtonSoundOn();
        selectLanguagePanel.SetActive(true);
    }

    public void ButtonCloseLanguage()
    {
        soundMgr.CloseButtonSoundOn();
        selectLanguagePanel.SetActive(false);
    }

    /// <summary>
    /// Only 1 and 2 are stored. Other values skip the write, but the Main scene is reloaded in
    /// every case.
    /// </summary>
    public void ButtonSelectLangauge(int num)
    {
        soundMgr.MainButtonSoundOn();
        if(num == 1)
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
        }
        else if(num == 2)
        {
            PlayerPrefs.SetInt("GameLanguage", 2);
        }
        SceneManager.LoadScene("Main");
    }
}
