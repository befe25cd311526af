/*
 * Tracks which costume, shopping, property and hobby items the player owns as 0/1 flags, saves
 * them to PlayerPrefs, and turns them into six life stats shown on sliders and texts. Item setters
 * store a flag and rerun the matching calculation, which rebuilds its stat from zero and passes it
 * to a stat setter. The stat setter refreshes the UI and calls SetTotalLifeExp, which averages the
 * six stats and then grants or removes training-level bonuses in dataMgr by threshold, recording
 * each applied tier as a PlayerPrefs key. Update counts down hobby cooldown sliders, which take
 * the hobby's happiness away when they run out. It also counts down property income sliders, which
 * enable a reward button that pays money into dataMgr and restarts a 600-second timer. NewGame
 * resets the flags and OldGame reloads them from PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LifeDataManager : MonoBehaviour {
    /// <summary>
    /// Holds money, the money-based part of wealth exp and the training levels that soccer costumes
    /// and life-exp tiers raise or lower; shopping and property setters always reach it through
    /// SetTotalWealthExp.
    /// </summary>
    public DataManager dataMgr;

    public SoundManager soundMgr;

    /// <summary>
    /// Slider values are set straight from the integer stats; with every item owned, the item-based
    /// stats each sum to 100 (fashion 70 from costumes plus 30 from shopping, and car, property and
    /// happiness 100 each).
    /// </summary>
    public Slider totalLifeSlider, fashionSlider, happinessSlider, carSlider, starSlider, propertySlider, wealthSlider;
    public Text totalLifeExpTxt, fashionExpTxt, happinessExpTxt, carExpTxt, starExpTxt, propertyExpTxt, wealthExpTxt;
    /// <summary>
    /// Indexed by hobby number 0–9 like hobbyCoolTimeSlider; a button is disabled while its hobby's
    /// cooldown runs and re-enabled when it ends.
    /// </summary>
    public Button[] playingHobbyItemButton;
    public Slider[] hobbyCoolTimeSlider;
    /// <summary>
    /// Per-hobby running flag; Update only decrements the sliders whose flag is set.
    /// </summary>
    bool[] isHobbyPlaying = new bool[10];
    /// <summary>
    /// True while any entry of isHobbyPlaying is true, so Update can skip the hobby loop;
    /// EndHobbyCoolTime recomputes it by scanning all ten flags.
    /// </summary>
    bool isHobby;
    /// <summary>
    /// Each hobby's cooldown length in seconds, also used as its slider's maxValue.
    /// </summary>
    float[] hobbyPlayTime = new float[10];
    /// <summary>
    /// Cached stat values read by the Get methods; wealthExp is the sum of the money part from
    /// dataMgr and the two item parts shoppingWealthExp and propertyWealthExp.
    /// </summary>
    int totalLifeExp, fashionExp, happinessExp, carExp, starExp, propertyExp, shoppingWealthExp, propertyWealthExp, wealthExp;

    public GameObject seasonRewardPanel;
    /// <summary>
    /// One flag per property income timer 1–4, matching property items 6–9; Update counts a timer
    /// down only while its flag is true and its slider is above zero.
    /// </summary>
    bool isProperty_1, isProperty_2, isProperty_3, isProperty_4;
    /// <summary>
    /// These sliders hold the seconds left on each income timer and are decremented directly in
    /// Update.
    /// </summary>
    public Slider propertyTimeSlider_1, propertyTimeSlider_2, propertyTimeSlider_3, propertyTimeSlider_4;
    public Button propertyRewardButton_1, propertyRewardButton_2, propertyRewardButton_3, propertyRewardButton_4;
    public GameObject propertyRewardPanel;
    public Text propertyRewardTxt;
    /// <summary>
    /// Swapped onto the property reward buttons: pressedImg while a timer runs, nonPressedImg once
    /// its reward can be collected.
    /// </summary>
    public Sprite pressedImg, nonPressedImg;

    /// <summary>
    /// Ownership flags, 1 meaning owned; the lengths fix the valid indices, and the Get methods
    /// throw for any index outside them.
    /// </summary>
    int[] costumeItem = new int[35];
    int[] shoppingItem = new int[15];
    int[] propertyItem = new int[10];
    int[] hobbyItem = new int[10];
    /// <summary>
    /// Seconds per property income cycle, reset to 600 before each collected reward restarts a
    /// timer.
    /// </summary>
    float propertyTimeLeft = 600;

    /// <summary>
    /// Resets every flag through the public setters, so each call also rebuilds its stat, saves the
    /// 0 or 1 to PlayerPrefs and rechecks the total and its bonus tiers.
    /// </summary>
    public void NewGame() {
        // 기본 제공 코스튬 (0, 5, 14, 20) 코스튬아이템 새게임시 0으로 초기화
        for ( int i = 0; i < costumeItem.Length; i++ ) {
            // Costumes 0, 5, 14 and 20 start owned; 0 and 5 go through the fashion path, which
            // gives them no exp, and 14 and 20 go through CalculateSoccerItemStats, which has no
            // level bonus for them and only marks them owned.
            if ( i != 0 && i != 5 && i != 14 && i != 20 ) SetCostumeItem(i, 0);
            else SetCostumeItem(i, 1);
        }

        // 쇼핑 아이템 0으로 초기화
        for ( int i = 0; i < shoppingItem.Length; i++ ) SetShoppingItem(i, 0);

        // 속성별 해당 자산 0으로 초기화
        for ( int i = 0; i < propertyItem.Length; i++ ) SetPropertyItem(i, 0);

        // 취미아이템 오픈유무 초기화
        for ( int i = 0; i < hobbyItem.Length; i++ ) SetHobbyItem(i, 0);

        // 인생치트키툴 슬라이더 비활성화
        for ( int i = 0; i < hobbyCoolTimeSlider.Length; i++ ) hobbyCoolTimeSlider[i].gameObject.SetActive(false);

        // Together with hiding the cooldown sliders above, this puts every hobby button back in
        // its idle, pressable state.
        for ( int i = 0; i < playingHobbyItemButton.Length; i++ ) playingHobbyItemButton[i].interactable = true;
    }

    /// <summary>
    /// Restores ownership from the keys the setters wrote; PlayerPrefs.GetInt returns 0 for a
    /// missing key, so unsaved items load as unowned. Fashion, costumes 32–34, shopping and
    /// property go back through the setters, which recompute stats and save the same value again.
    /// Owned soccer costumes other than 14 and 20 are written straight into costumeItem, so
    /// CalculateSoccerItemStats does not add their training levels a second time; unowned ones keep
    /// the value the array already holds. Hobbies are not read back and all restart at 0.
    /// </summary>
    public void OldGame() {
        // 패션 아이템
        for ( int i = 0; i <= 10; i++ ) SetCostumeItem(i, PlayerPrefs.GetInt("OwnCostumeItem_" + i));

        // 축구 아이템
        for ( int i = 11; i <= 31; i++ ) {
            // 축구 아이템중에 리워드 보상으로 되는 14, 20 치트키 아이템
            if ( i == 14 || i == 20 ) SetCostumeItem(i, PlayerPrefs.GetInt("OwnCostumeItem_" + i));
            // 축구 아이템중에 소유하고 있었으면 스탯 재적용 없이 보유 상태만 복원
            else if ( PlayerPrefs.GetInt("OwnCostumeItem_" + i) == 1 ) costumeItem[i] = PlayerPrefs.GetInt("OwnCostumeItem_" + i);
        }

        // 백설공주 아이템
        for ( int i = 32; i <= 34; i++ ) SetCostumeItem(i, PlayerPrefs.GetInt("OwnCostumeItem_" + i));


        // 쇼핑 템
        for ( int i = 0; i < shoppingItem.Length; i++ ) SetShoppingItem(i, PlayerPrefs.GetInt("OwnShoppingItem_" + i));


        // 속성 템
        for ( int i = 0; i < propertyItem.Length; i++ ) SetPropertyItem(i, PlayerPrefs.GetInt("OwnPropertyItem_" + i));


        // 취미 템
        for ( int i = 0; i < hobbyItem.Length; i++ ) SetHobbyItem(i, 0);

        // 인생치트키툴 슬라이더 비활성화
        for ( int i = 0; i < hobbyCoolTimeSlider.Length; i++ ) hobbyCoolTimeSlider[i].gameObject.SetActive(false);

        for ( int i = 0; i < playingHobbyItemButton.Length; i++ ) playingHobbyItemButton[i].interactable = true;
    }

    /// <summary>
    /// Advances both kinds of timer by Time.deltaTime each frame, so they run in scaled seconds and
    /// stop while Time.timeScale is 0.
    /// </summary>
    void Update() {
        // 취미 쿨타임 슬라이더 흐름 감지
        if ( isHobby == true ) {
            for ( int i = 0; i < isHobbyPlaying.Length; i++ ) {
                if ( isHobbyPlaying[i] == true ) {
                    hobbyCoolTimeSlider[i].value -= Time.deltaTime;
                    // EndHobbyCoolTime clears this hobby's flag, hides its slider and removes its
                    // happiness; it may also clear isHobby, but the loop still finishes this
                    // frame.
                    if ( hobbyCoolTimeSlider[i].value <= 0 ) EndHobbyCoolTime(i);
                }
            }
        }

        // 속성별 쿨타임 슬라이더 흐름 감지
        if ( isProperty_1 && propertyTimeSlider_1.value > 0 ) {
            propertyTimeSlider_1.value -= Time.deltaTime;
            if ( propertyTimeSlider_1.value <= 0 ) {
                OpenPropertyReward(1);
                // 콜백실행으로 슬라이더 흐름이 멈추는걸 막기 위해
                isProperty_1 = false;
            }
        }
        // Timers 2–4 repeat the same pattern with their own slider, flag and button.
        if ( isProperty_2 && propertyTimeSlider_2.value > 0 ) {
            propertyTimeSlider_2.value -= Time.deltaTime;
            if ( propertyTimeSlider_2.value <= 0 ) {
                OpenPropertyReward(2);
                // 콜백실행으로 슬라이더 흐름이 멈추는걸 막기 위해
                isProperty_2 = false;
            }
        }
        if ( isProperty_3 && propertyTimeSlider_3.value > 0 ) {
            propertyTimeSlider_3.value -= Time.deltaTime;
            if ( propertyTimeSlider_3.value <= 0 ) {
                OpenPropertyReward(3);
                // 콜백실행으로 슬라이더 흐름이 멈추는걸 막기 위해
                isProperty_3 = false;
            }
        }
        if ( isProperty_4 && propertyTimeSlider_4.value > 0 ) {
            propertyTimeSlider_4.value -= Time.deltaTime;
            if ( propertyTimeSlider_4.value <= 0 ) {
                OpenPropertyReward(4);
                // 콜백실행으로 슬라이더 흐름이 멈추는걸 막기 위해
                isProperty_4 = false;
            }
        }
    }

    /// <summary>
    /// Makes reward button num (1–4) pressable and shows it with the unpressed sprite tinted green;
    /// any other num changes nothing.
    /// </summary>
    void OpenPropertyReward(int num) {
        if ( num == 1 ) {
            propertyRewardButton_1.interactable = true;
            propertyRewardButton_1.GetComponent<Image>().sprite = nonPressedImg;
            propertyRewardButton_1.GetComponent<Image>().color = Color.green;
        } else if ( num == 2 ) {
            propertyRewardButton_2.interactable = true;
            propertyRewardButton_2.GetComponent<Image>().sprite = nonPressedImg;
            propertyRewardButton_2.GetComponent<Image>().color = Color.green;
        } else if ( num == 3 ) {
            propertyRewardButton_3.interactable = true;
            propertyRewardButton_3.GetComponent<Image>().sprite = nonPressedImg;
            propertyRewardButton_3.GetComponent<Image>().color = Color.green;
        } else if ( num == 4 ) {
            propertyRewardButton_4.interactable = true;
            propertyRewardButton_4.GetComponent<Image>().sprite = nonPressedImg;
            propertyRewardButton_4.GetComponent<Image>().color = Color.green;
        }
    }

    /// <summary>
    /// Pays a fixed amount per button and restarts its timer: button 1 pays 10,000,000, 2 pays
    /// 50,000,000, 3 pays 150,000,000 and 4 pays 300,000,000. The button stays grey and disabled
    /// until Update counts the 600-second slider back to zero. For any other num, money stays 0 and
    /// no timer is touched, but the panel still shows and the zero amount is added.
    /// </summary>
    public void ButtonGetPropertyReward(int num) {
        soundMgr.ContentsButtonSoundOn();

        ulong money = 0;
        propertyTimeLeft = 600;
        if ( num == 1 ) {
            // maxValue is set before value so that 600 fits inside the slider's range instead of
            // being clamped to a smaller earlier maximum.
            propertyTimeSlider_1.maxValue = propertyTimeLeft;
            propertyTimeSlider_1.value = propertyTimeLeft;
            money = 10000000;
            propertyRewardButton_1.interactable = false;
            propertyRewardButton_1.GetComponent<Image>().sprite = pressedImg;
            propertyRewardButton_1.GetComponent<Image>().color = Color.grey;
            isProperty_1 = true;
        } else if ( num == 2 ) {
            propertyTimeSlider_2.maxValue = propertyTimeLeft;
            propertyTimeSlider_2.value = propertyTimeLeft;
            money = 50000000;
            propertyRewardButton_2.interactable = false;
            propertyRewardButton_2.GetComponent<Image>().sprite = pressedImg;
            propertyRewardButton_2.GetComponent<Image>().color = Color.grey;
            isProperty_2 = true;
        } else if ( num == 3 ) {
            propertyTimeSlider_3.maxValue = propertyTimeLeft;
            propertyTimeSlider_3.value = propertyTimeLeft;
            money = 150000000;
            propertyRewardButton_3.interactable = false;
            propertyRewardButton_3.GetComponent<Image>().sprite = pressedImg;
            propertyRewardButton_3.GetComponent<Image>().color = Color.grey;
            isProperty_3 = true;
        } else if ( num == 4 ) {
            propertyTimeSlider_4.maxValue = propertyTimeLeft;
            propertyTimeSlider_4.value = propertyTimeLeft;
            money = 300000000;
            propertyRewardButton_4.interactable = false;
            propertyRewardButton_4.GetComponent<Image>().sprite = pressedImg;
            propertyRewardButton_4.GetComponent<Image>().color = Color.grey;
            isProperty_4 = true;
        }

        propertyRewardTxt.text = dataMgr.ChangeNumber(money);
        // StartCoroutine runs ShowPropertyReward up to its first yield at once, so the sound plays
        // and the panel appears before the money is added below.
        StartCoroutine(ShowPropertyReward());

        // The reward is added to the balance read from dataMgr and written back with SetMoney.
        ulong ownMoney = dataMgr.GetMoney();
        ownMoney += money;
        dataMgr.SetMoney(ownMoney);
    }

    /// <summary>
    /// Shows the panel for 1.5 scaled seconds; collecting a second reward within that time starts
    /// another coroutine, and whichever finishes first hides the panel.
    /// </summary>
    IEnumerator ShowPropertyReward() {
        soundMgr.GetRewardSoundOn();
        propertyRewardPanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        propertyRewardPanel.SetActive(false);
    }

    /// <summary>
    /// Routes by index range: 0–10 fashion, 11–31 soccer, 32–34 no stat. For soccer indices,
    /// ownership is recorded inside CalculateSoccerItemStats, which grants training levels only on
    /// the change from 0 to 1. The value is saved to PlayerPrefs for every index and value,
    /// including ones that change no array entry, such as cNum 2.
    /// </summary>
    public void SetCostumeItem(int cIndex, int cNum) {
        // 코스튬을 없앨때
        if ( cNum == 0 ) costumeItem[cIndex] = cNum;
        // 코스튬을 입을때
        else if ( cNum == 1 ) {
            // 패션 아이템일때
            if ( cIndex <= 10 ) {
                costumeItem[cIndex] = cNum;
                // The flag is stored first so the recount includes it.
                CalculateFashionItemStats();
            }
            // 축구 아이템과 축구 치트키 아이템일때
            else if ( cIndex <= 31 ) CalculateSoccerItemStats(cIndex);
            // 백설공주 아이템일때
            else if ( cIndex <= 34 ) costumeItem[cIndex] = cNum;
        }

        // 보유 코스튬아이템 저장
        PlayerPrefs.SetInt("OwnCostumeItem_" + cIndex, cNum);
    }

    /// <summary>
    /// Shopping indices 0–4 count toward fashion and 5–14 toward car and wealth, so each change
    /// reruns only the matching calculation.
    /// </summary>
    public void SetShoppingItem(int sIndex, int sNum) {
        if ( sIndex <= 4 ) {
            shoppingItem[sIndex] = sNum;
            CalculateFashionItemStats();
        } else if ( sIndex <= 14 ) {
            shoppingItem[sIndex] = sNum;
            CalculateShoppingItemStats();
        }

        // 보유 쇼핑아이템 저장
        PlayerPrefs.SetInt("OwnShoppingItem_" + sIndex, sNum);
    }

    /// <summary>
    /// Owning item 6, 7, 8 or 9 also arms income timer 1, 2, 3 or 4: the flag is set and the button
    /// is shown but locked and grey. Update counts down only if that slider already holds a value
    /// above zero, since this method does not set it. Setting 0 recomputes the stats but leaves the
    /// timer and button as they were.
    /// </summary>
    public void SetPropertyItem(int pIndex, int pNum) {
        propertyItem[pIndex] = pNum;
        CalculatePropertyItemStats();

        // 보유 속성아이템 저장
        PlayerPrefs.SetInt("OwnPropertyItem_" + pIndex, pNum);

        if ( pIndex >= 6 && pNum == 1 ) {
            if ( pIndex == 6 ) {
                isProperty_1 = true;
                propertyRewardButton_1.interactable = false;
                propertyRewardButton_1.GetComponent<Image>().sprite = pressedImg;
                propertyRewardButton_1.GetComponent<Image>().color = Color.grey;
                propertyRewardButton_1.gameObject.SetActive(true);
            } else if ( pIndex == 7 ) {
                isProperty_2 = true;
                propertyRewardButton_2.interactable = false;
                propertyRewardButton_2.GetComponent<Image>().sprite = pressedImg;
                propertyRewardButton_2.GetComponent<Image>().color = Color.grey;
                propertyRewardButton_2.gameObject.SetActive(true);
            } else if ( pIndex == 8 ) {
                isProperty_3 = true;
                propertyRewardButton_3.interactable = false;
                propertyRewardButton_3.GetComponent<Image>().sprite = pressedImg;
                propertyRewardButton_3.GetComponent<Image>().color = Color.grey;
                propertyRewardButton_3.gameObject.SetActive(true);
            } else if ( pIndex == 9 ) {
                isProperty_4 = true;
                propertyRewardButton_4.interactable = false;
                propertyRewardButton_4.GetComponent<Image>().sprite = pressedImg;
                propertyRewardButton_4.GetComponent<Image>().color = Color.grey;
                propertyRewardButton_4.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Setting 1 adds the hobby's happiness and starts its cooldown; EndHobbyCoolTime later calls
    /// back with 0, so hobby happiness lasts only as long as the cooldown.
    /// </summary>
    public void SetHobbyItem(int hIndex, int hNum) {
        hobbyItem[hIndex] = hNum;
        CalculateHobbyItemStats();

        if ( hNum == 1 ) StartHobbyCoolTime(hIndex);
    }

    /// <summary>
    /// Stores the stat, mirrors it on its slider and text, then recomputes the total;
    /// SetHappinessExp, SetCarExp, SetStarExp and SetPropertyExp follow the same pattern.
    /// </summary>
    void SetFashionExp(int fExp) {
        fashionExp = fExp;
        fashionSlider.value = fashionExp;
        fashionExpTxt.text = fashionExp.ToString();

        SetTotalLifeExp();
    }

    void SetHappinessExp(int hExp) {
        happinessExp = hExp;
        happinessSlider.value = happinessExp;
        happinessExpTxt.text = happinessExp.ToString();

        SetTotalLifeExp();
    }

    void SetCarExp(int cExp) {
        carExp = cExp;
        carSlider.value = carExp;
        carExpTxt.text = carExp.ToString();

        SetTotalLifeExp();
    }

    /// <summary>
    /// No method in this class calls it, so starExp changes only when it is called from outside.
    /// </summary>
    public void SetStarExp(int sExp) {
        starExp = sExp;
        starSlider.value = starExp;
        starExpTxt.text = starExp.ToString();

        SetTotalLifeExp();
    }

    void SetPropertyExp(int pExp) {
        propertyExp = pExp;
        propertySlider.value = propertyExp;
        propertyExpTxt.text = propertyExp.ToString();

        SetTotalLifeExp();
    }

    /// <summary>
    /// The shopping and property parts of wealth are kept in separate fields so either can change
    /// without losing the other; both end in SetTotalWealthExp.
    /// </summary>
    void SetWealthExpShopping(int sExp) {
        shoppingWealthExp = sExp;

        SetTotalWealthExp();
    }

    void SetWealthExpProperty(int wExp) {
        propertyWealthExp = wExp;

        SetTotalWealthExp();
    }

    /// <summary>
    /// Public so the money part can be refreshed on its own: the total is dataMgr.GetMoneyWealthExp
    /// plus the two item parts, e.g. a money part of 30, shopping 6 and property 9 give 45.
    /// </summary>
    public void SetTotalWealthExp() {
        int moneyExp = dataMgr.GetMoneyWealthExp();

        // 금액 별 부자 경험치 게이지
        wealthExp = 0;

        wealthExp = moneyExp + shoppingWealthExp + propertyWealthExp;
        wealthSlider.value = wealthExp;
        wealthExpTxt.text = wealthExp.ToString();

        SetTotalLifeExp();
    }

    /// <summary>
    /// Integer average of the six stats, rounded down: 70, 40, 100, 0, 60 and 45 sum to 315, and
    /// 315 / 6 gives 52. It runs after any single stat changes, so every change also rechecks the
    /// bonus tiers.
    /// </summary>
    void SetTotalLifeExp() {
        totalLifeExp = (fashionExp + happinessExp + carExp + starExp + propertyExp + wealthExp) / 6;
        totalLifeSlider.value = totalLifeExp;
        totalLifeExpTxt.text = totalLifeExp.ToString();

        // 인생 경험치가 바뀔때 마다 종합 스탯 효과 계산
        CalculateTotalLifeEffect();
    }

    /// <summary>
    /// The Get methods return cached values without recomputing them.
    /// </summary>
    public int GetCostumeItem(int cIndex) {
        return costumeItem[cIndex];
    }

    public int GetShoppingItem(int sIndex) {
        return shoppingItem[sIndex];
    }

    public int GetPropertyItem(int pIndex) {
        return propertyItem[pIndex];
    }

    public int GetHobbyItem(int hIndex) {
        return hobbyItem[hIndex];
    }

    public int GetFashionExp() {
        return fashionExp;
    }

    public int GetHappinessExp() {
        return happinessExp;
    }

    public int GetCarExp() {
        return carExp;
    }

    public int GetStarExp() {
        return starExp;
    }

    public int GetPropertyExp() {
        return propertyExp;
    }

    public int GetWealthExp() {
        return wealthExp;
    }

    public int GetTotalLifeExp() {
        return totalLifeExp;
    }

    #region 인생 경험치 계산 함수 
    /// <summary>
    /// Rebuilds fashion from zero on every call, so flags can be set or cleared in any order.
    /// Costumes 0 and 5 add nothing; the nine weighted costumes sum to 70 and shopping items 0–4 to
    /// 30. Example: costumes 1 and 9 plus shopping item 2 give 2 + 12 + 5 = 19.
    /// </summary>
    void CalculateFashionItemStats() {
        int fExp = 0;
        // 모자
        if ( costumeItem[1] == 1 ) fExp += 2;
        // 안경
        if ( costumeItem[2] == 1 ) fExp += 4;
        // 왕관
        if ( costumeItem[3] == 1 ) fExp += 6;
        // 마법 지팡이
        if ( costumeItem[4] == 1 ) fExp += 8;
        // 리본
        if ( costumeItem[6] == 1 ) fExp += 5;
        // 벙어리 장갑
        if ( costumeItem[7] == 1 ) fExp += 7;
        // 신발
        if ( costumeItem[8] == 1 ) fExp += 10;
        // 옷
        if ( costumeItem[9] == 1 ) fExp += 12;
        // 치트키 아이템
        if ( costumeItem[10] == 1 ) fExp += 16;

        // 일반 쇼핑 아이템
        // 악세사리
        if ( shoppingItem[0] == 1 ) fExp += 2;
        // 시계 (차고있는 팔찌)
        if ( shoppingItem[1] == 1 ) fExp += 3;
        // 금 장신구
        if ( shoppingItem[2] == 1 ) fExp += 5;
        // 보석 (보석함)
        if ( shoppingItem[3] == 1 ) fExp += 8;
        // 전시용 보석
        if ( shoppingItem[4] == 1 ) fExp += 12;

        // 패션 경험치 바 수정
        SetFashionExp(fExp);
    }

    /// <summary>
    /// Shopping items 5–14 each add car and wealth exp; 5–10 add 1 wealth each and 11–14 add 2 to
    /// 5. Owning all ten gives car 100 and wealth 20; items 8 and 13 alone give car 7 + 16 = 23 and
    /// wealth 1 + 4 = 5. Car is set before wealth, so the total is recomputed twice per call.
    /// </summary>
    void CalculateShoppingItemStats() {
        int cExp = 0;
        int wExp = 0;

        // 레이싱 모델
        if ( shoppingItem[5] == 1 ) {
            cExp += 2;
            wExp += 1;
        }
        // 경찰차
        if ( shoppingItem[6] == 1 ) {
            cExp += 4;
            wExp += 1;
        }
        // 비행기
        if ( shoppingItem[7] == 1 ) {
            cExp += 6;
            wExp += 1;
        }
        // 슈퍼카
        if ( shoppingItem[8] == 1 ) {
            cExp += 7;
            wExp += 1;
        }
        // 백만장자의 차
        if ( shoppingItem[9] == 1 ) {
            cExp += 9;
            wExp += 1;
        }
        // 롤스로이스
        if ( shoppingItem[10] == 1 ) {
            cExp += 11;
            wExp += 1;
        }

        // 자동차 슈퍼카
        if ( shoppingItem[11] == 1 ) {
            cExp += 13;
            wExp += 2;
        }
        // 자동차 럭셔리카
        if ( shoppingItem[12] == 1 ) {
            cExp += 14;
            wExp += 3;
        }
        // 자동차 브랜드 철회
        if ( shoppingItem[13] == 1 ) {
            cExp += 16;
            wExp += 4;
        }
        // 자동차 공장
        if ( shoppingItem[14] == 1 ) {
            cExp += 18;
            wExp += 5;
        }

        // 러브카 경험치 바 수정
        SetCarExp(cExp);
        // 부자 경험치 바 수정
        SetWealthExpShopping(wExp);
    }

    /// <summary>
    /// Uses the same weights as the shopping cars: property items 0–9 give property exp summing to
    /// 100 and wealth summing to 20, with items 6–9 weighing most; those four also arm the income
    /// timers in SetPropertyItem.
    /// </summary>
    void CalculatePropertyItemStats() {
        int pExp = 0;
        int wExp = 0;

        // 분양권
        if ( propertyItem[0] == 1 ) {
            pExp += 2;
            wExp += 1;
        }
        // 복덕방
        if ( propertyItem[1] == 1 ) {
            pExp += 4;
            wExp += 1;
        }
        // 고급 아파트
        if ( propertyItem[2] == 1 ) {
            pExp += 6;
            wExp += 1;
        }
        // 테이프 커팅 식장
        if ( propertyItem[3] == 1 ) {
            pExp += 7;
            wExp += 1;
        }
        // 별장
        if ( propertyItem[4] == 1 ) {
            pExp += 9;
            wExp += 1;
        }
        // 건물
        if ( propertyItem[5] == 1 ) {
            pExp += 11;
            wExp += 1;
        }

        // 호텔
        if ( propertyItem[6] == 1 ) {
            pExp += 13;
            wExp += 2;
        }
        // 리조트
        if ( propertyItem[7] == 1 ) {
            pExp += 14;
            wExp += 3;
        }
        // 섬
        if ( propertyItem[8] == 1 ) {
            pExp += 16;
            wExp += 4;
        }
        // 도시
        if ( propertyItem[9] == 1 ) {
            pExp += 18;
            wExp += 5;
        }

        // 속성 경험치 바 수정
        SetPropertyExp(pExp);
        // 부자 경험치 바 수정
        SetWealthExpProperty(wExp);
    }

    /// <summary>
    /// Happiness is the sum of the owned hobby weights, from 2 for hobby 0 up to 18 for hobby 9,
    /// 100 in total; it falls again as each cooldown ends and resets its hobby to 0.
    /// </summary>
    void CalculateHobbyItemStats() {
        int hExp = 0;
        // 낚시
        if ( hobbyItem[0] == 1 ) hExp += 2;
        // 골프
        if ( hobbyItem[1] == 1 ) hExp += 4;
        // 바다
        if ( hobbyItem[2] == 1 ) hExp += 6;
        // 겨울 스포츠
        if ( hobbyItem[3] == 1 ) hExp += 7;
        // 그림그리기
        if ( hobbyItem[4] == 1 ) hExp += 9;
        // 영화
        if ( hobbyItem[5] == 1 ) hExp += 11;
        // 요리
        if ( hobbyItem[6] == 1 ) hExp += 13;
        // 놀이공원
        if ( hobbyItem[7] == 1 ) hExp += 14;
        // 사냥
        if ( hobbyItem[8] == 1 ) hExp += 16;
        // 우주관광
        if ( hobbyItem[9] == 1 ) hExp += 18;

        // 취미 경험치 바 수정
        SetHappinessExp(hExp);
    }

    /// <summary>
    /// Grants a soccer costume's training-level bonus only while its flag is still 0, then marks it
    /// owned, so a repeat call for an owned costume changes nothing. Each branch raises one to
    /// three training slots by a fixed amount and then calls SetTrainExp with that slot's current
    /// exp; index 19, for example, raises slots 0, 2 and 5 by 3 each. Indices 14 and 20 have no
    /// branch and are only marked owned.
    /// </summary>
    void CalculateSoccerItemStats(int cIndex) {
        if ( costumeItem[cIndex] == 0 ) {
            if ( cIndex == 11 ) {
                int enduranceLevel = dataMgr.GetTrainLevel(6);
                enduranceLevel++;
                dataMgr.SetTrainLevel(6, enduranceLevel);
                dataMgr.SetTrainExp(6, dataMgr.GetTrainCurExp(6));
            } else if ( cIndex == 12 ) {
                int enduranceLevel = dataMgr.GetTrainLevel(6);
                enduranceLevel += 2;
                dataMgr.SetTrainLevel(6, enduranceLevel);
                dataMgr.SetTrainExp(6, dataMgr.GetTrainCurExp(6));
                int staminaLevel = dataMgr.GetTrainLevel(7);
                staminaLevel += 2;
                dataMgr.SetTrainLevel(7, staminaLevel);
                dataMgr.SetTrainExp(7, dataMgr.GetTrainCurExp(7));
            } else if ( cIndex == 13 ) {
                int enduranceLevel = dataMgr.GetTrainLevel(6);
                enduranceLevel += 3;
                dataMgr.SetTrainLevel(6, enduranceLevel);
                dataMgr.SetTrainExp(6, dataMgr.GetTrainCurExp(6));
                int staminaLevel = dataMgr.GetTrainLevel(7);
                staminaLevel += 3;
                dataMgr.SetTrainLevel(7, staminaLevel);
                dataMgr.SetTrainExp(7, dataMgr.GetTrainCurExp(7));
            } else if ( cIndex == 15 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel++;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
            } else if ( cIndex == 16 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel++;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
                int passingLevel = dataMgr.GetTrainLevel(2);
                passingLevel++;
                dataMgr.SetTrainLevel(2, passingLevel);
                dataMgr.SetTrainExp(2, dataMgr.GetTrainCurExp(2));
            } else if ( cIndex == 17 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel += 2;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
                int setPieceLevel = dataMgr.GetTrainLevel(5);
                setPieceLevel += 2;
                dataMgr.SetTrainLevel(5, setPieceLevel);
                dataMgr.SetTrainExp(5, dataMgr.GetTrainCurExp(5));
            } else if ( cIndex == 18 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel += 2;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
                int passingLevel = dataMgr.GetTrainLevel(2);
                passingLevel += 2;
                dataMgr.SetTrainLevel(2, passingLevel);
                dataMgr.SetTrainExp(2, dataMgr.GetTrainCurExp(2));
            } else if ( cIndex == 19 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel += 3;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
                int passingLevel = dataMgr.GetTrainLevel(2);
                passingLevel += 3;
                dataMgr.SetTrainLevel(2, passingLevel);
                dataMgr.SetTrainExp(2, dataMgr.GetTrainCurExp(2));
                int setPieceLevel = dataMgr.GetTrainLevel(5);
                setPieceLevel += 3;
                dataMgr.SetTrainLevel(5, setPieceLevel);
                dataMgr.SetTrainExp(5, dataMgr.GetTrainCurExp(5));
            } else if ( cIndex == 21 ) {
                int dribblingLevel = dataMgr.GetTrainLevel(1);
                dribblingLevel++;
                dataMgr.SetTrainLevel(1, dribblingLevel);
                dataMgr.SetTrainExp(1, dataMgr.GetTrainCurExp(1));
            } else if ( cIndex == 22 ) {
                int dribblingLevel = dataMgr.GetTrainLevel(1);
                dribblingLevel += 2;
                dataMgr.SetTrainLevel(1, dribblingLevel);
                dataMgr.SetTrainExp(1, dataMgr.GetTrainCurExp(1));
            } else if ( cIndex == 23 ) {
                int dribblingLevel = dataMgr.GetTrainLevel(1);
                dribblingLevel += 3;
                dataMgr.SetTrainLevel(1, dribblingLevel);
                dataMgr.SetTrainExp(1, dataMgr.GetTrainCurExp(1));
            } else if ( cIndex == 24 ) {
                int passingLevel = dataMgr.GetTrainLevel(2);
                passingLevel += 2;
                dataMgr.SetTrainLevel(2, passingLevel);
                dataMgr.SetTrainExp(2, dataMgr.GetTrainCurExp(2));
            } else if ( cIndex == 25 ) {
                int dribblingLevel = dataMgr.GetTrainLevel(1);
                dribblingLevel += 2;
                dataMgr.SetTrainLevel(1, dribblingLevel);
                dataMgr.SetTrainExp(1, dataMgr.GetTrainCurExp(1));
            } else if ( cIndex == 26 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel += 2;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
            } else if ( cIndex == 27 ) {
                int enduranceLevel = dataMgr.GetTrainLevel(6);
                enduranceLevel += 2;
                dataMgr.SetTrainLevel(6, enduranceLevel);
                dataMgr.SetTrainExp(6, dataMgr.GetTrainCurExp(6));
                int staminaLevel = dataMgr.GetTrainLevel(7);
                staminaLevel += 2;
                dataMgr.SetTrainLevel(7, staminaLevel);
                dataMgr.SetTrainExp(7, dataMgr.GetTrainCurExp(7));
            } else if ( cIndex == 28 ) {
                int passingLevel = dataMgr.GetTrainLevel(2);
                passingLevel += 3;
                dataMgr.SetTrainLevel(2, passingLevel);
                dataMgr.SetTrainExp(2, dataMgr.GetTrainCurExp(2));
            } else if ( cIndex == 29 ) {
                int dribblingLevel = dataMgr.GetTrainLevel(1);
                dribblingLevel += 3;
                dataMgr.SetTrainLevel(1, dribblingLevel);
                dataMgr.SetTrainExp(1, dataMgr.GetTrainCurExp(1));
            } else if ( cIndex == 30 ) {
                int shootingLevel = dataMgr.GetTrainLevel(0);
                shootingLevel += 3;
                dataMgr.SetTrainLevel(0, shootingLevel);
                dataMgr.SetTrainExp(0, dataMgr.GetTrainCurExp(0));
            } else if ( cIndex == 31 ) {
                int enduranceLevel = dataMgr.GetTrainLevel(6);
                enduranceLevel += 3;
                dataMgr.SetTrainLevel(6, enduranceLevel);
                dataMgr.SetTrainExp(6, dataMgr.GetTrainCurExp(6));
                int staminaLevel = dataMgr.GetTrainLevel(7);
                staminaLevel += 3;
                dataMgr.SetTrainLevel(7, staminaLevel);
                dataMgr.SetTrainExp(7, dataMgr.GetTrainCurExp(7));
            }

            // Set after the bonus so a later call for this index skips every bonus branch.
            costumeItem[cIndex] = 1;
        }
    }
    #endregion

    #region 인생 치트키 슬라이더 조작 함수 
    /// <summary>
    /// Cooldown length grows by 120 seconds per hobby index: hobby 0 runs 600 seconds and hobby 9
    /// runs 600 + 9 * 120 = 1680. Calling it again for a running hobby refills its slider to full
    /// length.
    /// </summary>
    void StartHobbyCoolTime(int hIndex) {
        playingHobbyItemButton[hIndex].interactable = false;
        hobbyCoolTimeSlider[hIndex].gameObject.SetActive(true);
        hobbyPlayTime[hIndex] = 600 + hIndex * 120;
        hobbyCoolTimeSlider[hIndex].maxValue = hobbyPlayTime[hIndex];
        hobbyCoolTimeSlider[hIndex].value = hobbyPlayTime[hIndex];
        isHobbyPlaying[hIndex] = true;
        isHobby = true;
    }

    /// <summary>
    /// The flags and isHobby are settled before SetHobbyItem(hIndex, 0), and because that call
    /// passes 0 it recomputes happiness without starting another cooldown.
    /// </summary>
    void EndHobbyCoolTime(int hIndex) {
        isHobbyPlaying[hIndex] = false;
        playingHobbyItemButton[hIndex].interactable = true;
        hobbyCoolTimeSlider[hIndex].gameObject.SetActive(false);

        // Other hobbies may still be running, so all flags are rescanned and isHobby stays true if
        // any of them is set.
        isHobby = false;
        for ( int i = 0; i < isHobbyPlaying.Length; i++ ) {
            if ( isHobbyPlaying[i] == true ) {
                isHobby = true;
                break;
            }
        }

        SetHobbyItem(hIndex, 0);
    }
    #endregion

    #region 전체 인생 경험치 계산 함수
    /// <summary>
    /// Applies bonuses at total life exp 10, 25, 50, 75 and 90 and removes them when the total
    /// falls back below each threshold. A PlayerPrefs key per tier records that it is applied, so
    /// repeated calls at the same total do nothing and the record survives restarts. Example: a
    /// total rising to 12 adds 1 level to each of the eight training slots and sets LifeEffect_1;
    /// dropping later to 8 finds the key, takes the level back and deletes the key.
    /// </summary>
    void CalculateTotalLifeEffect() {
        if ( totalLifeExp >= 10 ) {
            if ( !PlayerPrefs.HasKey("LifeEffect_1") ) {
                for ( int i = 0; i < 8; i++ ) {
                    int trainLevel = dataMgr.GetTrainLevel(i);
                    trainLevel++;
                    dataMgr.SetTrainLevel(i, trainLevel);
                    dataMgr.SetTrainExp(i, dataMgr.GetTrainCurExp(i));
                }

                PlayerPrefs.SetInt("LifeEffect_1", 1);
            }

            if ( totalLifeExp >= 25 ) {
                if ( !PlayerPrefs.HasKey("LifeEffect_2") ) {
                    int staminaLevel = dataMgr.GetTrainLevel(7);

                    PlayerPrefs.SetInt("LifeEffect_2", 1);

                    dataMgr.SetTrainLevel(7, staminaLevel);
                }

                if ( totalLifeExp >= 50 ) {
                    if ( !PlayerPrefs.HasKey("LifeEffect_3") ) {
                        PlayerPrefs.SetInt("LifeEffect_3", 1);
                    }

                    if ( totalLifeExp >= 75 ) {
                        if ( !PlayerPrefs.HasKey("LifeEffect_4") ) {
                            PlayerPrefs.SetInt("LifeEffect_4", 1);
                        }

                        if ( totalLifeExp >= 90 ) {
                            // Tier 5 adds 5 levels to each of the eight slots, and the branch for
                            // totals below 90 subtracts the same 5, so crossing 90 up and then
                            // down leaves the levels where they started.
                            if ( !PlayerPrefs.HasKey("LifeEffect_5") ) {
                                for ( int i = 0; i < 8; i++ ) {
                                    int trainLevel = dataMgr.GetTrainLevel(i);
                                    trainLevel += 5;
                                    dataMgr.SetTrainLevel(i, trainLevel);
                                    dataMgr.SetTrainExp(i, dataMgr.GetTrainCurExp(i));
                                }

                                PlayerPrefs.SetInt("LifeEffect_5", 1);
                            }
                        }
                    }
                }
            }
        }
        // This is a separate check rather than an else, so a total such as 60 keeps or grants
        // tiers 1–3 and clears tiers 4 and 5 in the same call.
        if ( totalLifeExp < 90 ) {
            if ( PlayerPrefs.HasKey("LifeEffect_5") ) {
                for ( int i = 0; i < 8; i++ ) {
                    int trainLevel = dataMgr.GetTrainLevel(i);
                    trainLevel -= 5;
                    dataMgr.SetTrainLevel(i, trainLevel);
                    dataMgr.SetTrainExp(i, dataMgr.GetTrainCurExp(i));
                }

                PlayerPrefs.DeleteKey("LifeEffect_5");
            }

            if ( totalLifeExp < 75 ) {
                if ( PlayerPrefs.HasKey("LifeEffect_4") ) {
                    PlayerPrefs.DeleteKey("LifeEffect_4");
                }

                if ( totalLifeExp < 50 ) {
                    if ( PlayerPrefs.HasKey("LifeEffect_3") ) {
                        PlayerPrefs.DeleteKey("LifeEffect_3");
                    }

                    if ( totalLifeExp < 25 ) {
                        if ( PlayerPrefs.HasKey("LifeEffect_2") ) {
                            PlayerPrefs.DeleteKey("LifeEffect_2");

                            int staminaLevel = dataMgr.GetTrainLevel(7);

                            dataMgr.SetTrainLevel(7, staminaLevel);
                        }

                        if ( totalLifeExp < 10 ) {
                            if ( PlayerPrefs.HasKey("LifeEffect_1") ) {
                                for ( int i = 0; i < 8; i++ ) {
                                    int trainLevel = dataMgr.GetTrainLevel(i);
                                    trainLevel--;
                                    dataMgr.SetTrainLevel(i, trainLevel);
                                    dataMgr.SetTrainExp(i, dataMgr.GetTrainCurExp(i));
                                }

                                PlayerPrefs.DeleteKey("LifeEffect_1");
                            }
                        }
                    }
                }
            }
        }
    }
    #endregion
}
