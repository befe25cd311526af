/*
 * Runs the life-item shop screen. On Start it marks which costume, shopping and property items the
 * player owns, then fills the name and description tables in the language stored under the
 * GameLanguage preference. Pressing an item button first hides every action control. It then
 * writes that item's name, text, price and stat line into one shared info panel and rewires the
 * buy, equip or play button to a handler bound to that index. The price shown is kept in
 * itemPrice, and the buy and play handlers charge that stored value. Purchases deduct money or
 * golden balls through dataMgr, record ownership through lifeDataMgr and refresh the owned
 * markers; a hobby instead runs timed panels and then restores health.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class LifeManager : MonoBehaviour
{

    /// <summary>
    /// Managers this screen works through: dataMgr supplies and stores money, golden balls, fame
    /// level and health; lifeDataMgr stores a per-index flag for each item category, where the
    /// value 1 means owned.
    /// </summary>
    public DataManager dataMgr;
    public LifeDataManager lifeDataMgr;
    public CostumeManager costumeMgr;
    public SoundManager soundMgr;
    public CharacterManager characterMgr;

    /// <summary>
    /// One detail panel shared by every category. Each Button handler overwrites all of its texts
    /// and controls before showing it, so nothing from the previously opened item is carried over.
    /// </summary>
    public GameObject lifeItemInfoPanel;

    /// <summary>
    /// These three buttons get new onClick listeners every time an item is opened. Each rebind
    /// removes the old listeners first, so a click only acts on the item currently shown in the
    /// panel.
    /// </summary>
    public Button costumeEquipButton;
    public Button lifeItemBuyButton;
    public Button hobbyPlayButton;

    public GameObject lifeItemEffectTxt;
    public GameObject hobbyItemEffectTxt;
    /// <summary>
    /// Currency icons for the price line. Each price setter hides both icons and then shows exactly
    /// one: the money icon for money prices and "Free", or the ball icon for golden-ball prices.
    /// </summary>
    public GameObject moneyImg;
    public GameObject ballImg;
    public Text itemNameTxt;
    public Text itemInfoTxt;
    public Text itemMoneyPriceTxt;
    public Text itemBallPriceTxt;
    public Text itemStatTxt;
    public Text hobbyItemStatTxt;
    /// <summary>
    /// Status texts that can appear in place of the buy button: already owned, fame too low for
    /// regular costumes, and fame too low for the costume entries from index 24 up.
    /// </summary>
    public GameObject itemOwnTxt;
    public GameObject notItemBuyTxt;
    public GameObject notLegendItemBuyTxt;

    /// <summary>
    /// Notice panels shown briefly by coroutines: health restored after a hobby, not enough money,
    /// and not enough golden balls. Each stays up for 1.5 seconds.
    /// </summary>
    public GameObject healthNoticePanel;
    public GameObject moneyNoticePanel;
    public GameObject goldNoticePanel;

    /// <summary>
    /// Parallel arrays indexed by costume item index. CheckOwnCostumeItems loops over the length of
    /// ownCostumeItemTxt, so coinCostumeItemView must have at least as many entries.
    /// </summary>
    public GameObject[] ownCostumeItemTxt;
    public GameObject[] coinCostumeItemView;

    /// <summary>
    /// Shopping arrays are indexed by shopping item index. The car button arrays are indexed by
    /// shopping index minus 5, because only shopping entries 5 and up take part in equipping.
    /// </summary>
    public GameObject[] ownShoppingItemTxt;
    public GameObject[] coinShoppingItemView;
    public GameObject[] equipedCarButtons;
    public GameObject[] unEquipedCarButtons;

    public GameObject[] ownPropertyItemTxt;
    public GameObject[] coinPropertyItemView;

    public GameObject playingHobbyPanel;
    /// <summary>
    /// Children are indexed by hobby index 0 to 9. The random panels are indexed by the value
    /// ShowRandomHobby draws, which reaches 29, so that array needs at least 30 entries.
    /// </summary>
    public GameObject[] playingHobbyChildrenPanel;
    public GameObject[] playingHobbyRandomPanel;

    /// <summary>
    /// Scratch state shared by the display and purchase methods. It holds values for the item
    /// opened most recently, and the buy handlers later read itemPrice from here instead of
    /// recomputing it.
    /// </summary>
    string itemStatInfo;
    /// <summary>
    /// Declared as ulong because shop prices go up to 100000000000, and several, such as
    /// 2500000000, are already above the int maximum of 2147483647.
    /// </summary>
    ulong itemPrice = 0;
    int itemStat = 0;
    /// <summary>
    /// Second stat shown only for vehicles and property. It is set only by the shopping and
    /// property stat setters, and is left unchanged for the other items.
    /// </summary>
    int wealthStat = 0;

    //코스튬 생활 아이템
    private string[] costumeItemName = new string[35];
    /// <summary>
    /// Thirty-five costume entries, grouped by index as the equip code maps them: 0-4 hair, 5-13
    /// clothes, 14-19 shoes, 20-23 balls, 24-27 further hair, 28-31 further clothes, and 32-34
    /// accessories.
    /// </summary>
    private string[] costumeItemInfo = new string[35];

    //쇼핑 아이템
    private string[] shoppingItemName = new string[15];
    /// <summary>
    /// Fifteen shopping entries. Indices 0-4 are personal goods that give a fashion stat, and 5-14
    /// are vehicles that give vehicle and wealth stats and can be equipped as cars.
    /// </summary>
    private string[] shoppingItemInfo = new string[15];

    //부동산 아이템
    private string[] propertyItemName = new string[10];
    /// <summary>
    /// Ten property entries. From index 6 up, the stat text also mentions rent income.
    /// </summary>
    private string[] propertyItemInfo = new string[10];

    //취미 아이템
    private string[] hobbyItemName = new string[10];
    /// <summary>
    /// Ten hobby entries. These are played instead of owned, so they have no owned or price-view
    /// markers.
    /// </summary>
    private string[] hobbyItemInfo = new string[10];

    /// <summary>
    /// Owned markers are set from lifeDataMgr first, then the text tables are filled. The text
    /// tables are built only here, so a GameLanguage change after Start shows no effect on this
    /// component until Start runs again.
    /// </summary>
    void Start()
    {
        CheckOwnCostumeItems();
        CheckOwnShoppingItems();
        CheckOwnPropertyItems();

        SetCostumeItemInfo();
        SetShoppingItemInfo();
        SetPropertyItemInfo();
        SetHobbyItemInfo();

    }

    /********* 코스튬 아이템 보유 여부 체크 함수 **********/
    void CheckOwnCostumeItems()
    {
        //초기화
        for (int i = 0; i < ownCostumeItemTxt.Length; i++)
        {
            // Every marker is switched off first, so the next loop can switch on exactly one of
            // the two objects per index without stale states left over.
            ownCostumeItemTxt[i].SetActive(false);
            coinCostumeItemView[i].SetActive(false);
        }

        for (int i = 0; i < ownCostumeItemTxt.Length; i++)
        {
            // A flag of 1 shows the owned marker. Any other value shows the price view, so an
            // index is never shown as both owned and for sale.
            if (lifeDataMgr.GetCostumeItem(i) == 1)
                ownCostumeItemTxt[i].SetActive(true);
            else
                coinCostumeItemView[i].SetActive(true);
        }
    }

    /********* 쇼핑 아이템 보유 여부 체크 함수 **********/
    void CheckOwnShoppingItems()
    {
        //초기화
        for (int i = 0; i < ownShoppingItemTxt.Length; i++)
        {
            // Only the equip buttons are reset here. The unequip buttons keep their state, which
            // is what tells the loop below which car is currently in use.
            ownShoppingItemTxt[i].SetActive(false);
            coinShoppingItemView[i].SetActive(false);
        }
        // Hides every equip button before the loop re-shows the ones for owned cars.
        for (int i = 0; i < equipedCarButtons.Length; i++)
        {
            equipedCarButtons[i].SetActive(false);
        }

        for (int i = 0; i < ownShoppingItemTxt.Length; i++)
        {
            if (lifeDataMgr.GetShoppingItem(i) == 1)
            {
                ownShoppingItemTxt[i].SetActive(true);
                // Only shopping entries 5 and up have car buttons. For example, i = 7 maps to car
                // button 2. Its equip button appears only when that car's unequip button is not
                // active, meaning the car is not currently in use.
                if (i >= 5)
                {
                    int num = i - 5;
                    equipedCarButtons[num].SetActive(!unEquipedCarButtons[num].activeSelf);
                }
            }
            else
                coinShoppingItemView[i].SetActive(true);
        }
    }

    /// <summary>
    /// Equips car num. It swaps that car's buttons to show unequip, then makes every equip button
    /// non-interactable, so no other car can be equipped until this one is removed. The character
    /// is then updated through characterMgr.
    /// </summary>
    public void ButtonEquipedCar(int num)
    {
        soundMgr.MainButtonSoundOn();

        equipedCarButtons[num].SetActive(false);
        unEquipedCarButtons[num].SetActive(true);
        // Disables every equip button by turning off interactable, not by hiding it, so owned cars
        // stay visible but cannot be picked.
        for (int i = 0; i < equipedCarButtons.Length; i++)
            equipedCarButtons[i].GetComponent<Button>().interactable = false;

        characterMgr.EquipedCar(num);
    }

    /// <summary>
    /// Reverse of ButtonEquipedCar. It shows the equip button again and makes all equip buttons
    /// interactable, which lets any owned car be chosen next.
    /// </summary>
    public void ButtonUnEquipedCar(int num)
    {
        soundMgr.MainButtonSoundOn();

        unEquipedCarButtons[num].SetActive(false);
        equipedCarButtons[num].SetActive(true);
        for (int i = 0; i < equipedCarButtons.Length; i++)
            equipedCarButtons[i].GetComponent<Button>().interactable = true;

        characterMgr.UnEquipedCar(num);
    }

    /********* 부동산 아이템 보유 여부 체크 함수 **********/
    void CheckOwnPropertyItems()
    {
        //초기화
        for (int i = 0; i < ownPropertyItemTxt.Length; i++)
        {
            // Same reset-then-mark pattern as the costume markers: clear both objects for every
            // index, then activate one per index in the loop below.
            ownPropertyItemTxt[i].SetActive(false);
            coinPropertyItemView[i].SetActive(false);
        }

        for (int i = 0; i < ownPropertyItemTxt.Length; i++)
        {
            // Owned property shows the owned marker, and unowned property shows its price view.
            if (lifeDataMgr.GetPropertyItem(i) == 1)
                ownPropertyItemTxt[i].SetActive(true);
            else
                coinPropertyItemView[i].SetActive(true);
        }
    }

    //모든 버튼 사라지게
    void ShowOffAllButtons()
    {
        // Called at the start of every item button handler. It clears the equip, buy and play
        // buttons and the status and effect texts, so only what the new item needs is switched
        // back on.
        costumeEquipButton.gameObject.SetActive(false);
        lifeItemBuyButton.gameObject.SetActive(false);
        hobbyPlayButton.gameObject.SetActive(false);
        itemOwnTxt.SetActive(false);
        notItemBuyTxt.SetActive(false);
        notLegendItemBuyTxt.SetActive(false);
        lifeItemEffectTxt.SetActive(false);
        hobbyItemEffectTxt.SetActive(false);
    }

    /********* 코스튬 아이템 정보 출력 함수 **********/
    public void ButtonCostume(int cIndex)
    {
        // Common flow for all four categories: sound, clear the controls, fill the texts, set
        // price and stats, show the panel, then decide which action control appears.
        soundMgr.ContentsButtonSoundOn();

        ShowOffAllButtons();

        // Item name font size depends on the language: 35 for language 1 and 45 for language 2.
        // Other values keep whatever size was set before.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
            itemNameTxt.fontSize = 35;
        else if (lang == 2)
            itemNameTxt.fontSize = 45;

        itemNameTxt.text = costumeItemName[cIndex];
        itemInfoTxt.text = costumeItemInfo[cIndex];
        // Entries 15 to 19 have one-line model names as their descriptions, so they get a larger
        // 40-point font. Every other costume description uses 27.
        if (cIndex >= 15 && cIndex <= 19)
            itemInfoTxt.fontSize = 40;
        else
            itemInfoTxt.fontSize = 27;

        // Sets itemPrice, which ButtonCostumeItemBuy charges later if the buy button is pressed
        // for this item.
        SetCostumeItemPrice(cIndex);
        SetCostumeItemStats(cIndex);

        lifeItemInfoPanel.SetActive(true);
        lifeItemEffectTxt.SetActive(true);

        // CheckOverCostumeItem may itself show the equip button or a fame-lock text and rebind
        // listeners. Its return value only decides whether the buy button is shown.
        if (CheckOverCostumeItem(cIndex))
            lifeItemBuyButton.gameObject.SetActive(true);
        else
            lifeItemBuyButton.gameObject.SetActive(false);
    }

    /********* 쇼핑 아이템 정보 출력 함수 **********/
    public void ButtonShopping(int sIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        ShowOffAllButtons();

        // Shopping items skip the font adjustments done for costumes and keep the sizes left by
        // the previous item.
        itemNameTxt.text = shoppingItemName[sIndex];
        itemInfoTxt.text = shoppingItemInfo[sIndex];

        // Sets itemPrice, which ButtonShoppingItemBuy charges later.
        SetShoppingItemPrice(sIndex);
        SetShoppingItemStats(sIndex);

        lifeItemInfoPanel.SetActive(true);
        lifeItemEffectTxt.SetActive(true);

        // Shows the buy button only if the item is not owned. An owned item shows the owned text
        // instead, set inside the check.
        if (CheckOverShoppingItem(sIndex))
            lifeItemBuyButton.gameObject.SetActive(true);
        else
            lifeItemBuyButton.gameObject.SetActive(false);
    }

    /********* 부동산 아이템 정보 출력 함수 **********/
    public void ButtonProperty(int pIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        ShowOffAllButtons();

        // Property follows the same flow as shopping, with its own tables and price and stat
        // setters.
        itemNameTxt.text = propertyItemName[pIndex];
        itemInfoTxt.text = propertyItemInfo[pIndex];

        SetPropertyItemPrice(pIndex);
        SetPropertyItemStats(pIndex);

        lifeItemInfoPanel.SetActive(true);
        lifeItemEffectTxt.SetActive(true);

        // Owned property shows the owned text. Unowned property gets a buy button bound to this
        // index.
        if (CheckOverPropertyItem(pIndex))
            lifeItemBuyButton.gameObject.SetActive(true);
        else
            lifeItemBuyButton.gameObject.SetActive(false);
    }

    /********* 취미 아이템 정보 출력 함수 **********/
    public void ButtonHobby(int hIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        ShowOffAllButtons();

        // Hobbies have no ownership or fame check here. The play button is always shown, and the
        // stat line goes to the separate hobby effect text.
        itemNameTxt.text = hobbyItemName[hIndex];
        itemInfoTxt.text = hobbyItemInfo[hIndex];

        SetHobbyItemPrice(hIndex);
        SetHobbyItemStats(hIndex);

        lifeItemInfoPanel.SetActive(true);
        hobbyItemEffectTxt.SetActive(true);

        // Rebinds the play button so the click runs ButtonHobbyPlayStart for this hIndex. The
        // lambda captures the index value passed to this call.
        hobbyPlayButton.onClick.RemoveAllListeners();
        hobbyPlayButton.onClick.AddListener(() => this.ButtonHobbyPlayStart(hIndex));
        hobbyPlayButton.gameObject.SetActive(true);
    }


    /************** 코스튬 아이템 설명 함수 ***************/
    void SetCostumeItemInfo()
    {
        // Fills both costume tables for language 1, English, or language 2, Korean. For any other
        // value both branches are skipped, and the tables keep what they held before.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            //이름
            costumeItemName[0] = "Sports-cut";
            costumeItemName[1] = "Ramos-cut";
            costumeItemName[2] = "Vidal-cut";
            costumeItemName[3] = "Bleached short-cut";
            costumeItemName[4] = "Funky-perm";

            // Clothing entries 5 to 13. Entry 5 is the free default; 11 to 13 give endurance stats
            // instead of fashion.
            costumeItemName[5] = "Default Uniform";
            costumeItemName[6] = "Blue shirt";
            costumeItemName[7] = "Modern suit";
            costumeItemName[8] = "Basic casual";
            costumeItemName[9] = "Party Custume";
            costumeItemName[10] = "Prestigious casual";
            costumeItemName[11] = "Barcelona uniform";
            costumeItemName[12] = "Machester City uniform";
            costumeItemName[13] = "Madrid's Uniform";

            // Shoe entries 14 to 19. Entry 14 is free; the name repeats for 15 to 19, and only the
            // description carries the model.
            costumeItemName[14] = "Basic spiked shoes";
            costumeItemName[15] = "Spiked shoes";
            costumeItemName[16] = "Spiked shoes";
            costumeItemName[17] = "Spiked shoes";
            costumeItemName[18] = "Spiked shoes";
            costumeItemName[19] = "Spiked shoes";

            // Ball entries 20 to 23. Entry 20 is free and the others give dribbling stats.
            costumeItemName[20] = "Default Soccer Ball";
            costumeItemName[21] = "Soccer Ball";
            costumeItemName[22] = "Soccer Ball";
            costumeItemName[23] = "Soccer Ball";

            // Entries 24 to 31 are the costumes locked behind fame level 101. They are priced in
            // golden balls.
            costumeItemName[24] = "Beckham-cut";
            costumeItemName[25] = "Cha Boom-cut";
            costumeItemName[26] = "Ronaldo-cut";
            costumeItemName[27] = "Maradona-cut";

            costumeItemName[28] = "Beckham Uniform";
            costumeItemName[29] = "Cha Boom Uniform";
            costumeItemName[30] = "Ronaldo Uniform";
            costumeItemName[31] = "Maradona Uniform";

            // Accessory entries 32 to 34. They are priced in golden balls and give no stat effect.
            costumeItemName[32] = "Luxury Sunglass";
            costumeItemName[33] = "Beard";
            costumeItemName[34] = "Protector";

            //설명
            costumeItemInfo[0] = "Ordinary two-bock hair style";
            costumeItemInfo[1] = "More and more players try to imitate Ramos's hairstyle.\nBut they must have good looks to complement the hairstyle.";
            costumeItemInfo[2] = "Munic's Vidal player's hair style.\nThis hair style is difficult to challege.";
            costumeItemInfo[3] = "Hair style with hair bleached into yellow.\nIt's okay to try dyeing your hair in a young age.";
            costumeItemInfo[4] = "Made popular by ManU's Fellaini.\nMust have thick hair.";

            costumeItemInfo[5] = "Default uniform received\nas a giveaway.";
            costumeItemInfo[6] = "A fashionist person should wear\nat least a blue shirt.";
            costumeItemInfo[7] = "It looks good to go to an important meeting\nwith sophisticated suit.";
            costumeItemInfo[8] = "Since it's a luxury shirt,\nputting sunglasses on the V neck\nwill not have the shirt stretch ";
            costumeItemInfo[9] = "It's good to wear to a VIP party\nwhere important people all come together.";
            costumeItemInfo[10] = "A true fashion leader should wear\nsimple but looks nice.\nIt is exactly this kind of look.";
            costumeItemInfo[11] = "Feel like being one of the MSN\nwhen wearing the jersey.";
            costumeItemInfo[12] = "The coolness of blue makes\nyou want to run more.";
            costumeItemInfo[13] = "Desire to play with Godlike Ronaldo\nmakes you wear this jersey.";

            costumeItemInfo[14] = "Old soccer shoes my father\nbought me when I was young";
            // These short model names are the descriptions that ButtonCostume shows in the larger
            // 40-point font.
            costumeItemInfo[15] = "M Speed";
            costumeItemInfo[16] = "Maestra";
            costumeItemInfo[17] = "T91 Laser";
            costumeItemInfo[18] = "T Amp Legend";
            costumeItemInfo[19] = "HV Phantom";

            costumeItemInfo[20] = "Soccer ball of memories left in the corner of the room\nfor several years";
            costumeItemInfo[21] = "Premier League Official Soccer Ball";
            costumeItemInfo[22] = "World Cup Official Soccer Ball";
            costumeItemInfo[23] = "Nikee 100th Anniversary Limited Edition Soccer Ball";

            costumeItemInfo[24] = "ManU legend, Beckham's hair style.\nKnown for the blond pouting hair.";
            costumeItemInfo[25] = "Korea legend, Cha Boom's hair style.\nKnown for its restro style.";
            costumeItemInfo[26] = "Brazil legend, Ronaldo's hair style.\nOnly a turf on his front head.";
            costumeItemInfo[27] = "Argentina legend, Maradona's hair style.\nKnown for his black perm hiar.";

            costumeItemInfo[28] = "Beckham's Man U uniform.\nOne and only.";
            costumeItemInfo[29] = "Cha Boom's Leverkusen uniform.\nOne and only.";
            costumeItemInfo[30] = "Ronaldo's Brazil uniform.\nOne and only.";
            costumeItemInfo[31] = "Maradona's Argentina uniform.\nOne and only.";

            costumeItemInfo[32] = "Top price brand sunglass wanted\nto buy since old days.";
            costumeItemInfo[33] = "Man City's Otamendi's beard style.\nSuch beard is popular among the field of soccer.";
            costumeItemInfo[34] = "A kind of mask-like protector.\nWorn by players such as Torres and Coasta";

        }
        else if (lang == 2)
        {
            //이름
            costumeItemName[0] = "스포츠컷";
            costumeItemName[1] = "라모스컷";
            costumeItemName[2] = "비달컷";
            costumeItemName[3] = "탈색숏컷";
            costumeItemName[4] = "펑키펌";

            costumeItemName[5] = "기본 유니폼";
            costumeItemName[6] = "청색 셔츠";
            costumeItemName[7] = "모던 수트";
            costumeItemName[8] = "기본 캐주얼";
            costumeItemName[9] = "파티 의상";
            costumeItemName[10] = "명품 캐주얼";
            costumeItemName[11] = "바르셀 유니폼";
            costumeItemName[12] = "맨쉬티 유니폼";
            costumeItemName[13] = "마드릿 유니폼";

            costumeItemName[14] = "기본 축구화";
            costumeItemName[15] = "축구화";
            costumeItemName[16] = "축구화";
            costumeItemName[17] = "축구화";
            costumeItemName[18] = "축구화";
            costumeItemName[19] = "축구화";

            costumeItemName[20] = "기본 축구공";
            costumeItemName[21] = "축구공";
            costumeItemName[22] = "축구공";
            costumeItemName[23] = "축구공";

            costumeItemName[24] = "베캄컷";
            costumeItemName[25] = "차붐컷";
            costumeItemName[26] = "호나우컷";
            costumeItemName[27] = "마라도너컷";

            costumeItemName[28] = "베캄 유니폼";
            costumeItemName[29] = "차붐 유니폼";
            costumeItemName[30] = "호나우 유니폼";
            costumeItemName[31] = "마라도너 유니폼";

            costumeItemName[32] = "명품선글";
            costumeItemName[33] = "옷타멘디 수염";
            costumeItemName[34] = "안면 보호대";

            //설명
            costumeItemInfo[0] = "기본적인 투블럭 헤어 스타일\n";
            costumeItemInfo[1] = "레알마드릿의 라모스의 헤어 스타일을 흉내내는 선수들이 많아졌다.\n단, 외모가 따라줘야 잘 어울린다.";
            costumeItemInfo[2] = "바에른의 비달 선수의 헤어 스타일\n이 머리는 웬만해선\n도전해보기 쉽지 않을 것이다.";
            costumeItemInfo[3] = "노란색으로 탈색한 헤어 스타일\n젊었을 때 탈색 한 번 정도는\n해보는 것도 괜찮지";
            costumeItemInfo[4] = "맨뉴의 펠라뉘가 유행시키고 있는 헤어 스타일\n엄청난 머리숱이 받춰줘야 한다.";

            costumeItemInfo[5] = "어렸을 적 경품으로 받았던\n노멀한 축구 유니폼";
            costumeItemInfo[6] = "옷 좀 입는 사람들은\n청색 셔츠 정도는\n입어줘야지";
            costumeItemInfo[7] = "세련된 수트로 중요한 모임에\n나갈 때 어울릴 법하다.";
            costumeItemInfo[8] = "V넥에 선글라스를 꽂아도\n늘어나지 않는다.\n명품 티셔츠이기 때문이다.";
            costumeItemInfo[9] = "중요 인사들이 모인 VIP파티에\n입고 나가기 좋다.";
            costumeItemInfo[10] = "진정한 패션리더는 대충 입은 듯\n하면서도 멋이 살아 있는 것이다.\n딱 이런 스타일처럼 말이다.";
            costumeItemInfo[11] = "입고 있으면 MSN중 한 명이\n된 것 같은 착각이 든다.";
            costumeItemInfo[12] = "하늘색의 시원함이 더 달리고\n싶게 만들어준다.";
            costumeItemInfo[13] = "갓날두 형이랑 그라운드에서\n뛰고 싶을 때마다 입는 유니폼";

            costumeItemInfo[14] = "어렸을 적 아버지가 사주신\n오래된 축구화";
            costumeItemInfo[15] = "머큐리올 스피드";
            costumeItemInfo[16] = "마에스트로";
            costumeItemInfo[17] = "T91 레이저";
            costumeItemInfo[18] = "티엠프 레전드";
            costumeItemInfo[19] = "하이퍼베넘 팬텀";

            costumeItemInfo[20] = "방 구석에서 몇 년동안 자리를 차지하고 있던 추억의 축구공";
            costumeItemInfo[21] = "프리미어리그 공식 축구공";
            costumeItemInfo[22] = "월드컵 공식 지정 축구공";
            costumeItemInfo[23] = "나이코 100주년 기념 한정판 축구공";

            costumeItemInfo[24] = "맨뉴의 레전드 베캄의 헤어 스타일\n금발의 삐죽한 머리가 특징이다.";
            costumeItemInfo[25] = "한국의 레전드 차붐의 헤어 스타일\n복고풍 머리가 특징이다.";
            costumeItemInfo[26] = "브라질 레전드 호나우의 헤어 스타일\n앞에만 잔디가 심어져있다.";
            costumeItemInfo[27] = "아르헨티나 레전드 마라도너의\n헤어 스타일\n흑발의 파마머리가 특징이다.";

            costumeItemInfo[28] = "베캄이 입었던 맨뉴 유니폼\n세상에 단 하나뿐이다.";
            costumeItemInfo[29] = "차붐이 입었던 레버쿠전 유니폼\n세상에 단 하나뿐이다.";
            costumeItemInfo[30] = "호나우가 입었던 브라질 유니폼\n세상에 단 하나뿐이다.";
            costumeItemInfo[31] = "마라도너가 입었던 \n아르헨티나 유니폼\n세상에 단 하나뿐이다.";

            costumeItemInfo[32] = "예전부터 사고 싶었던\n초고가 명품 선글라스";
            costumeItemInfo[33] = "맨쉬티의 옷타멘디 수염 스타일\n요즘 축구계에서는\n수염이 대세!";
            costumeItemInfo[34] = "일종의 가면같은 보호대\n토레수, 코수타 등 유명 선수들이\n착용했다";
        }
    }

    /************** 쇼핑 아이템 설명 함수 ***************/
    void SetShoppingItemInfo()
    {
        // Same language switch as the costume tables. Entries 5 to 14 are the vehicles whose
        // purchase triggers mission 9 and whose ownership shows car buttons.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            //이름
            shoppingItemName[0] = "Smart Phone";
            shoppingItemName[1] = "Tablet PC";
            shoppingItemName[2] = "Guccy Wallet";
            shoppingItemName[3] = "Hermas Belt";
            shoppingItemName[4] = "Lolex Watch";

            shoppingItemName[5] = "Compact Car";
            shoppingItemName[6] = "Luxury Automobile";
            shoppingItemName[7] = "SUV";
            shoppingItemName[8] = "Luxury Sedan";
            shoppingItemName[9] = "Super Car";
            shoppingItemName[10] = "Yacht";
            shoppingItemName[11] = "Plane";
            shoppingItemName[12] = "Jet";
            shoppingItemName[13] = "Cruise";
            shoppingItemName[14] = "Spaceship";

            //설명
            shoppingItemInfo[0] = "High-class metal design\ngives a sense of luxury.";
            shoppingItemInfo[1] = "Can do everything such as\nplaying games, read books, and watch movies.";
            shoppingItemInfo[2] = "A wallet that is classy\nbut not too showy.";
            shoppingItemInfo[3] = "Any fashion person will know that\nbelt is a key point of fasion.\nInvest it boldly.";
            shoppingItemInfo[4] = "Metal watch also has its class.\nLet's feel Lolex's only automatic technology and luxury.";

            shoppingItemInfo[5] = "Compact car with low maintenance cost.";
            shoppingItemInfo[6] = "Luxury medium size automobile\nwith the name of E class manufactured in Germany.";
            shoppingItemInfo[7] = "Representative SUV of Land Nover.\nThe moment you get on this car,\nyou will feel like going somewhere.";
            shoppingItemInfo[8] = "This is a luxury sedan that\nthe company president rides frequently.";
            shoppingItemInfo[9] = "Ultra high speed super car of only several units all over the world.\nIt matches the super star.";
            shoppingItemInfo[10] = "It is time to have the imagination of enjoying a glass of wine on a yacht to become reality.";
            shoppingItemInfo[11] = "Travel around the world on your own plane.";
            shoppingItemInfo[12] = "Would like to go around the earth at super high speed.\nHowever, please do not press the missile button.";
            shoppingItemInfo[13] = "If you want to resemble the scene of Dicapria in Titanic,\nyou just need to buy a cruise.";
            shoppingItemInfo[14] = "A planet like earth have not yet been discovered.\nLet's ride this to go for a search.";
        }
        else if (lang == 2)
        {
            //이름
            shoppingItemName[0] = "스마트폰";
            shoppingItemName[1] = "태블릿";
            shoppingItemName[2] = "구치 반지갑";
            shoppingItemName[3] = "에리메스 벨트";
            shoppingItemName[4] = "노렉스 시계";

            shoppingItemName[5] = "경차";
            shoppingItemName[6] = "고급 중형차";
            shoppingItemName[7] = "SUV";
            shoppingItemName[8] = "고급 세단";
            shoppingItemName[9] = "슈퍼카";
            shoppingItemName[10] = "요트";
            shoppingItemName[11] = "전용기";
            shoppingItemName[12] = "제트기";
            shoppingItemName[13] = "크루즈";
            shoppingItemName[14] = "우주선";

            //설명
            shoppingItemInfo[0] = "고급스러운 메탈 디자인으로\n한 손에 들고다니면 폼이 산다.";
            shoppingItemInfo[1] = "게임도 하고 전자 책도 읽고\n영화도 보고\n모든 걸 할 수 있다.";
            shoppingItemInfo[2] = "너무 튀지도 않고 세련된\n남성용 신상 반지갑";
            shoppingItemInfo[3] = "패션에 중요한 포인트는\n벨트라는 것을\n옷 좀 입는 사람들은 알고 있다.\n과감하게 투자해보자";
            shoppingItemInfo[4] = "메탈 시계에도 클래스가 있다.\n노렉스만의 오토매틱 기술과\n고급스러움을 느껴보자";

            shoppingItemInfo[5] = "유지비가 저렴한 소형차";
            shoppingItemInfo[6] = "독일에서 제조한 E클래스의\n명칭을 가진 고급 중형차";
            shoppingItemInfo[7] = "랜드노버의 대표적 SUV\n이 차를 타는 순간\n어디론가 떠나고 싶을 것이다.";
            shoppingItemInfo[8] = "기업 회장님들이 자주 타고 다니는\n고급 세단이다.\n부모님께 선물로 사 드리고 싶다.";
            shoppingItemInfo[9] = "전 세계에 몇 대 없다는\n초고속 슈퍼카\n최고의 스타에게 어울린다.";
            shoppingItemInfo[10] = "요트에서 와인 한 잔 하며\n여유를 만끽하는 상상을\n이제 현실로 옮길 때이다.";
            shoppingItemInfo[11] = "나만의 비행기를 타고\n세계 일주를 떠날 수 있다.";
            shoppingItemInfo[12] = "초고속으로 지구를 몇 바퀴\n돌아보고 싶다.\n단, 미사일 버튼은 누르지 말자.";
            shoppingItemInfo[13] = "디카프리오 형처럼 타이타닉에서\n멋진 장면을 연출해보고 싶다면\n그냥 크루즈를 사면 된다.";
            shoppingItemInfo[14] = "먼 우주에 지구와 닮은 행성을\n아직 발견 못했지\n이걸 타고 직접 가보자";
        }
    }

    /************** 부동산 아이템 설명 함수 ***************/
    void SetPropertyItemInfo()
    {
        // Same language switch. The order runs from cheapest to dearest, matching the prices in
        // SetPropertyItemPrice.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            //이름
            propertyItemName[0] = "Studio";
            propertyItemName[1] = "Office";
            propertyItemName[2] = "Apartment";
            propertyItemName[3] = "Complex";
            propertyItemName[4] = "2-floor mansion";

            propertyItemName[5] = "Bungalow";
            propertyItemName[6] = "5 floor building";
            propertyItemName[7] = "10 floor building";
            propertyItemName[8] = "Luxury hotel";
            propertyItemName[9] = "Large mall";

            //설명
            propertyItemInfo[0] = "Much wider and cleaner\nthan the present rooftop house.";
            propertyItemInfo[1] = "Many employees live here alone.";
            propertyItemInfo[2] = "There is a spacious living room and extra rooms.";
            propertyItemInfo[3] = "All facilities including a luxury gym and a coffee ship\nare equipped inside.";
            propertyItemInfo[4] = "This is the 2-floor mansion\nI have long been dreaming for.";

            propertyItemInfo[5] = "There is a huge garden good to host parties with acquaintances.\nPrivate pool is also included.";
            propertyItemInfo[6] = "If you own a building,\nyou get a pretty good income by rent alone.\nLet's invest to become a building owner.";
            propertyItemInfo[7] = "This building is good for\nenterprises and institutions to enter.";
            propertyItemInfo[8] = "Top class hotel which if often visited\nby celebrities all over the world.";
            propertyItemInfo[9] = "A super grand mall\nwhere several department stores are gathered.";
        }
        else if (lang == 2)
        {
            //이름
            propertyItemName[0] = "원룸";
            propertyItemName[1] = "오피스텔";
            propertyItemName[2] = "아파트";
            propertyItemName[3] = "주상복합";
            propertyItemName[4] = "2층저택";

            propertyItemName[5] = "대저택";
            propertyItemName[6] = "5층빌딩";
            propertyItemName[7] = "10층빌딩";
            propertyItemName[8] = "고급호텔";
            propertyItemName[9] = "대형몰";

            //설명
            propertyItemInfo[0] = "현재 있는 옥탑방보다는\n훨씬 넓고 깨끗하다.";
            propertyItemInfo[1] = "혼자 사는 직장인들이\n많이 거주한다.";
            propertyItemInfo[2] = "오피스텔보다 넓은 거실과\n여분의 방이 있다.";
            propertyItemInfo[3] = "주상복합 오피스텔\n내부에 고급 헬스장과 커피숍 등\n모든 시설이 구비되어 있다.";
            propertyItemInfo[4] = "예전부터 꿈에 그리던\n2층 저택이다.";

            propertyItemInfo[5] = "큰 정원이 있어 지인들과\n파티를 열기에 좋다.\n개인용 수영장도 포함되어 있다.";
            propertyItemInfo[6] = "건물을 하나 사두면 임대료만으로도 쏠쏠한 수익이 생긴다.\n건물주 입문을 위해 투자해보자";
            propertyItemInfo[7] = "규모있는 회사 또는 학원들이\n들어오기에 좋은 건물이다.";
            propertyItemInfo[8] = "전 세계 유명인사들이\n자주 들리는 최고급 호텔";
            propertyItemInfo[9] = "몇 개의 백화점들이\n모여 있는 초대형 몰";

        }
    }

    /************** 취미 아이템 설명 함수 ***************/
    void SetHobbyItemInfo()
    {
        // Same language switch. Hobby index order also sets the play time and the random panel
        // group used when the hobby is played.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            //이름
            hobbyItemName[0] = "Play game";
            hobbyItemName[1] = "Watch movie";
            hobbyItemName[2] = "Become sophisticated";
            hobbyItemName[3] = "Enjoy leisure";
            hobbyItemName[4] = "To date";

            hobbyItemName[5] = "To meet friends";
            hobbyItemName[6] = "To go to clubs";
            hobbyItemName[7] = "VIP parties";
            hobbyItemName[8] = "Enjoy horse riding";
            hobbyItemName[9] = "Space travel";

            //설명
            hobbyItemInfo[0] = "There is not a more interesting hobby\nthan playing games when you are bored.\nWhich game shall we play today?";
            hobbyItemInfo[1] = "Watching movie alone in the corner of the theater\nis not bad as it sounds.\nAnyone want to watch together?";
            hobbyItemInfo[2] = "In order to make a nice interview, you need to speak well.\nlet's accumulate knowledge by reading books";
            hobbyItemInfo[3] = "Sometimes I want to enjoy other sports.\nAlthough it costs some money, it is worth it.";
            hobbyItemInfo[4] = "There is a girl who I often make contact with\nshould I ask her out for a date";

            hobbyItemInfo[5] = "I would like to chill with my friends\nenjoying some beer since it's been a while.\nWe will be scolded if we get caught by the director… let's be careful.";
            hobbyItemInfo[6] = "Which clubs are nice and fresh these days?\nPlease let us know if there's any.";
            hobbyItemInfo[7] = "There's a luxury hotel party where only great people are invited.\nWill celebrities go there? I am very curious.";
            hobbyItemInfo[8] = "Let me also play on the horse.";
            hobbyItemInfo[9] = "NASA is searching for people\nwho would volunteer to go on a trip to Mars.\nAlthough it costs a lot, I would like to try once before I die.";
        }
        else if (lang == 2)
        {
            //이름
            hobbyItemName[0] = "게임하기";
            hobbyItemName[1] = "영화보기";
            hobbyItemName[2] = "교양쌓기";
            hobbyItemName[3] = "레져즐기기";
            hobbyItemName[4] = "연애하기";

            hobbyItemName[5] = "친구만나기";
            hobbyItemName[6] = "클럽가기";
            hobbyItemName[7] = "VIP파티";
            hobbyItemName[8] = "승마즐기기";
            hobbyItemName[9] = "우주여행";

            //설명
            hobbyItemInfo[0] = "심심할 때 게임만큼\n재밌는 취미가 있을까\n오늘은 어떤 게임을 하지?";
            hobbyItemInfo[1] = "혼자서 구석 자리를 예약하고 보는\n영화도 나름 괜찮지\n같이 보실 분 어디 없나요";
            hobbyItemInfo[2] = "멋진 인터뷰를 하려면\n말을 잘해야 해\n가끔 서적도 보면서\n지식을 쌓아나가자";
            hobbyItemInfo[3] = "가끔 다른 운동을 즐기고\n싶을 때가 있어\n돈이 약간 들지만\n즐길만한 가치가 충분해";
            hobbyItemInfo[4] = "종종 연락하던 여사친이 있는데..\n큰 맘먹고 데이트 신청 한 번 해볼까";

            hobbyItemInfo[5] = "오랜만에 친구들과 시원한\n맥주 한잔 하면서 수다 좀 떨고 싶다\n감독한테 걸리면 혼나..조심하자";
            hobbyItemInfo[6] = "요새 어디 클럽이 물이 좋아?\n이태원, 홍대, 강남?\n수질 좋은 곳 제보 좀 부탁해요";
            hobbyItemInfo[7] = "잘 나가는 사람들만 모인다는\n고급 호텔에서 파티가 있어\n거기 가면 연예인도 있을까?\n정말 궁금한 걸";
            hobbyItemInfo[8] = "비선실세들만 승마하라는 법 있나?\n얼마나 고급진 스포츠인지\n나도 한 번 말타고 놀아보자";
            hobbyItemInfo[9] = "나사에서 화성 여행을 갈 사람\n지원을 받는다던데\n금액이 엄청 비싸지만..\n죽기 전에 한 번은 꼭 가볼만 하지";
        }
    }

    /********** 코스튬 아이템 가격 설정 함수 **********/
    void SetCostumeItemPrice(int cIndex)
    {
        // Both currency icons are hidden first, so each branch below can show only the icon that
        // fits its price.
        moneyImg.SetActive(false);
        ballImg.SetActive(false);

        switch (cIndex)
        {
            // The default item of each slot (hair 0, clothes 5, shoes 14, ball 20) is free.
            // itemPrice becomes 0, so buying it always passes the money check and deducts nothing.
            case 0:
            case 5:
            case 14:
            case 20:
                itemPrice = 0;
                // The "Free" text is set only for languages 1 and 2, and is shown beside the money
                // icon.
                int lang = PlayerPrefs.GetInt("GameLanguage");
                if (lang == 1)
                    itemMoneyPriceTxt.text = "Free";
                else if (lang == 2)
                    itemMoneyPriceTxt.text = "무료";
                moneyImg.SetActive(true);
                break;

            default:
                // Per-index price. The same number means money for some entries and golden balls
                // for others, so 1000000 for entry 1 is money, while 1000 for entry 28 is golden
                // balls.
                if (cIndex == 1)
                    itemPrice = 1000000;
                else if (cIndex == 2)
                    itemPrice = 3500000;
                else if (cIndex == 3)
                    itemPrice = 20;
                else if (cIndex == 4)
                    itemPrice = 25;
                else if (cIndex == 6)
                    itemPrice = 1500000;
                else if (cIndex == 7)
                    itemPrice = 2500000;
                else if (cIndex == 8)
                    itemPrice = 5000000;
                else if (cIndex == 9)
                    itemPrice = 30;
                else if (cIndex == 10)
                    itemPrice = 35;
                else if (cIndex == 11)
                    itemPrice = 1250000;
                else if (cIndex == 12)
                    itemPrice = 2500000;
                else if (cIndex == 13)
                    itemPrice = 5000000;
                else if (cIndex == 15)
                    itemPrice = 1750000;
                else if (cIndex == 16)
                    itemPrice = 2250000;
                else if (cIndex == 17)
                    itemPrice = 3000000;
                else if (cIndex == 18)
                    itemPrice = 35;
                else if (cIndex == 19)
                    itemPrice = 45;
                else if (cIndex == 21)
                    itemPrice = 1500000;
                else if (cIndex == 22)
                    itemPrice = 2750000;
                else if (cIndex == 23)
                    itemPrice = 40;
                else if (cIndex == 24)
                    itemPrice = 750;
                else if (cIndex == 25)
                    itemPrice = 750;
                else if (cIndex == 26)
                    itemPrice = 750;
                else if (cIndex == 27)
                    itemPrice = 750;
                else if (cIndex == 28)
                    itemPrice = 1000;
                else if (cIndex == 29)
                    itemPrice = 1000;
                else if (cIndex == 30)
                    itemPrice = 1000;
                else if (cIndex == 31)
                    itemPrice = 1000;
                else if (cIndex == 32)
                    itemPrice = 1000;
                else if (cIndex == 33)
                    itemPrice = 1000;
                else if (cIndex == 34)
                    itemPrice = 1000;

                // Entries in this list are priced in golden balls. ButtonCostumeItemBuy tests the
                // same set (3, 4, 9, 10, 18, 19, 23 and everything from 24 up), so both lists must
                // be changed together.
                if (cIndex == 3 || cIndex == 4 || cIndex == 9 ||
                    cIndex == 10 || cIndex == 18 || cIndex == 19 ||
                    cIndex == 23 || cIndex == 24 || cIndex == 25 ||
                    cIndex == 26 || cIndex == 27 || cIndex == 28 ||
                    cIndex == 29 || cIndex == 30 || cIndex == 31 ||
                    cIndex == 32 || cIndex == 33 || cIndex == 34)
                {
                    // The golden-ball price is printed as a plain number, for example 750 for
                    // entries 24 to 27.
                    itemBallPriceTxt.text = itemPrice.ToString();
                    ballImg.SetActive(true);
                }
                else
                {
                    // Money prices go through dataMgr.ChangeNumber for display, while itemPrice
                    // keeps the exact value used at purchase.
                    itemMoneyPriceTxt.text = dataMgr.ChangeNumber(itemPrice);
                    moneyImg.SetActive(true);
                }
                break;
        }
    }

    /********** 쇼핑 아이템 가격 설정 함수 **********/
    void SetShoppingItemPrice(int sIndex)
    {
        moneyImg.SetActive(false);
        ballImg.SetActive(false);

        // Shopping prices, all in money. They rise from 1000000 for entry 0 to 50000000000 for
        // entry 14, which needs the ulong range of itemPrice.
        if (sIndex == 0)
            itemPrice = 1000000;
        else if (sIndex == 1)
            itemPrice = 3000000;
        else if (sIndex == 2)
            itemPrice = 5000000;
        else if (sIndex == 3)
            itemPrice = 10000000;
        else if (sIndex == 4)
            itemPrice = 30000000;
        else if (sIndex == 5)
            itemPrice = 10000000;
        else if (sIndex == 6)
            itemPrice = 75000000;
        else if (sIndex == 7)
            itemPrice = 150000000;
        else if (sIndex == 8)
            itemPrice = 350000000;
        else if (sIndex == 9)
            itemPrice = 700000000;
        else if (sIndex == 10)
            itemPrice = 2500000000;
        else if (sIndex == 11)
            itemPrice = 5000000000;
        else if (sIndex == 12)
            itemPrice = 10000000000;
        else if (sIndex == 13)
            itemPrice = 25000000000;
        else if (sIndex == 14)
            itemPrice = 50000000000;

        // Every shopping price is shown in money, so only the money icon is turned back on.
        itemMoneyPriceTxt.text = dataMgr.ChangeNumber(itemPrice);
        moneyImg.SetActive(true);
    }

    /********** 부동산 아이템 가격 설정 함수 **********/
    void SetPropertyItemPrice(int pIndex)
    {
        moneyImg.SetActive(false);
        ballImg.SetActive(false);

        // Property prices, all in money, from 10000000 for entry 0 to 100000000000 for entry 9.
        if (pIndex == 0)
            itemPrice = 10000000;
        else if (pIndex == 1)
            itemPrice = 50000000;
        else if (pIndex == 2)
            itemPrice = 300000000;
        else if (pIndex == 3)
            itemPrice = 1000000000;
        else if (pIndex == 4)
            itemPrice = 2500000000;
        else if (pIndex == 5)
            itemPrice = 5000000000;
        else if (pIndex == 6)
            itemPrice = 7500000000;
        else if (pIndex == 7)
            itemPrice = 20000000000;
        else if (pIndex == 8)
            itemPrice = 50000000000;
        else if (pIndex == 9)
            itemPrice = 100000000000;

        // Shown in money, like the shopping prices.
        itemMoneyPriceTxt.text = dataMgr.ChangeNumber(itemPrice);
        moneyImg.SetActive(true);
    }

    /********** 취미 아이템 가격 설정 함수 **********/
    void SetHobbyItemPrice(int hIndex)
    {
        moneyImg.SetActive(false);
        ballImg.SetActive(false);

        // Cost of one hobby session. It is charged every time the hobby is played, because hobbies
        // are not bought once.
        if (hIndex == 0)
            itemPrice = 100000;
        else if (hIndex == 1)
            itemPrice = 250000;
        else if (hIndex == 2)
            itemPrice = 500000;
        else if (hIndex == 3)
            itemPrice = 1000000;
        else if (hIndex == 4)
            itemPrice = 3000000;
        else if (hIndex == 5)
            itemPrice = 5000000;
        else if (hIndex == 6)
            itemPrice = 10000000;
        else if (hIndex == 7)
            itemPrice = 25000000;
        else if (hIndex == 8)
            itemPrice = 50000000;
        else if (hIndex == 9)
            itemPrice = 100000000;

        // Shown with the money icon. ButtonHobbyPlayStart later charges this same itemPrice.
        itemMoneyPriceTxt.text = dataMgr.ChangeNumber(itemPrice);
        moneyImg.SetActive(true);
    }

    /********** 코스튬 아이템 능력치 설정 함수 **********/
    void SetCostumeItemStats(int cIndex)
    {

        // These entries show a fixed "no effect" text: the four free defaults and the three
        // accessories. itemStat becomes 0 for them.
        switch (cIndex)
        {
            case 0:
            case 5:
            case 14:
            case 20:
            case 32:
            case 33:
            case 34:
                itemStat = 0;
                int lang = PlayerPrefs.GetInt("GameLanguage");
                if (lang == 1)
                    itemStatInfo = "No effect";
                else if (lang == 2)
                    itemStatInfo = "효과없음";
                break;

            default:
                // Per-index stat value for every other costume entry. It is a fashion amount for 1
                // to 10, or a level boost for the later entries.
                if (cIndex == 1)
                    itemStat = 2;
                else if (cIndex == 2)
                    itemStat = 4;
                else if (cIndex == 3)
                    itemStat = 6;
                else if (cIndex == 4)
                    itemStat = 8;
                else if (cIndex == 6)
                    itemStat = 5;
                else if (cIndex == 7)
                    itemStat = 7;
                else if (cIndex == 8)
                    itemStat = 10;
                else if (cIndex == 9)
                    itemStat = 12;
                else if (cIndex == 10)
                    itemStat = 16;
                else if (cIndex == 11)
                    itemStat = 1;
                else if (cIndex == 12)
                    itemStat = 2;
                else if (cIndex == 13)
                    itemStat = 3;
                else if (cIndex == 15)
                    itemStat = 1;
                else if (cIndex == 16)
                    itemStat = 1;
                else if (cIndex == 17)
                    itemStat = 2;
                else if (cIndex == 18)
                    itemStat = 2;
                else if (cIndex == 19)
                    itemStat = 3;
                else if (cIndex == 21)
                    itemStat = 1;
                else if (cIndex == 22)
                    itemStat = 2;
                else if (cIndex == 23)
                    itemStat = 3;
                else if (cIndex == 24)
                    itemStat = 2;
                else if (cIndex == 25)
                    itemStat = 2;
                else if (cIndex == 26)
                    itemStat = 2;
                else if (cIndex == 27)
                    itemStat = 2;
                else if (cIndex == 28)
                    itemStat = 3;
                else if (cIndex == 29)
                    itemStat = 3;
                else if (cIndex == 30)
                    itemStat = 3;
                else if (cIndex == 31)
                    itemStat = 3;

                // Builds the stat text from cIndex ranges. Indices 10 and below read as fashion,
                // for example cIndex 8 gives "Fashion +10". Later entries list level boosts that
                // repeat the same number, for example cIndex 12 gives "Endurance +Lv. 2, Stamina
                // +Lv. 2".
                int lang2 = PlayerPrefs.GetInt("GameLanguage");
                if (lang2 == 1)
                {
                    if (cIndex <= 10)
                        itemStatInfo = "Fashion +" + itemStat.ToString();
                    else if (cIndex == 11)
                        itemStatInfo = "Endurance +Lv. " + itemStat.ToString();
                    else if (cIndex == 12)
                        itemStatInfo = "Endurance +Lv. " + itemStat.ToString() + ", Stamina +Lv. " + itemStat.ToString();
                    else if (cIndex == 13)
                        itemStatInfo = "Endurance +Lv. " + itemStat.ToString() + ", Stamina +Lv. " + itemStat.ToString();
                    else if (cIndex == 15)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString();
                    else if (cIndex == 16)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString() + ", Passing +Lv. " + itemStat.ToString();
                    else if (cIndex == 17)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString() + ", Set Piece +Lv. " + itemStat.ToString();
                    else if (cIndex == 18)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString() + ", Passing +Lv. " + itemStat.ToString();
                    else if (cIndex == 19)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString() + ", Passing +Lv. " + itemStat.ToString() + ", Set Piece +Lv. " + itemStat.ToString();
                    else if (cIndex == 21)
                        itemStatInfo = "Dribbling +Lv. " + itemStat.ToString();
                    else if (cIndex == 22)
                        itemStatInfo = "Dribbling +Lv. " + itemStat.ToString();
                    else if (cIndex == 23)
                        itemStatInfo = "Dribbling +Lv. " + itemStat.ToString();
                    else if (cIndex == 24)
                        itemStatInfo = "Passing +Lv. " + itemStat.ToString();
                    else if (cIndex == 25)
                        itemStatInfo = "Dribbling +Lv. " + itemStat.ToString();
                    else if (cIndex == 26)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString();
                    else if (cIndex == 27)
                        itemStatInfo = "Endurance, Stamina +Lv. " + itemStat.ToString();
                    else if (cIndex == 28)
                        itemStatInfo = "Passing +Lv. " + itemStat.ToString();
                    else if (cIndex == 29)
                        itemStatInfo = "Dribbling +Lv. " + itemStat.ToString();
                    else if (cIndex == 30)
                        itemStatInfo = "Shooting +Lv. " + itemStat.ToString();
                    else if (cIndex == 31)
                        itemStatInfo = "Endurance, Stamina +Lv. " + itemStat.ToString();

                }
                else if (lang2 == 2)
                {
                    // Korean text with the same index ranges and numbers as the English branch
                    // above.
                    if (cIndex <= 10)
                        itemStatInfo = "패션 +" + itemStat.ToString();
                    else if (cIndex == 11)
                        itemStatInfo = "지구력 +Lv. " + itemStat.ToString();
                    else if (cIndex == 12)
                        itemStatInfo = "지구력 +Lv. " + itemStat.ToString() + ", 체력 +Lv. " + itemStat.ToString();
                    else if (cIndex == 13)
                        itemStatInfo = "지구력 +Lv. " + itemStat.ToString() + ", 체력 +Lv. " + itemStat.ToString();
                    else if (cIndex == 15)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString();
                    else if (cIndex == 16)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString() + ", 패스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 17)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString() + ", 세트피스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 18)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString() + ", 패스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 19)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString() + ", 패스 +Lv. " + itemStat.ToString() + ", 세트피스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 21)
                        itemStatInfo = "드리블 +Lv. " + itemStat.ToString();
                    else if (cIndex == 22)
                        itemStatInfo = "드리블 +Lv. " + itemStat.ToString();
                    else if (cIndex == 23)
                        itemStatInfo = "드리블 +Lv. " + itemStat.ToString();
                    else if (cIndex == 24)
                        itemStatInfo = "패스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 25)
                        itemStatInfo = "드리블 +Lv. " + itemStat.ToString();
                    else if (cIndex == 26)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString();
                    else if (cIndex == 27)
                        itemStatInfo = "지구력, 체력 +Lv. " + itemStat.ToString();
                    else if (cIndex == 28)
                        itemStatInfo = "패스 +Lv. " + itemStat.ToString();
                    else if (cIndex == 29)
                        itemStatInfo = "드리블 +Lv. " + itemStat.ToString();
                    else if (cIndex == 30)
                        itemStatInfo = "슈팅 +Lv. " + itemStat.ToString();
                    else if (cIndex == 31)
                        itemStatInfo = "지구력, 체력 +Lv. " + itemStat.ToString();

                }
                break;
        }

        // Writes the text picked above, or for the no-effect cases the text set in the first
        // switch branch.
        itemStatTxt.text = itemStatInfo.ToString();
    }

    /********** 쇼핑 아이템 능력치 설정 함수 **********/
    void SetShoppingItemStats(int sIndex)
    {

        // Entries 0 to 4 set only itemStat, a fashion value. wealthStat is not shown for them, so
        // its leftover value does not matter.
        if (sIndex == 0)
            itemStat = 2;
        else if (sIndex == 1)
            itemStat = 3;
        else if (sIndex == 2)
            itemStat = 5;
        else if (sIndex == 3)
            itemStat = 8;
        else if (sIndex == 4)
            itemStat = 12;

        else if (sIndex == 5)
        {
            // Vehicles carry two numbers: a vehicle stat and a wealth stat. The wealth stat is 1
            // up to entry 10 and then climbs to 5 at entry 14.
            itemStat = 2;
            wealthStat = 1;
        }
        else if (sIndex == 6)
        {
            itemStat = 4;
            wealthStat = 1;
        }
        else if (sIndex == 7)
        {
            itemStat = 6;
            wealthStat = 1;
        }
        else if (sIndex == 8)
        {
            itemStat = 7;
            wealthStat = 1;
        }
        else if (sIndex == 9)
        {
            itemStat = 9;
            wealthStat = 1;
        }
        else if (sIndex == 10)
        {
            itemStat = 11;
            wealthStat = 1;
        }
        else if (sIndex == 11)
        {
            itemStat = 13;
            wealthStat = 2;
        }
        else if (sIndex == 12)
        {
            itemStat = 14;
            wealthStat = 3;
        }
        else if (sIndex == 13)
        {
            itemStat = 16;
            wealthStat = 4;
        }
        else if (sIndex == 14)
        {
            itemStat = 18;
            wealthStat = 5;
        }

        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            // Indices 4 and below show only fashion. Indices 5 to 14 show both numbers, for
            // example sIndex 11 gives "Vehicle +13, Wealthy +2".
            if (sIndex <= 4)
                itemStatInfo = "Fashion +" + itemStat.ToString();
            else if (sIndex <= 14)
                itemStatInfo = "Vehicle +" + itemStat.ToString() + ", Wealthy +" + wealthStat.ToString();
        }
        else if (lang == 2)
        {
            if (sIndex <= 4)
                itemStatInfo = "패션 +" + itemStat.ToString();
            else if (sIndex <= 14)
                itemStatInfo = "차량 +" + itemStat.ToString() + ", 재력 +" + wealthStat.ToString();
        }

        // Writes the result to the common item stat text, the one used by costumes and property.
        itemStatTxt.text = itemStatInfo.ToString();
    }

    /********** 부동산 아이템 능력치 설정 함수 **********/
    void SetPropertyItemStats(int pIndex)
    {

        // Property stats run parallel to vehicles 5 to 14 in the shopping table. Property 0
        // matches vehicle 5 with 2 and 1, and property 9 matches vehicle 14 with 18 and 5.
        if (pIndex == 0)
        {
            itemStat = 2;
            wealthStat = 1;
        }
        else if (pIndex == 1)
        {
            itemStat = 4;
            wealthStat = 1;
        }
        else if (pIndex == 2)
        {
            itemStat = 6;
            wealthStat = 1;
        }
        else if (pIndex == 3)
        {
            itemStat = 7;
            wealthStat = 1;
        }
        else if (pIndex == 4)
        {
            itemStat = 9;
            wealthStat = 1;
        }
        else if (pIndex == 5)
        {
            itemStat = 11;
            wealthStat = 1;
        }
        else if (pIndex == 6)
        {
            itemStat = 13;
            wealthStat = 2;
        }
        else if (pIndex == 7)
        {
            itemStat = 14;
            wealthStat = 3;
        }
        else if (pIndex == 8)
        {
            itemStat = 16;
            wealthStat = 4;
        }
        else if (pIndex == 9)
        {
            itemStat = 18;
            wealthStat = 5;
        }

        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
        {
            // From index 6 up, a rent-income line is added. For example, pIndex 7 gives "Real
            // estate +14, Wealthy +3" followed by "+ Rent income" on a second line.
            if (pIndex < 6)
                itemStatInfo = "Real estate +" + itemStat.ToString() + ", Wealthy +" + wealthStat.ToString();
            else
                itemStatInfo = "Real estate +" + itemStat.ToString() + ", Wealthy +" + wealthStat.ToString() + "\n+ Rent income";
        }
        else if (lang == 2)
        {
            // Korean text with the same split at index 6.
            if (pIndex < 6)
                itemStatInfo = "부동산 +" + itemStat.ToString() + ", 재력 +" + wealthStat.ToString();
            else
                itemStatInfo = "부동산 +" + itemStat.ToString() + ", 재력 +" + wealthStat.ToString() + "\n임대료 수익 발생";
        }

        itemStatTxt.text = itemStatInfo.ToString();
    }

    /********** 취미 아이템 능력치 설정 함수 **********/
    void SetHobbyItemStats(int hIndex)
    {
        // Duration shown in the text grows by two minutes per hobby index: hIndex 0 gives 10, and
        // hIndex 9 gives 28.
        int time = 10 + (hIndex * 2);

        // Happiness value for the hobby. Hobby 0 gives 2, and the values rise to 18 for hobby 9.
        if (hIndex == 0)
            itemStat = 2;
        else if (hIndex == 1)
            itemStat = 4;
        else if (hIndex == 2)
            itemStat = 6;
        else if (hIndex == 3)
            itemStat = 7;
        else if (hIndex == 4)
            itemStat = 9;
        else if (hIndex == 5)
            itemStat = 11;
        else if (hIndex == 6)
            itemStat = 13;
        else if (hIndex == 7)
            itemStat = 14;
        else if (hIndex == 8)
            itemStat = 16;
        else if (hIndex == 9)
            itemStat = 18;

        // For example, hIndex 3 gives "Happiness +7 (Lasts for 16minute.)" in English.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == 1)
            itemStatInfo = "Happiness +" + itemStat.ToString() + " (Lasts for " + time.ToString() + "minute.)";
        else if (lang == 2)
            itemStatInfo = "행복 +" + itemStat.ToString() + " (" + time.ToString() + "분 지속)";

        // Hobbies use their own stat text object, which ButtonHobby shows instead of the regular
        // life item effect text.
        hobbyItemStatTxt.text = itemStatInfo.ToString();
    }

    /********* 코스튬 아이템 구매/장착 가능 확인 **********/
    bool CheckOverCostumeItem(int cIndex)
    {
        // Returns true only when the buy button should appear. Entries 0 to 23 need fame level 61
        // or more; entries 24 to 34 need 101 or more. If the item is owned, this shows the equip
        // button instead, and if fame is too low, it shows the matching lock text.
        int pFameLv = dataMgr.GetFameLevel();

        if (cIndex <= 23)
        {
            if (pFameLv >= 61)
            {
                // An owned costume is equipped, not bought again. The equip button is bound to
                // this index, and false keeps the buy button hidden.
                if (lifeDataMgr.GetCostumeItem(cIndex) == 1)
                {
                    costumeEquipButton.gameObject.SetActive(true);
                    costumeEquipButton.onClick.RemoveAllListeners();
                    costumeEquipButton.onClick.AddListener(() => this.ButtonCostumeItemEquip(cIndex));
                    return false;
                }
                else
                {
                    // Binds the buy button to this index before returning true, so the caller only
                    // has to make it visible.
                    lifeItemBuyButton.onClick.RemoveAllListeners();
                    lifeItemBuyButton.onClick.AddListener(() => this.ButtonCostumeItemBuy(cIndex));
                    return true;
                }
            }
            else
            {
                // Fame below 61 hides both actions. The ownership flag is not consulted, so even
                // an owned item shows the lock text.
                notItemBuyTxt.SetActive(true);
                return false;
            }
        }
        else
        {
            // Same three outcomes as the branch above, for the upper costume entries. The fame
            // threshold is 101 and the lock text is different.
            if (pFameLv >= 101)
            {
                if (lifeDataMgr.GetCostumeItem(cIndex) == 1)
                {
                    costumeEquipButton.gameObject.SetActive(true);
                    costumeEquipButton.onClick.RemoveAllListeners();
                    costumeEquipButton.onClick.AddListener(() => this.ButtonCostumeItemEquip(cIndex));
                    return false;
                }
                else
                {
                    lifeItemBuyButton.onClick.RemoveAllListeners();
                    lifeItemBuyButton.onClick.AddListener(() => this.ButtonCostumeItemBuy(cIndex));
                    return true;
                }
            }
            else
            {
                // Uses the separate lock text for the upper entries, so the player sees which fame
                // limit applies.
                notLegendItemBuyTxt.SetActive(true);
                return false;
            }
        }

    }

    /********* 쇼핑 아이템 구매 가능 확인 **********/
    bool CheckOverShoppingItem(int sIndex)
    {
        // Shopping items have no fame gate. Owned items show the owned text, and the car buttons
        // in the list handle equipping.
        if (lifeDataMgr.GetShoppingItem(sIndex) == 1)
        {
            itemOwnTxt.SetActive(true);
            return false;
        }
        else
        {
            // Rebinds the buy button to this index. A click after this buys the item whose price
            // SetShoppingItemPrice just stored.
            lifeItemBuyButton.onClick.RemoveAllListeners();
            lifeItemBuyButton.onClick.AddListener(() => this.ButtonShoppingItemBuy(sIndex));

            return true;
        }
    }

    /********* 부동산 아이템 구매 가능 확인 **********/
    bool CheckOverPropertyItem(int pIndex)
    {
        // Same owned-or-buyable check as shopping, using the property flags.
        if (lifeDataMgr.GetPropertyItem(pIndex) == 1)
        {
            itemOwnTxt.SetActive(true);
            return false;
        }
        else
        {
            lifeItemBuyButton.onClick.RemoveAllListeners();
            lifeItemBuyButton.onClick.AddListener(() => this.ButtonPropertyItemBuy(pIndex));

            return true;
        }
    }

    /********* 코스튬 아이템 구매 함수 **********/
    void ButtonCostumeItemBuy(int itemIndex)
    {
        // This test selects golden-ball payment and must match the ball list in
        // SetCostumeItemPrice. The ball count is compared with itemPrice cast to int; those prices
        // are at most 1000, so the cast keeps the value.
        if (itemIndex == 3 || itemIndex == 4 || itemIndex == 9 ||
             itemIndex == 10 || itemIndex == 18 || itemIndex == 19 ||
             itemIndex == 23 || itemIndex >= 24)
        {
            int ball = dataMgr.GetGoldenBall();
            if (ball >= (int)itemPrice)
            {
                soundMgr.GetRewardSoundOn();
                // Ownership is recorded before the balance is written, and the markers are
                // refreshed last so the list reflects both changes.
                lifeDataMgr.SetCostumeItem(itemIndex, 1);
                ball = ball - (int)itemPrice;   //골든볼 차감
                dataMgr.SetGoldenBall(ball);    //적용
                CheckOwnCostumeItems();
            }
            else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotGoldenBall());
            }
        }
        else
        {
            // Money is compared as ulong before subtracting. The subtraction only runs when money
            // is at least itemPrice, so the result cannot wrap below zero.
            ulong money = dataMgr.GetMoney();
            if (money >= itemPrice)
            {
                soundMgr.GetRewardSoundOn();
                lifeDataMgr.SetCostumeItem(itemIndex, 1);
                money = money - itemPrice;   //돈 차감
                dataMgr.SetMoney(money);    //적용
                // Refreshes markers so the bought entry switches from its price view to the owned
                // marker.
                CheckOwnCostumeItems();
            }
            else
            {
                // On a shortfall nothing is recorded or deducted. Only the notice sound and the
                // money notice appear.
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotMoney());
            }

        }

        // The panel closes whether the purchase succeeded or failed. Reopening the item recomputes
        // which controls to show.
        lifeItemInfoPanel.SetActive(false);
    }

    /********* 쇼핑 아이템 구매 함수 **********/
    void ButtonShoppingItemBuy(int itemIndex)
    {
        // Charges the price stored when this item was opened, which is the same value the panel
        // displayed.
        ulong money = dataMgr.GetMoney();
        if (money >= itemPrice)
        {
            soundMgr.GetRewardSoundOn();
            lifeDataMgr.SetShoppingItem(itemIndex, 1);
            money = money - itemPrice;   //돈 차감
            dataMgr.SetMoney(money);    //적용
            // Refreshing the shopping markers also shows the equip button for a newly bought car,
            // since its unequip button is not active.
            CheckOwnShoppingItems();
            // Vehicle purchases, indices 5 and up, report mission 9. The MissionManager is found
            // by object name on each purchase.
            if (itemIndex >= 5)
                GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(9);
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotMoney());
        }

        lifeItemInfoPanel.SetActive(false);
    }

    /********* 부동산 아이템 구매 함수 **********/
    void ButtonPropertyItemBuy(int itemIndex)
    {
        // Same pay-then-record flow as shopping, without a mission report.
        ulong money = dataMgr.GetMoney();
        if (money >= itemPrice)
        {
            soundMgr.GetRewardSoundOn();
            lifeDataMgr.SetPropertyItem(itemIndex, 1);
            money = money - itemPrice;   //돈 차감
            dataMgr.SetMoney(money);    //적용
            CheckOwnPropertyItems();
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotMoney());
        }

        lifeItemInfoPanel.SetActive(false);
    }


    /********* 취미 아이템 플레이 시작 함수 **********/
    void ButtonHobbyPlayStart(int hobbyIndex)
    {
        // Charges the hobby price from SetHobbyItemPrice each time it is played. The hobby flag is
        // set to 1 each time, and nothing here blocks playing the same hobby again.
        ulong money = dataMgr.GetMoney();

        if (money >= itemPrice)
        {
            soundMgr.GetRewardSoundOn();
            lifeDataMgr.SetHobbyItem(hobbyIndex, 1);
            money = money - itemPrice;   //돈 차감
            dataMgr.SetMoney(money);    //적용
            // The timed hobby sequence starts only after payment. The info panel closes
            // immediately below while the sequence runs.
            StartCoroutine(PlayingHobby(hobbyIndex));
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotMoney());
        }

        lifeItemInfoPanel.SetActive(false);
    }

    /********* 취미 플레이 함수 **********/
    IEnumerator PlayingHobby(int hIndex)
    {
        // Timeline: the hobby panel, its child and a random panel show for 5 seconds. After that,
        // mission 3 is reported, health is set to maximum, and the health notice stays up for 1.5
        // seconds, for 6.5 seconds in total.
        playingHobbyPanel.SetActive(true);
        playingHobbyChildrenPanel[hIndex].SetActive(true);
        // Runs in parallel and waits the same 5 seconds, so its random panel hides at about the
        // same moment as the hobby panel.
        StartCoroutine(ShowRandomHobby(hIndex));
        yield return new WaitForSeconds(5.0f);
        playingHobbyChildrenPanel[hIndex].SetActive(false);
        playingHobbyPanel.SetActive(false);

        GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(3);

        // Health is restored to the full maximum from dataMgr, not increased by a fixed amount.
        int maxHealth = dataMgr.GetMaxHealth();
        dataMgr.SetHealth(maxHealth);

        healthNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        healthNoticePanel.SetActive(false);
    }

    /// <summary>
    /// Picks one of the three consecutive random panels that belong to the hobby, indices 3·num to
    /// 3·num+2. Unity's integer Random.Range excludes its upper bound, so Random.Range(6, 8)
    /// returns 6 or 7.
    /// </summary>
    IEnumerator ShowRandomHobby(int num)
    {
        int ranNum = 0;
        int pFameLv = dataMgr.GetFameLevel();

        if (num == 0)
            ranNum = Random.Range(0, 3);
        else if (num == 1)
        {
            // For hobbies 1 to 6, fame 60 or lower picks randomly between the first two panels of
            // the group, and higher fame always gets the third. For example, hobby 2 gives 6 or 7
            // below fame 61, and always 8 above.
            if (pFameLv <= 60)
                ranNum = Random.Range(3, 5);
            else
                ranNum = 5;
        }
        else if (num == 2)
        {
            if (pFameLv <= 60)
                ranNum = Random.Range(6, 8);
            else
                ranNum = 8;
        }
        else if (num == 3)
        {
            if (pFameLv <= 60)
                ranNum = Random.Range(9, 11);
            else
                ranNum = 11;
        }
        else if (num == 4)
        {
            if (pFameLv <= 60)
                ranNum = Random.Range(12, 14);
            else
                ranNum = 14;
        }
        else if (num == 5)
        {
            if (pFameLv <= 60)
                ranNum = Random.Range(15, 17);
            else
                ranNum = 17;
        }
        else if (num == 6)
        {
            if (pFameLv <= 60)
                ranNum = Random.Range(18, 20);
            else
                ranNum = 20;
        }
        else if (num == 7)
            ranNum = Random.Range(21, 24);
        else if (num == 8)
            ranNum = Random.Range(24, 27);
        else if (num == 9)
            ranNum = Random.Range(27, 30);


        // If num is outside 0 to 9, ranNum stays 0, so panel 0 is shown.
        playingHobbyRandomPanel[ranNum].SetActive(true);

        // Waits the same 5 seconds as PlayingHobby before hiding the chosen panel.
        yield return new WaitForSeconds(5.0f);

        playingHobbyRandomPanel[ranNum].SetActive(false);
    }

    /// <summary>
    /// Shows the not-enough-money notice for 1.5 seconds. Every money purchase path starts it on a
    /// shortfall.
    /// </summary>
    IEnumerator ShowNotMoney()
    {
        moneyNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        moneyNoticePanel.SetActive(false);
    }

    /// <summary>
    /// Shows the golden-ball shortfall notice for 1.5 seconds. Only the ball-priced costume path
    /// uses it.
    /// </summary>
    IEnumerator ShowNotGoldenBall()
    {
        goldNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        goldNoticePanel.SetActive(false);
    }

    /// <summary>
    /// Turns a costume index into a category and a slot index within that category for costumeMgr.
    /// For example, 16 becomes shoes 2 and 22 becomes ball 2.
    /// </summary>
    void ButtonCostumeItemEquip(int itemIndex)
    {
        soundMgr.GetRewardSoundOn();

        if (itemIndex <= 4)
            costumeMgr.EquipCostumeHair(itemIndex);
        else if (itemIndex <= 13)
        {
            // Clothes 5 to 13 become clothing slots 0 to 8, so the free default uniform is slot 0.
            itemIndex -= 5;
            costumeMgr.EquipCostumeClothes(itemIndex);
        }
        else if (itemIndex <= 19)
        {
            itemIndex -= 14;
            costumeMgr.EquipCostumeShoes(itemIndex);
        }
        else if (itemIndex <= 23)
        {
            itemIndex -= 20;
            costumeMgr.EquipCostumeBall(itemIndex);
        }
        else if (itemIndex >= 24 && itemIndex <= 27)
        {
            // Entries 24 to 27 continue the hair slots after 0 to 4. For example, 26 minus 19
            // gives hair slot 7.
            itemIndex -= 19;
            costumeMgr.EquipCostumeHair(itemIndex);
        }
        else if (itemIndex >= 28 && itemIndex <= 31)
        {
            // Entries 28 to 31 continue the clothing slots after 0 to 8. For example, 28 minus 19
            // gives clothing slot 9.
            itemIndex -= 19;
            costumeMgr.EquipCostumeClothes(itemIndex);
        }
        else if (itemIndex >= 32 && itemIndex <= 34)
        {
            // Accessories 32 to 34 become accessory slots 0 to 2.
            itemIndex -= 32;
            costumeMgr.EquipCostumeAcc(itemIndex);
        }
        // Closes the panel after equipping. Reopening the item rebuilds its controls.
        lifeItemInfoPanel.SetActive(false);
    }

    /// <summary>
    /// Close button handler. It only hides the panel, and the listeners bound to the action buttons
    /// stay until the next item is opened.
    /// </summary>
    public void ButtonItemInfoClose()
    {
        soundMgr.CloseButtonSoundOn();
        lifeItemInfoPanel.SetActive(false);
    }
}
