/*
 * Runs the mentor screen, where up to three player mentors and one manager mentor can be equipped,
 * and keeps running bonus totals that other code reads through the public getters at the bottom.
 * There are 34 player mentors and 6 manager mentors. SetMentorPlayerData and SetMentorManagerData
 * rebuild each mentor's bonus from its level into playerDataArr and managerDataArr, and those
 * cached entries feed both the info popups and the totals. Equipping or unequipping adds or
 * subtracts a cached entry from equipedPlayerData or equipedManagerData, reports the change to
 * mentorDataMgr, then calls the slot refresh with 2 so the slots are rebuilt without adding a
 * second time. Start calls the refreshes with 1, which sums the totals from zero, and each refresh
 * schedules repeating idle animations per occupied slot through Invoke calls made by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose public fields are scene references and UI widgets. Nothing in this class
/// assigns them, so they must all be wired before Start runs. Most arrays are indexed by mentor
/// index, not by slot, and must be at least as long as the loops below assume: 34 for player
/// buttons and characters, 6 for manager buttons and characters, 8 and 4 for the total texts, 3 for
/// the slot images.
/// </summary>
public class MentorEquipedManager : MonoBehaviour
{
    /// <summary>
    /// Indices (0–33) of the equipped player mentors, in slot order. Every refresh replaces this
    /// field with whatever mentorDataMgr.GetEquipedMentorList() returns, so a mentor's position in
    /// the list is its slot number (0, 1 or 2). That slot number picks its screen position, its
    /// slot image and its animation method name.
    /// </summary>
    private List<int> equipedPlayerList = new List<int>();
    /// <summary>
    /// Indices (0–5) of equipped manager mentors, reloaded from mentorDataMgr on every manager
    /// refresh. Only element 0 is ever shown or added to the totals. ButtonMentorManagerInfo
    /// refuses to offer equipping while this list is non-empty.
    /// </summary>
    private List<int> equipedManagerList = new List<int>();

    /// <summary>
    /// Holds mentor levels and which mentors are equipped. This class reads levels from it and
    /// reports equip and unequip changes to it, then reloads its own lists from it.
    /// </summary>
    public MentorDataManager mentorDataMgr;    
    /// <summary>
    /// Used here only for the SetRoundPay call that ends every manager refresh.
    /// </summary>
    public DataManager dataMgr;
    /// <summary>
    /// Plays the button, notice and close sounds that mark the UI actions below.
    /// </summary>
    public SoundManager soundMgr;

    /// <summary>
    /// Indexed by manager mentor index (0–5), not by slot. Only the button of the equipped manager
    /// is active, and its click opens ShowMentorManagerInfo for that manager.
    /// </summary>
    public Button[] equipedManagerButtons;
    /// <summary>
    /// Indexed by player mentor index (0–33). SettingEquipedMentorPlayer activates the buttons of
    /// equipped mentors and moves each one to the local position of its slot.
    /// </summary>
    public Button[] equipedPlayerButtons;
    /// <summary>
    /// Confirm buttons on the equip panels. Their listeners are cleared and rebound each time a
    /// panel opens, so a press acts on the mentor currently shown.
    /// </summary>
    public Button equipedPlayerYesButton;
    public Button equipedManagerYesButton;
    /// <summary>
    /// Unequip buttons. ButtonMentorPlayerInfo, ShowMentorPlayerInfo and ShowMentorManagerInfo
    /// rebind them to the mentor being viewed, after removing any earlier listener.
    /// </summary>
    public Button equipedPlayerUnequipedButton;
    public Button equipedManagerUnequipedButton;

    /// <summary>
    /// Texts of the player info popup, rewritten per mentor and level by SetMentorPlayerInfo. The
    /// manager popup texts below follow the same scheme in SetMentorManagerInfo.
    /// </summary>
    public Text playerInfoNameTxt;
    public Text playerInfoLevelTxt;
    public Text playerInfoDetailTxt;

    public Text managerInfoNameTxt;
    public Text managerInfoLevelTxt;
    public Text managerInfoDetailTxt;

    /// <summary>
    /// The single manager slot has one empty image and one filled image. They are toggled as a
    /// pair, so exactly one of them is active.
    /// </summary>
    public GameObject nonManagerSlotImg;
    public GameObject onManagerSlotImg;
    /// <summary>
    /// Per-slot pairs for the three player slots. Refreshes turn all three back to empty first,
    /// then mark a slot filled for each entry of the equipped list.
    /// </summary>
    public GameObject[] nonPlayerSlotImg;
    public GameObject[] onPlayerSlotImg;

    /// <summary>
    /// playerInfoSizePanel and the two effect panels are resized and moved by SetMentorPlayerInfo
    /// to fit one to four stat rows.
    /// </summary>
    public GameObject playerInfoPanel;
    public RectTransform playerInfoSizePanel;
    public RectTransform playerCurEffectPanel;
    public RectTransform playerNextEffectPanel;

    public GameObject managerInfoPanel;
    /// <summary>
    /// Action panels inside the info popups. At most one of each equip/unequip pair is shown,
    /// depending on whether the mentor can be equipped, is already equipped, or neither.
    /// </summary>
    public GameObject playerEquipedPanel;
    public GameObject playerUnEquipedPanel;
    public GameObject managerEquipedPanel;
    public GameObject managerUnEquipedPanel;

    /// <summary>
    /// Character objects indexed by mentor index: 6 for managers and 34 for players. Equipped ones
    /// are activated and moved to a fixed world position.
    /// </summary>
    public GameObject[] managerCharacter;
    public GameObject[] playerCharacter;
    /// <summary>
    /// One animator per player slot. It is captured at refresh time and read by PlayAnimPlayer
    /// whenever the repeating call for that slot fires.
    /// </summary>
    private Animator[] playerAnim = new Animator[3];
    /// <summary>
    /// Animator of the one displayed manager, captured by SetEquipedMentorManager and read by both
    /// manager animation coroutines.
    /// </summary>
    private Animator managerAnim;

    /// <summary>
    /// Eight texts, one per slot of equipedPlayerData. Each shows "+n", or "--" when no player is
    /// equipped.
    /// </summary>
    public Text[] equipedPlayerDataTxt;
    /// <summary>
    /// Four texts for equipedManagerData. Slot 0 shows a plain count and slots 1–3 show a
    /// percentage, or all four show "--" when no manager is equipped.
    /// </summary>
    public Text[] equipedManagerDataTxt;

    /// <summary>
    /// Row panels of the info popups: four for player mentors and two for manager mentors. Only the
    /// first activeNum rows are shown for the current mentor.
    /// </summary>
    public GameObject[] playerInfoDataPanel;
    public GameObject[] playerInfoNextDataPanel;
    public GameObject[] managerInfoDataPanel;
    public GameObject[] managerInfoNextDataPanel;

    /// <summary>
    /// Title, current-value and next-level-value texts per row, filled in row order. Which bonus
    /// slot a row shows depends on the mentor branch in the Info methods.
    /// </summary>
    public Text[] playerInfoDataTitleTxt;
    public Text[] playerInfoDataTxt;
    public Text[] playerInfoNextDataTxt;
    public Text[] managerInfoDataTitleTxt;
    public Text[] managerInfoDataTxt;
    public Text[] managerInfoNextDataTxt;

    /// <summary>
    /// Bonus cache, one entry per player mentor index 0–33, written by SetMentorPlayerData. The
    /// info popup and equip/unequip read an entry as it stands, so each read relies on an earlier
    /// SetMentorPlayerData call for that index at the intended level.
    /// </summary>
    private MentorPlayerData[] playerDataArr = new MentorPlayerData[34];
    /// <summary>
    /// Manager counterpart of playerDataArr, six entries written by SetMentorManagerData.
    /// </summary>
    private MentorManagerData[] managerDataArr = new MentorManagerData[6];

    /// <summary>
    /// Running sums of the eight player bonus slots over all equipped players. Only three places
    /// change them: Start's refresh adds, EquipMentorPlayer adds, and UnEquipedMentorPlayer
    /// subtracts a cached entry.
    /// </summary>
    private int[] equipedPlayerData = new int[8];
    /// <summary>
    /// Running sums of the four manager bonus slots. By the titles SetMentorManagerInfo uses, these
    /// are training count, training efficiency %, game revenue % and stamina recovery %. Slot 2 is
    /// what GetEquipedManagerForPay returns.
    /// </summary>
    private int[] equipedManagerData = new int[4];

    // Start is called before the first frame update
    void Start()
    {
        // Both refreshes get 1, so the sums, which start at zero, are built from the mentors
        // already equipped. Every later refresh passes 2 so the same bonuses are not added a
        // second time.
        SettingEquipedMentorPlayer(1);
        SetEquipedMentorManager(1);
    }

    /// <summary>
    /// Rebuilds the player slots from mentorDataMgr's list. It hides everything, then shows,
    /// places, binds and animates each equipped mentor in list order, and recomputes its cached
    /// bonus. With num == 1 it also adds each bonus into equipedPlayerData and rewrites the totals.
    /// With any other value the sums and texts are left to the caller, which is how
    /// EquipMentorPlayer and UnEquipedMentorPlayer use it after adjusting the sums themselves.
    /// </summary>
    private void SettingEquipedMentorPlayer(int num)
    {
        equipedPlayerList = mentorDataMgr.GetEquipedMentorList();

        // Hides all 34 buttons and characters so a mentor that has just left the list does not
        // stay visible.
        for (int i = 0; i < 34; i++)
        {
            equipedPlayerButtons[i].gameObject.SetActive(false);
            playerCharacter[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            // Stops the repeating animation call for each slot before it may be scheduled again
            // below. InvokeRepeating adds a new schedule on every call rather than replacing one,
            // so skipping this would make a slot animate more often after each refresh. Coroutines
            // that PlayAnimPlayer already started keep running.
            CancelInvoke("ShowMentorAnim_" + i);
            onPlayerSlotImg[i].SetActive(false);
            nonPlayerSlotImg[i].SetActive(true);
        }

        // With nothing equipped, all eight totals read "--". Only the texts change;
        // equipedPlayerData keeps its values.
        if (equipedPlayerList.Count == 0)
        {
            for (int i = 0; i < 8; i++)
            {
                equipedPlayerDataTxt[i].text = "--";
            }
        }
        else
        {
            for (int i = 0; i < equipedPlayerList.Count; i++)
            {
                // Copied into a variable declared inside the loop so each listener lambda below
                // captures its own mentor index instead of the shared loop counter.
                int equipedIndex = equipedPlayerList[i];
                equipedPlayerButtons[equipedIndex].gameObject.SetActive(true);
                // The same button is rebound on every refresh, so old listeners are removed first.
                // Otherwise one click would open the info popup once for each past refresh.
                equipedPlayerButtons[equipedIndex].onClick.RemoveAllListeners();
                equipedPlayerButtons[equipedIndex].onClick.AddListener(delegate { ShowMentorPlayerInfo(equipedIndex); });
                playerCharacter[equipedIndex].SetActive(true);

                // Slot images are addressed by list position i, not by mentor index, so the first
                // equipped mentor always fills slot 0.
                nonPlayerSlotImg[i].SetActive(false);
                onPlayerSlotImg[i].SetActive(true);


                // Slot 0 is placed left, slot 1 in the middle and slot 2 on the right. Characters
                // go to world x -0.74, 0.385 and 1.62 at y 2.5, and their buttons to local x -134,
                // 2.3 and 138.5.
                if (i == 0)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(-0.74f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(-134, 0);
                }
                else if (i == 1)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(0.385f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(2.3f, 0);
                }
                else if (i == 2)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(1.62f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(138.5f, 0);
                }

                // Indices 20–23 get neither an animator lookup nor a repeating call, so those
                // characters never receive the random MOTION bools. All other indices do.
                if (equipedIndex <= 19 || (equipedIndex >= 24 && equipedIndex <= 33))
                {
                    playerAnim[i] = playerCharacter[equipedIndex].GetComponent<Animator>();
                    // Starts with no delay and then repeats every 10–20 seconds. The interval is
                    // drawn once per refresh. The method name is built from the slot, so slot 1
                    // runs ShowMentorAnim_1.
                    InvokeRepeating("ShowMentorAnim_" + i, 0, Random.Range(10f, 20f));
                }

                // The cache is recomputed at the current level even when num is 2. This keeps it
                // matching the mentor's level, which UnEquipedMentorPlayer later subtracts from
                // the sums.
                SetMentorPlayerData(equipedIndex, mentorDataMgr.GetMentorPlayerLevel(equipedIndex));
                if(num == 1)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // All eight texts are rewritten after each mentor, so they show the
                        // complete sum once the loop ends. Example: mentor 0 at level 2 alone adds
                        // 20 to slots 0–3, which print "+20", while slots 4–7 print "+0".
                        equipedPlayerData[j] += playerDataArr[equipedIndex].playerData[j];
                        equipedPlayerDataTxt[j].text = "+" + equipedPlayerData[j].ToString();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Manager version of the player slot refresh, for the single slot. Only equipedManagerList[0]
    /// is shown, placed at world (-2, 2.4), bound and animated. num == 1 adds its bonus into
    /// equipedManagerData. Other values leave the sums to the caller. SetRoundPay runs at the end
    /// on every path, including when the list is empty.
    /// </summary>
    private void SetEquipedMentorManager(int num)
    {
        equipedManagerList = mentorDataMgr.GetEquipedManagerList();

        // Hides all six managers and their buttons before deciding which one, if any, to show.
        for (int i = 0; i < 6; i++)
        {
            equipedManagerButtons[i].gameObject.SetActive(false);
            managerCharacter[i].SetActive(false);
        }
        onManagerSlotImg.SetActive(false);
        nonManagerSlotImg.SetActive(true);
        // Both names are cancelled because the manager shown before this refresh may have used
        // either one.
        CancelInvoke("ShowMentorManagerAnim_1");
        CancelInvoke("ShowMentorManagerAnim_2");

        // For an empty list the four totals read "--" and the block below is skipped. The sums
        // themselves are not reset.
        if (equipedManagerList.Count == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                equipedManagerDataTxt[i].text = "--";
            }
        }

        if (equipedManagerList.Count > 0)
        {
            // Only the first list entry is used; any further entries are neither shown nor
            // counted.
            int equipedIndex = equipedManagerList[0];
            equipedManagerButtons[equipedIndex].gameObject.SetActive(true);
            managerCharacter[equipedIndex].SetActive(true);
            nonManagerSlotImg.SetActive(false);
            onManagerSlotImg.SetActive(true);
            managerCharacter[equipedIndex].transform.position = new Vector2(-2, 2.4f);
            // Captured before the repeating call is scheduled, because both manager coroutines
            // read managerAnim when they run.
            managerAnim = managerCharacter[equipedIndex].GetComponent<Animator>();

            // Managers 0 and 1 use PlayAnimManager_1, which picks one of two motions at random.
            // Managers 2–5 use PlayAnimManager_2, which always plays MOTION_1.
            if (equipedIndex <= 1)
            {
                InvokeRepeating("ShowMentorManagerAnim_1", 0, Random.Range(10f, 20f));
            }
            else
            {
                InvokeRepeating("ShowMentorManagerAnim_2", 0, Random.Range(10f, 20f));
            }

            // Cleared before rebinding so repeated refreshes don't stack listeners. equipedIndex
            // is a local variable, so the lambda keeps this manager's index.
            equipedManagerButtons[equipedIndex].onClick.RemoveAllListeners();
            equipedManagerButtons[equipedIndex].onClick.AddListener(delegate { ShowMentorManagerInfo(equipedIndex); });

            // Recomputes the cached bonus at the current level even when num is 2.
            // UnEquipedMentorManager later subtracts this entry.
            SetMentorManagerData(equipedIndex, mentorDataMgr.GetMentorManagerLevel(equipedIndex));
            if (num == 1)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Slot 0 is a count shown as "+n", and slots 1–3 are percentages. Example:
                    // manager 2 at level 2 adds 15 to slots 1 and 2, which show "+15%", while slot
                    // 0 shows "+0" and slot 3 shows "+0%".
                    equipedManagerData[i] += managerDataArr[equipedIndex].managerData[i];

                    if(i == 0)
                        equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString();
                    else
                        equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString() + "%";
                }                
            }
        }
        // Runs last, after equipedManagerData holds its final values for this refresh. It also
        // runs when no manager is equipped.
        dataMgr.SetRoundPay();
    }

    /// <summary>
    /// Called from the mentor list for a player mentor. It picks the action panel, then fills and
    /// opens the info popup. An equipped mentor gets the unequip panel. With three slots full, an
    /// unequipped mentor gets no action. Otherwise level above 0 gets the equip panel and level 0
    /// gets none.
    /// </summary>
    public void ButtonMentorPlayerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLevel = mentorDataMgr.GetMentorPlayerLevel(mIndex);

        // The equipped test comes first, so an equipped mentor can still be removed when all three
        // slots are full.
        if (CheckEquipedPlayer(mIndex))
        {
            playerEquipedPanel.SetActive(false);
            playerUnEquipedPanel.SetActive(true);

            equipedPlayerUnequipedButton.onClick.RemoveAllListeners();
            equipedPlayerUnequipedButton.onClick.AddListener(delegate { UnEquipedMentorPlayer(mIndex); });
        }
        else
        {
            // The limit of three matches the three slot positions, slot images and animators.
            if (CheckEquipedMaxNum())
            {
                playerEquipedPanel.SetActive(false);
                playerUnEquipedPanel.SetActive(false);
            }
            else
            {
                // Level 0 gets no action panel, only the read-only info popup. A negative level
                // matches neither branch and leaves both panels as they were.
                if (mLevel > 0)
                {
                    playerUnEquipedPanel.SetActive(false);
                    playerEquipedPanel.SetActive(true);

                    equipedPlayerYesButton.onClick.RemoveAllListeners();
                    // Rebound on every opening so Yes equips the mentor now shown, not one viewed
                    // earlier.
                    equipedPlayerYesButton.onClick.AddListener(delegate { EquipMentorPlayer(mIndex); });
                }
                else if (mLevel == 0)
                {
                    playerEquipedPanel.SetActive(false);
                    playerUnEquipedPanel.SetActive(false);
                }
            }
        }
        // The cache is filled before SetMentorPlayerInfo reads it. It must also hold this level's
        // values before Yes is pressed, because EquipMentorPlayer adds the cached entry as it
        // stands.
        SetMentorPlayerData(mIndex, mLevel);
        SetMentorPlayerInfo(mIndex, mLevel);
        playerInfoPanel.SetActive(true);
    }

    /// <summary>
    /// Manager version of the popup entry point. Only one manager can be equipped, so the equip
    /// panel appears only when no manager is equipped and this one's level is above 0. Unequipping
    /// is reached from the slot button through ShowMentorManagerInfo, not from here.
    /// </summary>
    public void ButtonMentorManagerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLevel = mentorDataMgr.GetMentorManagerLevel(mIndex);

        // Either condition hides both panels, so no second manager can be equipped from the list
        // while one is equipped.
        if (CheckEquipedManager(mIndex) || equipedManagerList.Count > 0)
        {
            managerEquipedPanel.SetActive(false);
            managerUnEquipedPanel.SetActive(false);
        }
        else
        {
            // Level 0 hides the equip panel. A negative level matches neither branch and leaves it
            // as it was.
            if (mLevel > 0)
            {
                managerEquipedPanel.SetActive(true);

                equipedManagerYesButton.onClick.RemoveAllListeners();
                equipedManagerYesButton.onClick.AddListener(delegate { EquipMentorManager(mIndex); });
            }
            else if (mLevel == 0)
            {
                managerEquipedPanel.SetActive(false);
            }

        }
        // Same order as the player version: the cache first, because SetMentorManagerInfo and a
        // later EquipMentorManager both read it.
        SetMentorManagerData(mIndex, mLevel);
        SetMentorManagerInfo(mIndex, mLevel);
        managerInfoPanel.SetActive(true);
    }

    /// <summary>
    /// True once three or more players are equipped.
    /// </summary>
    private bool CheckEquipedMaxNum()
    {
        if (equipedPlayerList.Count >= 3)
            return true;
        return false;
    }

    /// <summary>
    /// Linear scan of the equipped list. Returns true on the first match and false for an empty
    /// list.
    /// </summary>
    private bool CheckEquipedPlayer(int mIndex)
    {
        for (int i = 0; i < equipedPlayerList.Count; i++)
        {
            if (equipedPlayerList[i] == mIndex)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Same scan over the manager list. It can match entries beyond element 0, even though only
    /// element 0 is displayed.
    /// </summary>
    private bool CheckEquipedManager(int mIndex)
    {
        for (int i = 0; i < equipedManagerList.Count; i++)
        {
            if (equipedManagerList[i] == mIndex)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Called when a player mentor's level changes. If the mentor is equipped, its old bonus is
    /// subtracted, the cache is rebuilt at mLevel, and the mentor is equipped again so the sums
    /// gain the new bonus; the net change is the difference. Example: mentor 0 going from level 2
    /// to 3 subtracts 20 and adds 30 on slots 0–3, a net +10 each.
    /// </summary>
    public void EquipedMentorPlayerLevelUp(int mIndex, int mLevel)
    {
        int check = 0;
        if (CheckEquipedPlayer(mIndex))
        {
            // Must run before the cache is rebuilt. UnEquipedMentorPlayer subtracts
            // playerDataArr[mIndex], which at this point still holds the values added at the old
            // level.
            UnEquipedMentorPlayer(mIndex);
            check = 1;
        }
        // Rebuilt and shown for unequipped mentors too, so the info popup reflects the new level.
        SetMentorPlayerData(mIndex, mLevel);
        SetMentorPlayerInfo(mIndex, mLevel);
        if (check == 1)
        {
            // Equips again through EquipMentorPlayer. Together with the unequip above, this plays
            // both sounds and closes the player info popup, so levelling up an equipped mentor
            // closes the popup.
            EquipMentorPlayer(mIndex);
        }
    }

    /// <summary>
    /// Manager version of the level-up handler. Example: manager 0 going from level 1 to 2
    /// subtracts 2 and 10 and adds 4 and 15, a net +2 on slot 0 and +5% on slot 1.
    /// </summary>
    public void EquipedMentorManagerLevelUp(int mIndex, int mLevel)
    {
        int check = 0;
        if (CheckEquipedManager(mIndex))
        {
            // Runs before SetMentorManagerData so the subtraction uses the values added at the old
            // level.
            UnEquipedMentorManager(mIndex);
            check = 1;
        }
        SetMentorManagerData(mIndex, mLevel);
        SetMentorManagerInfo(mIndex, mLevel);
        if (check == 1)
        {
            // Equips again, which also closes the manager info popup and reruns SetRoundPay
            // through the refresh.
            EquipMentorManager(mIndex);
        }
    }

    /// <summary>
    /// Records the equip in mentorDataMgr, adds the cached bonus to the eight sums and rewrites
    /// their texts. It then closes the info popup and refreshes the slots with num 2, so the bonus
    /// is not added a second time.
    /// </summary>
    private void EquipMentorPlayer(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        mentorDataMgr.SetEquipedMentorPlayer(mIndex);

        for (int i = 0; i < 8; i++)
        {
            // Adds the cache as last computed for mIndex, which ButtonMentorPlayerInfo or
            // EquipedMentorPlayerLevelUp filled just before.
            equipedPlayerData[i] += playerDataArr[mIndex].playerData[i];
            equipedPlayerDataTxt[i].text = "+" + equipedPlayerData[i].ToString();
        }
        playerInfoPanel.SetActive(false);
        // The refresh reloads the list from mentorDataMgr, so the new mentor appears in a slot
        // only if the SetEquipedMentorPlayer call above added it there.
        SettingEquipedMentorPlayer(2);
    }

    /// <summary>
    /// Manager version of the equip action. It updates mentorDataMgr, adds the cached bonus to the
    /// four sums, rewrites their texts, closes the popup and refreshes with num 2.
    /// </summary>
    private void EquipMentorManager(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        mentorDataMgr.SetEquipedMentorManager(mIndex);

        for (int i = 0; i < 4; i++)
        {
            // Example: manager 5 at level 3 has 5 + (3 - 1) × 3 = 11 in slot 2, so that total
            // grows by 11 and shows as a percentage.
            equipedManagerData[i] += managerDataArr[mIndex].managerData[i];

            if (i == 0)
                equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString();
            else
                equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString() + "%";
        }
        managerInfoPanel.SetActive(false);
        // The refresh reloads the list, shows this manager in the slot, and ends with SetRoundPay
        // using the updated sums.
        SetEquipedMentorManager(2);
    }

    /// <summary>
    /// Opened from an equipped mentor's slot button, so it always offers unequip. The level is read
    /// again from mentorDataMgr so the popup matches the current level.
    /// </summary>
    private void ShowMentorPlayerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLevel = mentorDataMgr.GetMentorPlayerLevel(mIndex);

        SetMentorPlayerData(mIndex, mLevel);
        SetMentorPlayerInfo(mIndex, mLevel);

        playerInfoPanel.SetActive(true);
        playerEquipedPanel.SetActive(false);
        playerUnEquipedPanel.SetActive(true);

        equipedPlayerUnequipedButton.onClick.RemoveAllListeners();
        // Rebound each time so the unequip button removes the mentor shown, not one viewed before.
        equipedPlayerUnequipedButton.onClick.AddListener(delegate { UnEquipedMentorPlayer(mIndex); });
    }

    /// <summary>
    /// Manager version of the slot-button popup. It always offers unequip for the displayed
    /// manager.
    /// </summary>
    private void ShowMentorManagerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLevel = mentorDataMgr.GetMentorManagerLevel(mIndex);

        // The popup is activated before its texts are filled; the texts are all set within this
        // same call.
        managerInfoPanel.SetActive(true);
        SetMentorManagerData(mIndex, mLevel);
        SetMentorManagerInfo(mIndex, mLevel);
        managerEquipedPanel.SetActive(false);
        managerUnEquipedPanel.SetActive(true);

        equipedManagerUnequipedButton.onClick.RemoveAllListeners();
        // Rebound each time so unequip applies to this manager's index.
        equipedManagerUnequipedButton.onClick.AddListener(delegate { UnEquipedMentorManager(mIndex); });
    }

    /// <summary>
    /// Reverses EquipMentorPlayer. It tells mentorDataMgr, subtracts the cached bonus, rewrites the
    /// totals and refreshes the slots with num 2. If the list is then empty, the refresh replaces
    /// all eight texts with "--".
    /// </summary>
    private void UnEquipedMentorPlayer(int mIndex)
    {
        soundMgr.NoticeSoundOn();

        mentorDataMgr.SetUnequipedMentorPlayer(mIndex);

        for (int i = 0; i < 8; i++)
        {
            // Subtracts the cache entry as it stands. The sums stay correct only if it holds the
            // same values that were added at equip time, which is why EquipedMentorPlayerLevelUp
            // unequips before rebuilding the cache.
            equipedPlayerData[i] -= playerDataArr[mIndex].playerData[i];
            equipedPlayerDataTxt[i].text = "+" + equipedPlayerData[i].ToString();
        }
        // The refresh reloads the list, which hides this mentor's button and character and moves
        // the remaining mentors up by slot.
        SettingEquipedMentorPlayer(2);
        // Closed only if it is open. This also covers unequips started by
        // EquipedMentorPlayerLevelUp.
        if (playerInfoPanel.activeInHierarchy)
            playerInfoPanel.SetActive(false);
        // Hidden regardless of the popup's state.
        playerUnEquipedPanel.SetActive(false);
    }

    /// <summary>
    /// Manager version of the unequip action. It notifies mentorDataMgr, subtracts the cached bonus
    /// and refreshes, and the refresh ends with SetRoundPay.
    /// </summary>
    private void UnEquipedMentorManager(int mIndex)
    {
        soundMgr.NoticeSoundOn();

        mentorDataMgr.SetUnequipedMentorManager(mIndex);

        for (int i = 0; i < 4; i++)
        {
            equipedManagerData[i] -= managerDataArr[mIndex].managerData[i];
            // The totals are written as bare numbers here. If the refreshed list is empty, the
            // call below replaces all four texts with "--".
            equipedManagerDataTxt[i].text = equipedManagerData[i].ToString();
        }
        // Reloads the manager list and hides this manager's character and button. Because this
        // manager is no longer in the list, its animation is cancelled and not scheduled again.
        SetEquipedMentorManager(2);
        if (managerInfoPanel.activeInHierarchy)
            managerInfoPanel.SetActive(false);
        managerUnEquipedPanel.SetActive(false);
    }

    /// <summary>
    /// Rebuilds one player mentor's bonus for level mLv. Each listed slot is mLv times a fixed
    /// weight for that mentor, so bonuses grow linearly and level 0 gives 0. By the titles most
    /// SetMentorPlayerInfo branches pair with them, slots 0–7 are shooting, dribbling, passing,
    /// positioning, vision, set piece, endurance and stamina.
    /// </summary>
    private void SetMentorPlayerData(int mIndex, int mLv)
    {
        // A new object replaces the old entry so values from a previous level cannot linger. Slots
        // a branch doesn't set keep whatever the new object starts with. An index outside 0–33
        // throws on this assignment.
        playerDataArr[mIndex] = new MentorPlayerData();

        if (mIndex == 0)
        {
            // Mentor 0 puts weight 10 on slots 0–3, so level 4 gives 40 each.
            playerDataArr[mIndex].playerData[0] = mLv * 10;
            playerDataArr[mIndex].playerData[1] = mLv * 10;
            playerDataArr[mIndex].playerData[2] = mLv * 10;
            playerDataArr[mIndex].playerData[3] = mLv * 10;
        }
        else if (mIndex == 1)
        {
            // Mentor 1 uses slots 0, 5, 6 and 7 at weight 10, so level 2 gives 20 in each.
            playerDataArr[mIndex].playerData[0] = mLv * 10;
            playerDataArr[mIndex].playerData[5] = mLv * 10;
            playerDataArr[mIndex].playerData[6] = mLv * 10;
            playerDataArr[mIndex].playerData[7] = mLv * 10;
        }
        else if (mIndex == 2)
        {
            // Mentor 2 has weights 6, 4, 4 and 6 on slots 0, 3, 6 and 7, so level 3 gives 18, 12,
            // 12 and 18.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 6;
        }
        else if (mIndex == 3)
        {
            // Mentor 3 has weights 6, 6, 4 and 4 on slots 0, 1, 3 and 6, so level 2 gives 12, 12,
            // 8 and 8.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
        }
        else if (mIndex == 4)
        {
            // Mentor 4 sets only three slots, weights 8, 4 and 8 on slots 1–3, so level 3 gives
            // 24, 12 and 24.
            playerDataArr[mIndex].playerData[1] = mLv * 8;
            playerDataArr[mIndex].playerData[2] = mLv * 4;
            playerDataArr[mIndex].playerData[3] = mLv * 8;
        }
        else if (mIndex == 5)
        {
            // Mentor 5 has weight 4 on slots 1, 3, 6 and 7.
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 4;
        }
        else if (mIndex == 6)
        {
            // Mentor 6 has weights 6, 2, 4 and 4 on slots 0, 1, 3 and 6, so level 5 gives 30, 10,
            // 20 and 20.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[1] = mLv * 2;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
        }
        else if (mIndex == 7)
        {
            // Mentor 7 has weights 4, 6, 4 and 2 on slots 0, 1, 3 and 4.
            playerDataArr[mIndex].playerData[0] = mLv * 4;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == 8)
        {
            // Mentor 8 has weights 4, 6, 2 and 4 on slots 1, 2, 3 and 5.
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[2] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 2;
            playerDataArr[mIndex].playerData[5] = mLv * 4;
        }
        else if (mIndex == 9)
        {
            // Mentors 9–12 each set three slots with weights 3, 3 and 2, and mentor 13 uses 4, 2
            // and 2. Mentor 9 at level 10 gives 30, 30 and 20 on slots 1, 2 and 4.
            playerDataArr[mIndex].playerData[1] = mLv * 3;
            playerDataArr[mIndex].playerData[2] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == 10)
        {
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[3] = mLv * 3;
            playerDataArr[mIndex].playerData[7] = mLv * 2;
        }
        else if (mIndex == 11)
        {
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[1] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 2;
        }
        else if (mIndex == 12)
        {
            playerDataArr[mIndex].playerData[2] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 3;
            playerDataArr[mIndex].playerData[5] = mLv * 2;
        }
        else if (mIndex == 13)
        {
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[2] = mLv * 2;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == 14)
        {
            // Mentors 14–16 use weights 2, 1 and 1, so mentor 14 at level 5 gives 10 on slot 2 and
            // 5 on slots 4 and 5.
            playerDataArr[mIndex].playerData[2] = mLv * 2;
            playerDataArr[mIndex].playerData[4] = mLv;
            playerDataArr[mIndex].playerData[5] = mLv;
        }
        else if (mIndex == 15)
        {
            playerDataArr[mIndex].playerData[0] = mLv * 2;
            playerDataArr[mIndex].playerData[2] = mLv;
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == 16)
        {
            playerDataArr[mIndex].playerData[0] = mLv * 2;
            playerDataArr[mIndex].playerData[1] = mLv;
            playerDataArr[mIndex].playerData[6] = mLv;
        }
        else if (mIndex == 17)
        {
            // Mentors 17–19 set two slots at weight 1, so each bonus equals the level.
            playerDataArr[mIndex].playerData[6] = mLv;
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == 18)
        {
            playerDataArr[mIndex].playerData[0] = mLv;
            playerDataArr[mIndex].playerData[5] = mLv;
        }
        else if (mIndex == 19)
        {
            playerDataArr[mIndex].playerData[1] = mLv;
            playerDataArr[mIndex].playerData[3] = mLv;
        }
        else if (mIndex == 20)
        {
            // Mentors 20–23 set a single slot equal to the level. These are also the indices the
            // slot refresh leaves without idle animation.
            playerDataArr[mIndex].playerData[0] = mLv;
        }
        else if (mIndex == 21)
        {
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == 22)
        {
            playerDataArr[mIndex].playerData[2] = mLv;
        }
        else if (mIndex == 23)
        {
            playerDataArr[mIndex].playerData[1] = mLv;
        }
        else if (mIndex == 24)
        {
            // Mentor 24 has weights 6, 6 and 8 on slots 1, 2 and 4.
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[2] = mLv * 6;
            playerDataArr[mIndex].playerData[4] = mLv * 8;
        }
        else if (mIndex == 25)
        {
            // Mentor 25 has weights 8, 4, 4 and 4 on slots 0, 3, 4 and 7.
            playerDataArr[mIndex].playerData[0] = mLv * 8;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[4] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 4;
        }
        else if (mIndex == 26)
        {
            // Mentor 26 has weights 4, 4, 6 and 6 on slots 2, 5, 6 and 7.
            playerDataArr[mIndex].playerData[2] = mLv * 4;
            playerDataArr[mIndex].playerData[5] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 6;
            playerDataArr[mIndex].playerData[7] = mLv * 6;
        }
        else if (mIndex == 27)
        {
            // Mentor 27 has weights 3, 3, 5 and 5 on slots 3, 4, 6 and 7.
            playerDataArr[mIndex].playerData[3] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 5;
            playerDataArr[mIndex].playerData[7] = mLv * 5;
        }
        else if (mIndex == 28)
        {
            // Mentor 28 has weights 3, 3 and 2 on slots 0, 6 and 7.
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 3;
            playerDataArr[mIndex].playerData[7] = mLv * 2;
        }
        else if (mIndex == 29)
        {
            // Mentors 29–33 carry the largest weights. Mentor 29 uses 15, 10 and 15 on slots 1, 3
            // and 4, so level 2 gives 30, 20 and 30.
            playerDataArr[mIndex].playerData[1] = mLv * 15;
            playerDataArr[mIndex].playerData[3] = mLv * 10;
            playerDataArr[mIndex].playerData[4] = mLv * 15;
        }
        else if (mIndex == 30)
        {
            // Mentor 30 has weights 20, 10 and 10 on slots 0, 1 and 6.
            playerDataArr[mIndex].playerData[0] = mLv * 20;
            playerDataArr[mIndex].playerData[1] = mLv * 10;
            playerDataArr[mIndex].playerData[6] = mLv * 10;
        }
        else if (mIndex == 31)
        {
            // Mentor 31 has weights 15, 15 and 10 on slots 0, 3 and 7.
            playerDataArr[mIndex].playerData[0] = mLv * 15;
            playerDataArr[mIndex].playerData[3] = mLv * 15;
            playerDataArr[mIndex].playerData[7] = mLv * 10;
        }
        else if (mIndex == 32)
        {
            // Mentor 32 has weights 10, 5 and 5 on slots 2, 3 and 4.
            playerDataArr[mIndex].playerData[2] = mLv * 10;
            playerDataArr[mIndex].playerData[3] = mLv * 5;
            playerDataArr[mIndex].playerData[4] = mLv * 5;
        }
        else if (mIndex == 33)
        {
            // Mentor 33 has weights 8, 6 and 6 on slots 0, 1 and 3.
            playerDataArr[mIndex].playerData[0] = mLv * 8;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 6;
        }
    }

    /// <summary>
    /// Rebuilds one manager mentor's bonus as base + (mLv - 1) × step, so level 1 yields the base.
    /// Level 0 is still computed when ButtonMentorManagerInfo opens an unlevelled manager and gives
    /// base minus step. For level 0 the info popup shows fixed strings instead of these numbers.
    /// Slots 0–3 are training count, training efficiency, game revenue and stamina recovery.
    /// </summary>
    private void SetMentorManagerData(int mIndex, int mLv)
    {
        // A fresh object per call, so slots this manager doesn't set never keep values from
        // before. An index outside 0–5 throws here.
        managerDataArr[mIndex] = new MentorManagerData();

        if (mIndex == 0)
        {
            // Manager 0 at level 3 gives 2 + 2 × 2 = 6 on slot 0 and 10 + 2 × 5 = 20 on slot 1.
            managerDataArr[mIndex].managerData[0] = 2 + (mLv - 1) * 2;
            managerDataArr[mIndex].managerData[1] = 10 + (mLv - 1) * 5;
        }
        else if (mIndex == 1)
        {
            // Manager 1 shares manager 0's slot 0 formula and puts the 10-plus-5-per-level value
            // on slot 3, so level 2 gives 4 and 15.
            managerDataArr[mIndex].managerData[0] = 2 + (mLv - 1) * 2;
            managerDataArr[mIndex].managerData[3] = 10 + (mLv - 1) * 5;
        }
        else if (mIndex == 2)
        {
            // Manager 2 has the same 10-plus-5 formula on slots 1 and 2, so level 4 gives 25 on
            // each.
            managerDataArr[mIndex].managerData[1] = 10 + (mLv - 1) * 5;
            managerDataArr[mIndex].managerData[2] = 10 + (mLv - 1) * 5;
        }
        else if (mIndex == 3)
        {
            // Manager 3 has 5 plus 3 per level on slots 1 and 3, so level 2 gives 8 on each.
            managerDataArr[mIndex].managerData[1] = 5 + (mLv - 1) * 3;
            managerDataArr[mIndex].managerData[3] = 5 + (mLv - 1) * 3;
        }
        else if (mIndex == 4)
        {
            // Manager 4's value reduces to mLv itself: level 3 gives 3.
            managerDataArr[mIndex].managerData[0] = 1 + (mLv - 1);
        }
        else if (mIndex == 5)
        {
            // Manager 5 has 5 plus 3 per level on slot 2, the slot GetEquipedManagerForPay
            // returns.
            managerDataArr[mIndex].managerData[2] = 5 + (mLv - 1) * 3;
        }
    }

    /// <summary>
    /// Fills the player info popup for mentor mIndex at level mLv: name, description and row titles
    /// in the saved language, current and next-level values, the row count, and the panel layout
    /// for that count. It reads playerDataArr[mIndex], so SetMentorPlayerData must run first. Level
    /// 0 shows fixed level-1 values as current and level-2 values as next. Above 0, each row shows
    /// the cached value and that value plus one level's weight.
    /// </summary>
    private void SetMentorPlayerInfo(int mIndex, int mLv)
    {
        // All four rows are hidden first. Each branch sets activeNum, and the loop at the end
        // re-enables only that many rows, so rows left from a previous mentor never stay visible.
        for (int i = 0; i < 4; i++)
        {
            playerInfoDataPanel[i].SetActive(false);
            playerInfoNextDataPanel[i].SetActive(false);
        }

        int activeNum = 0;
        // PlayerPrefs.GetInt returns 0 when the key is missing. Since 0 matches no language
        // branch, names, descriptions, titles and font sizes keep their earlier contents while the
        // numbers still update.
        int mLanguage = PlayerPrefs.GetInt("GameLanguage");

        // Language 1 writes English text with size 19 titles, and language 2 writes Korean text
        // with size 22 titles. The size applies to every title text, whether or not its row is
        // shown.
        if(mLanguage == 1)
        {
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
            {
                playerInfoDataTitleTxt[i].fontSize = 19;
            }
        }
        else if(mLanguage == 2)
        {
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
            {
                playerInfoDataTitleTxt[i].fontSize = 22;
            }
        }

        // Each mentor branch writes only the rows it uses. Titles of unused rows keep old text,
        // but their rows stay hidden because activeNum stops short of them.
        if (mIndex == 0)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "L.Messy";
                playerInfoDetailTxt.text = "The saying of 'there's not greater player than a team' does not apply to this player.\nBest soccer player in existence";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Passing";
                playerInfoDataTitleTxt[3].text = "Positioning";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "갓메쉬";
                playerInfoDetailTxt.text = "팀보다 위대한 선수는 없다는 말은\n이 선수에게는 해당되지 않는다.\n현존 최고의 축구 선수";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "패스";
                playerInfoDataTitleTxt[3].text = "위치선정";
            }

            // For level 0 the typed strings equal weight × 1 and weight × 2, what levels 1 and 2
            // would give. The cached values would be 0 at this level.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoDataTxt[3].text = "+10";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
                playerInfoNextDataTxt[3].text = "+20";
            }
            else if (mLv > 0)
            {
                // Rows follow the title order, here slots 0–3. The next-level value adds the
                // weight of 10, so level 3 shows +30 and next +40.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[2] + 10).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[3] + 10).ToString();
            }
            // Four rows select the tallest layout at the end of the method.
            activeNum = 4;
        }
        else if (mIndex == 1)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "C.Ronaldu";
                playerInfoDetailTxt.text = "Product of hard work. Messy's only rival.\nMan of steel with power of scoring.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Set Piece";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "갓날두";
                playerInfoDetailTxt.text = "노력의 결정체\n메쉬의 유일한 라이벌\n강철같은 체력과 폭발적인 득점력을\n보유하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "세트피스";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoDataTxt[3].text = "+10";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
                playerInfoNextDataTxt[3].text = "+20";
            }
            else if (mLv > 0)
            {
                // Rows 1–3 read slots 5, 6 and 7, the slots SetMentorPlayerData fills for mentor
                // 1. At level 2 they show +20 and next +30.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 10).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 10).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 2)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Z.Ibrah";
                playerInfoDetailTxt.text = "A high class player despite being a veteran in his mid 30's.\nEven today, he is on the challenge to become a god of Man United";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if(mLanguage == 2)
            {
                playerInfoNameTxt.text = "졸라탄";
                playerInfoDetailTxt.text = "30대 중반의 노장임에도 불구하고\n엄청난 클래스를 보유한 선수\n맨뉴의 신이 되기 위해\n오늘도 도전하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+6";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+12";
            }
            else if (mLv > 0)
            {
                // Each row's next-level increment is that slot's weight: 6, 4, 4 and 6. Level 3
                // shows 18, 12, 12 and 18, with next 24, 16, 16 and 24.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 6).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 3)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "L.Suares";
                playerInfoDetailTxt.text = "A flawless lone stricker having all the qualities.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Endurance";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "수아레";
                playerInfoDetailTxt.text = "원톱의 모든 자질을 갖고 있는\n무결점 스트라이커\n수비수는 항상 이 선수의\n입을 조심해야한다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "지구력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read slots 0, 1, 3 and 6 with weights 6, 6, 4 and 4. Level 2 shows 12, 12,
                // 8 and 8, with next 18, 18, 12 and 12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 4)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Neimar";
                playerInfoDetailTxt.text = "The first place candidate to enter the godlike\nlevel to contunue the next era of Messy.\nHe is struggling for the glory days of Samba soccer.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Positioning";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "네마루";
                playerInfoDetailTxt.text = "메시의 다음 시대를 이어나갈\n신계입성 1순위 후보\n쌈바 축구의 전성기를 위해\n고군분투 중이다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "위치선정";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+8";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+16";
            }
            else if (mLv > 0)
            {
                // Three rows for slots 1, 2 and 3 with weights 8, 4 and 8. Level 3 shows 24, 12
                // and 24, with next 32, 16 and 32.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 8).ToString();
            }
            // Three rows, so the fourth row stays hidden and the layout shrinks by one step.
            activeNum = 3;
        }
        else if (mIndex == 5)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "G.Bane";
                playerInfoDetailTxt.text = "Demolishes the right defense with terrific speed.\nNot seeing the light of the day because of his injury.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "베인";
                playerInfoDetailTxt.text = "엄청난 스피드로 질주하여\n오른쪽 수비벽을 파괴시킨다.\n부상때문에 빛을 못 보고 있다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // All four rows use weight 4 on slots 1, 3, 6 and 7. Level 2 shows +8 each and
                // next +12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 4).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 6)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "R.Lewan";
                playerInfoDetailTxt.text = "Strongest lone stricker, with Suares, the two are the greatest strickers.\nHave a huge scoring ability.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Endurance";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "레비";
                playerInfoDetailTxt.text = "최강의 원톱 수아레와 쌍벽을 이루는\n 전천후 스트라이커\n엄청난 골 결정력을 갖고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "지구력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+2";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+4";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Level 2 shows 12, 4, 8 and 8 from slots 0, 1, 3 and 6, with next 18, 6, 12 and
                // 12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 2).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 7)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "E.Hazad";
                playerInfoDetailTxt.text = "There's not a substitute of this left winger.\nPossesses powerful dribbling skills and shooting ability.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "아자루";
                playerInfoDetailTxt.text = "현재 이 선수보다 뛰어난 왼쪽 윙어는 존재하지 않는다.\n폭발적인 드리블과 슈팅 능력을\n보유하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+2";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 0, 1, 3 and 4 with weights 4, 6, 4 and 2. Level 3 shows 12, 18, 12 and 6,
                // with next 16, 24, 16 and 8.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 8)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "D.Silba";
                playerInfoDetailTxt.text = "Premier League's best playmaker.\nNever seen this player losing his ball.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "쉴바";
                playerInfoDetailTxt.text = "프리미어 리그 최고의 플레이 메이커\n이 선수가 공을 뺏긴 적을\n본 적이 거의 없다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "세트피스";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+2";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+4";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Slots 1, 2, 3 and 5 with weights 4, 6, 2 and 4. Level 2 shows 8, 12, 4 and 8,
                // with next 12, 18, 6 and 12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 2).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[5] + 4).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 9)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "M.Ozel";
                playerInfoDetailTxt.text = "His delivery passes are fatal.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "외즐";
                playerInfoDetailTxt.text = "찔러주는 택배 패스가 치명적이다.\n단, 강팀과의 경기에서\n종종 안 보이는 경향이 있다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 1, 2 and 4 with weights 3, 3 and 2. Level 4 shows 12, 12 and 8, with next
                // 15, 15 and 10.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 10)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "H.Kane";
                playerInfoDetailTxt.text = "Expected to become the next top stricker of England.\nHe has a terrific scoring ability.";

                playerInfoDataTitleTxt[0].text = "Shooing";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "해리켄";
                playerInfoDetailTxt.text = "역사상 잉글랜드 최고의 스트라이커가\n될 수 있다는 예상이 지배적이다.\n엄청난 골 결정력을 갖고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 0, 3 and 7 with weights 3, 3 and 2. Level 2 shows 6, 6 and 4, with next 9,
                // 9 and 6.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 11)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "S.Agueru";
                playerInfoDetailTxt.text = "He possesses reckless dribbling and powerful shooting abilities.\nHe can be called world calss if he maintain his prime time abilities.";

                playerInfoDataTitleTxt[0].text = "Shooing";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "아구로";
                playerInfoDetailTxt.text = "저돌적인 드리블, 강력한 슈팅을\n보유한 선수\n전성기 폼만 유지된다면\n월드 클래스라 불릴 수 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 0, 1 and 6 with weights 3, 3 and 2. Level 3 shows 9, 9 and 6, with next
                // 12, 12 and 8.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 12)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "K.DeBrune";
                playerInfoDetailTxt.text = "The best playmaker known to be world class together with Silba.\nThe game ends when his face becomes red.";

                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Set Piece";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "김덕배";
                playerInfoDetailTxt.text = "실바와 더불어 월드클래스라 불리는\n최강의 플레이메이커\n백인이지만 특이하게도\n한국 이름을 사용한다.";

                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "세트피스";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 2, 4 and 5 with weights 3, 3 and 2. Level 5 shows 15, 15 and 10, with next
                // 18, 18 and 12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[5] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 13)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "M.Rous";
                playerInfoDetailTxt.text = "His soccer skills are underestimated because of his looks.\nDortmun's key player possessing a huge number of fans.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "로이슨";
                playerInfoDetailTxt.text = "축구 실력이 외모때문에\n빛을 발휘하지 못한다.\n엄청난 팬을 보유한\n돌문의 핵심 선수";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+2";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+4";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 1, 2 and 4 with weights 4, 2 and 2. Level 2 shows 8, 4 and 4, with next
                // 12, 6 and 6.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 2).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 14)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "H.Mato";
                playerInfoDetailTxt.text = "Playmaker who ran the best stock price in Chelse.\nIs it difficult for him to prove his stance in M.United?";

                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Set Piece";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "마터";
                playerInfoDetailTxt.text = "첼쉬에서 최고의 주가를 달리던\n플레이 메이커\n그 폼이 맨뉴에서는 나오기가 힘든걸까";

                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "세트피스";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Slots 2, 4 and 5 with weights 2, 1 and 1. Level 3 shows 6, 3 and 3, with next 8,
                // 4 and 4.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[5] + 1).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 15)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "W.Rooni";
                playerInfoDetailTxt.text = "He was a world class stricker like Ronaldo in M.United…\nBut his skills are dropping due to lack of self-management.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "룬이";
                playerInfoDetailTxt.text = "갓날두와 더불어\n맨뉴의 월드클래스 스트라이커였지만..\n부족한 자기 관리로 인해\n기량이 급속도로 하락하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Slots 0, 2 and 7 with weights 2, 1 and 1. Level 4 shows 8, 4 and 4, with next
                // 10, 5 and 5.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 16)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Son";
                playerInfoDetailTxt.text = "He is called Ronaldo of Asia.\nTerrific speed, perfect control using both feet are his strengths.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "손";
                playerInfoDetailTxt.text = "아시아의 손날두로 불리고 있다\n빠른 스피드, 완벽한 양발 컨트롤이\n장점이다.\n이 선수로 인해 주모들이 바빠졌다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Slots 0, 1 and 6 with weights 2, 1 and 1. Level 2 shows 4, 2 and 2, with next 6,
                // 3 and 3.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 1).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 17)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "M.Fellani";
                playerInfoDetailTxt.text = "He is often misrecognized as a martial artist rather than a soccer player.\nHis immense physical abilities should be acknowledged.";

                playerInfoDataTitleTxt[0].text = "Endurance";
                playerInfoDataTitleTxt[1].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "펠라뉘";
                playerInfoDetailTxt.text = "가끔 축구선수인지 격투기 선수인지\n착각이 들 때가 있지만..\n엄청난 피지컬은 인정해줘야 한다.";

                playerInfoDataTitleTxt[0].text = "지구력";
                playerInfoDataTitleTxt[1].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Two rows for slots 6 and 7 at weight 1. Level 5 shows +5 and next +6.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[6] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            // Two rows select the second-smallest layout.
            activeNum = 2;
        }
        else if (mIndex == 18)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "M.Ballotel";
                playerInfoDetailTxt.text = "Once referred to as Italia's top talented player.\nNowadays, he is just an ordinary player.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Set Piece";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "발로털";
                playerInfoDetailTxt.text = "한 때 이탈리아 최고의 재능이라\n불렸던 선수\n지금은 그냥 평범한 선수가 된 것 같다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "세트피스";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Slots 0 and 5 at weight 1. Level 3 shows +3 and next +4.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 1).ToString();
            }
            activeNum = 2;
        }
        else if (mIndex == 19)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "D.Steride";
                playerInfoDetailTxt.text = "The memory of him dancing\nafter he has scored is fading away.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "스터릿";
                playerInfoDetailTxt.text = "골을 넣고 춤추던 모습이\n기억에서 사라지고 있다.\n병실에서 이제 그만 나와야 한다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Slots 1 and 3 at weight 1. Level 7 shows +7 and next +8.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 1).ToString();
            }
            activeNum = 2;
        }
        else if (mIndex == 20)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Bro";
                playerInfoDetailTxt.text = "He spent his unemployed period together.\nHe boasts about kicking some balls in the past days.";

                playerInfoDataTitleTxt[0].text = "Shooting";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "동네형";
                playerInfoDetailTxt.text = "같이 백수 시절을 보낸 동네형\n왕년에 볼 좀 찼다고 엄청 자랑한다";

                playerInfoDataTitleTxt[0].text = "슈팅";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // One row for slot 0, equal to the level. Level 9 shows +9 and next +10.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 1).ToString();
            }
            // A single row selects the smallest layout.
            activeNum = 1;
        }
        else if (mIndex == 21)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Supportor";
                playerInfoDetailTxt.text = "She is in charge as a support manager of the neighborhood's soccer team.\nWants to gain favor by working hard.";

                playerInfoDataTitleTxt[0].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "응원단원";
                playerInfoDetailTxt.text = "동네 축구팀에서 응원 매니저를\n담당하고 있다.\n열심히 해서 잘 보이고 싶다.";

                playerInfoDataTitleTxt[0].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // One row reading slot 7, equal to the level.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            activeNum = 1;
        }
        else if (mIndex == 22)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Soccer Maniac";
                playerInfoDetailTxt.text = "A soccer maniac who mastered all soccer games.\nHis soccer knowledge can have him become the national soccer manager.";

                playerInfoDataTitleTxt[0].text = "Passing";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "축구덕후";
                playerInfoDetailTxt.text = "모든 축구 게임을 통달한 축덕이다.\n갖고 있는 축구 지식으로는\n국대 감독을 맡겨도 될 듯 하다.";

                playerInfoDataTitleTxt[0].text = "패스";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // One row reading slot 2, equal to the level.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 1).ToString();
            }
            activeNum = 1;
        }
        else if (mIndex == 23)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Neighborhood";
                playerInfoDetailTxt.text = "Our neighborhood's soccer team's president. He has the skill to have the ball unseen by reflecting sunlight with his head.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "조기팀회장";
                playerInfoDetailTxt.text = "우리 동네 조기 축구 팀 회장님이다.\n가끔 햇빛을 반사시켜서 공을\n안 보이게 하는 스킬을 사용한다.";

                playerInfoDataTitleTxt[0].text = "드리블";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // One row reading slot 1, equal to the level.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
            }
            activeNum = 1;
        }
        else if (mIndex == 24)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "A.Iniesto";
                playerInfoDetailTxt.text = "Barcelona's first and the best playmaker.\nIf it was not him, Messi would have not existed.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "인혜스타";
                playerInfoDetailTxt.text = "바르샤의 역대급 플레이메이커\n이 선수가 없었으면\n오늘의 메쉬도 없었을 것이다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+8";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+16";
            }
            else if (mLv > 0)
            {
                // Slots 1, 2 and 4 with weights 6, 6 and 8. Level 2 shows 12, 12 and 16, with next
                // 18, 18 and 24.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 8).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 25)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "A.Griezman";
                playerInfoDetailTxt.text = "The only player who hampers Messy and Ronaldu's La Liga monopoly.\nHis skills and looks are of world class!";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "글즈만";
                playerInfoDetailTxt.text = "갓메쉬와 갓날두의 라리가 독식을\n막고있는 유일한 선수\n외모 및 실력 모든게 월드클래스!";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Slots 0, 3, 4 and 7 with weights 8, 4, 4 and 4. Level 2 shows 16, 8, 8 and 8,
                // with next 24, 12, 12 and 12.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 4).ToString();
            }

            activeNum = 4;
        }
        else if (mIndex == 26)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "P.Pogbam";
                playerInfoDetailTxt.text = "He boasts for being the most expensive player of EPL.\nHe must demonstrate his abilities accordingly in mean time.";

                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Set Piece";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "폭바";
                playerInfoDetailTxt.text = "EPL 역대 최고 몸값을 자랑한다.\n그에 걸맞는 실력을\n어서 빨리 보여줘야 한다.";

                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "세트피스";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+6";
                playerInfoDataTxt[3].text = "+6";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+12";
                playerInfoNextDataTxt[3].text = "+12";
            }
            else if (mLv > 0)
            {
                // Slots 2, 5, 6 and 7 with weights 4, 4, 6 and 6. Level 3 shows 12, 12, 18 and 18,
                // with next 16, 16, 24 and 24.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 6).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 6).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 27)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "N.Kanten";
                playerInfoDetailTxt.text = "A world class midfielder.\nHe has no defects in his adjusting games, defence, and attack.";

                playerInfoDataTitleTxt[0].text = "Positioning";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "캉티";
                playerInfoDetailTxt.text = "월드클래스 전천후 미드필더\n경기 조율, 수비력, 공격\n뭐 하나 빠지는 점이 없다.";

                playerInfoDataTitleTxt[0].text = "위치선정";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+5";
                playerInfoDataTxt[3].text = "+5";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+10";
                playerInfoNextDataTxt[3].text = "+10";
            }
            else if (mLv > 0)
            {
                // Slots 3, 4, 6 and 7 with weights 3, 3, 5 and 5. Level 2 shows 6, 6, 10 and 10,
                // with next 9, 9, 15 and 15.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[3] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 5).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 5).ToString();
            }
            activeNum = 4;
        }
        else if (mIndex == 28)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "T.Mulle";
                playerInfoDetailTxt.text = "A trustworthy Dutch stricker.\nPossesses amazing scoring ability and limitless stamina.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Endurance";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "뮐로";
                playerInfoDetailTxt.text = "믿고쓰는 독일산 스트라이커\n놀라운 득점력과 지치지 않는\n체력을 보유하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "지구력";
                playerInfoDataTitleTxt[2].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Slots 0, 6 and 7 with weights 3, 3 and 2. Level 4 shows 12, 12 and 8, with next
                // 15, 15 and 10.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[6] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 2).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 29)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "D.Maradon";
                playerInfoDetailTxt.text = "The 'God of Argentina'\nHe has tremendous destructive power and creativity.\nHe turned Argentina\ninto a world champion.";

                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "마라도너";
                playerInfoDetailTxt.text = "아르헨티나의 '신'\n엄청난 파괴력과 창조성을 가지고 있다.\n아르헨티나를 세계 정상으로\n바꿔놓았다.";

                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+15";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+15";
                playerInfoNextDataTxt[0].text = "+30";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+30";
            }
            else if (mLv > 0)
            {
                // Slots 1, 3 and 4 with weights 15, 10 and 15. Level 2 shows 30, 20 and 30, with
                // next 45, 30 and 45.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 15).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 15).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 30)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Pelee";
                playerInfoDetailTxt.text = "The best 'Soccer Emperor'\nHe made football a art.\nHe shoots correctly in any posture.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "펠뤠";
                playerInfoDetailTxt.text = "현존 최고의 '축구황제'\n축구를 예술의 경지로 만든 장본인.\n어떤 자세로도 정확한 슈팅을 날린다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+20";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoNextDataTxt[0].text = "+40";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
            }
            else if (mLv > 0)
            {
                // Slots 0, 1 and 6 with weights 20, 10 and 10. Level 2 shows 40, 20 and 20, with
                // next 60, 30 and 30.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 20).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 10).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 31)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "Ronaldu";
                playerInfoDetailTxt.text = "Brazil's leading striker.\nNo one could become a rival\nduring the prime time of this player.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "호나우";
                playerInfoDetailTxt.text = "브라질의 역대급 스트라이커\n이 선수의 전성기 시절에는\n그 누구도 라이벌이 될 수 없었다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "체력";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+15";
                playerInfoDataTxt[1].text = "+15";
                playerInfoDataTxt[2].text = "+10";
                playerInfoNextDataTxt[0].text = "+30";
                playerInfoNextDataTxt[1].text = "+30";
                playerInfoNextDataTxt[2].text = "+20";
            }
            else if (mLv > 0)
            {
                // Slots 0, 3 and 7 with weights 15, 15 and 10. Level 3 shows 45, 45 and 30, with
                // next 60, 60 and 40.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 15).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 15).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 10).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 32)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "L.Modrich";
                playerInfoDetailTxt.text = "Commander of the Middle Ages of R.Madrid.\nWorld class with all the skills required of midfielders.\nHe is called 'Soccer Master'.";

                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "모드리취";
                playerInfoDetailTxt.text = "레알마드릿의 중원사령관\n미드필더에게 요구되는 능력을\n모두 갖춘 월드클래스\n해외에서는 '축구도사'로 불린다.";

                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+5";
                playerInfoDataTxt[2].text = "+5";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+10";
                playerInfoNextDataTxt[2].text = "+10";
            }
            else if (mLv > 0)
            {
                // Slots 2, 3 and 4 with weights 10, 5 and 5. Level 2 shows 20, 10 and 10, with
                // next 30, 15 and 15.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 5).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 5).ToString();
            }
            activeNum = 3;
        }
        else if (mIndex == 33)
        {
            if (mLanguage == 1)
            {
                playerInfoNameTxt.text = "P.Dybalo";
                playerInfoDetailTxt.text = "Juventus' fantasy star.\nThe best-of-breed striker of the same age.\nMessi has tremendous potential to have praised it directly.";

                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribble";
                playerInfoDataTitleTxt[2].text = "Positioning";
            }
            else if (mLanguage == 2)
            {
                playerInfoNameTxt.text = "디발롸";
                playerInfoDetailTxt.text = "유벤투스의 판타지스타\n동나이대 최고의 완성형 공격수\n메쉬가 직접 칭찬을 했을 정도로\n엄청난 잠재력을 보유하고 있다.";

                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+6";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+12";
            }
            else if (mLv > 0)
            {
                // Slots 0, 1 and 3 with weights 8, 6 and 6. Level 3 shows 24, 18 and 18, with next
                // 32, 24 and 24.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 6).ToString();
            }
            activeNum = 3;
        }

        // Layout per row count. Width stays 425, and each row removed takes 30 off the popup
        // height (530, 500, 470, 440) and 25 off the effect panels (145, 120, 95, 70). The effect
        // panels also move up: y -180, -164.5, -150, -135. An mIndex outside 0–33 leaves activeNum
        // at 0, so no layout is applied and no rows are shown.
        if (activeNum == 4)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 530);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 145);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 145);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -180);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -180);
        }

        else if (activeNum == 3)
        {
            // Three-row sizes; the x positions -22.3 and 126.5 are the same in every layout.
            playerInfoSizePanel.sizeDelta = new Vector2(425, 500);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 120);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 120);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -164.5f);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -164.5f);
        }

        else if (activeNum == 2)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 470);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 95);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 95);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -150);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -150);
        }

        else if (activeNum == 1)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 440);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 70);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 70);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -135);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -135);
        }

        // Re-enables the first activeNum rows for both the current and next-level columns.
        for (int i = 0; i < activeNum; i++)
        {
            playerInfoDataPanel[i].SetActive(true);
            playerInfoNextDataPanel[i].SetActive(true);
        }

        // Level 0 shows as "Lv. 0" even though its rows carry level-1 numbers.
        playerInfoLevelTxt.text = "Lv. " + mLv.ToString();
    }

    /// <summary>
    /// Manager version of the info popup filler, with two rows at most. Level 0 shows fixed strings
    /// for levels 1 and 2. Above 0, each row reads the manager cache and adds one step for the next
    /// level. SetMentorManagerData must run first.
    /// </summary>
    private void SetMentorManagerInfo(int mIndex, int mLv)
    {
        // Both rows are hidden before the branch decides how many to show again.
        for (int i = 0; i < 2; i++)
        {
            managerInfoDataPanel[i].SetActive(false);
            managerInfoNextDataPanel[i].SetActive(false);
        }

        int activeNum = 0;
        // A missing language key reads as 0, which leaves all names, titles and font sizes as they
        // were.
        int mLanguage = PlayerPrefs.GetInt("GameLanguage");

        // Manager titles use size 18 for English and 22 for Korean.
        if (mLanguage == 1)
        {
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
            {
                managerInfoDataTitleTxt[i].fontSize = 18;
            }
        }
        else if (mLanguage == 2)
        {
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
            {
                managerInfoDataTitleTxt[i].fontSize = 22;
            }
        }

        // Each manager branch sets activeNum to 2 or 1. An index outside 0–5 leaves it at 0 and
        // shows no rows.
        if (mIndex == 0)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "A.Pergueson";
                managerInfoDetailTxt.text = "Lead the golden ages of Man United.\nHe produced the growth of many world calss players such as Ronaldu.";

                managerInfoDataTitleTxt[0].text ="Training Number";
                managerInfoDataTitleTxt[1].text = "Training Efficiency";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "거슨";
                managerInfoDetailTxt.text = "맨뉴의 최고 전성기 시절을 이끌었다.\n갓날두를 비롯하여 수 많은\n월드클래스 선수들의 성장을 일궈냈다.";

                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
                managerInfoDataTitleTxt[1].text = "훈련효과증가";
            }

            // These strings match the formula at levels 1 and 2: 2 and 10% at level 1, 4 and 15%
            // at level 2.
            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+2";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+4";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                // Level 3 shows +6 and +20%, with next +8 and +25%.
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                managerInfoDataTxt[1].text = "+" + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 2).ToString();
                managerInfoNextDataTxt[1].text = "+" + (managerDataArr[mIndex].managerData[1] + 5).ToString() + "%";
            }
            activeNum = 2;
        }
        else if (mIndex == 1)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "P.Guardio";
                managerInfoDetailTxt.text = "A competent director who won various winning trophies during his short director's life.\nHe is struggling to disprove that his success comes from the players.";

                managerInfoDataTitleTxt[0].text = "Training Number";
                managerInfoDataTitleTxt[1].text = "Stamina Recovery";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "과르딜";
                managerInfoDetailTxt.text = "짧은 감독 생활 중 각종 우승 트로피를\n싹쓸이 한 유능한 감독\n나는 갓메쉬 빨이 아니였다는 것을 증명하기 위해 고전하고 있다.";

                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
                managerInfoDataTitleTxt[1].text = "체력회복증가";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+2";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+4";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                // Row 1 reads slot 3, stamina recovery, rather than slot 1. Level 2 shows +4 and
                // +15%, with next +6 and +20%.
                managerInfoDataTxt[1].text = "+" + managerDataArr[mIndex].managerData[3].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 2).ToString();
                managerInfoNextDataTxt[1].text = "+" + (managerDataArr[mIndex].managerData[3] + 5).ToString() + "%";
            }
            activeNum = 2;
        }
        else if (mIndex == 2)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "J.Mourinu";
                managerInfoDetailTxt.text = "He has the confidence to call himself as the special one.\nHe is an eloquent speaker of the media who begins with words and ends with words.";

                managerInfoDataTitleTxt[0].text = "Training Efficiency";
                managerInfoDataTitleTxt[1].text = "Game Revenue";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "무리노";
                managerInfoDetailTxt.text = "자신을 스페셜 원이라 부를 정도로 엄청난 자신감을 갖고 있다\n입으로 시작해서 입으로 끝내는\n언론의 달변가이다.";

                managerInfoDataTitleTxt[0].text = "훈련효과증가";
                managerInfoDataTitleTxt[1].text = "출전수당증가";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+10%";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+15%";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                // Rows read slots 1 and 2. Level 2 shows "+ 15%" for both, with next "+ 20%".
                managerInfoDataTxt[0].text = "+ " + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoDataTxt[1].text = "+ " + managerDataArr[mIndex].managerData[2].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+ " + (managerDataArr[mIndex].managerData[1] + 5).ToString() + "%";
                managerInfoNextDataTxt[1].text = "+ " + (managerDataArr[mIndex].managerData[2] + 5).ToString() + "%";
            }
            activeNum = 2;
        }
        else if (mIndex == 3)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "J.Klope";
                managerInfoDetailTxt.text = "He created the tactic of gegenpressing, which requires a phenomenal activity.\nHis tactics are firing, which resembles his personality.";

                managerInfoDataTitleTxt[0].text = "Training Efficiency";
                managerInfoDataTitleTxt[1].text = "Stamina Recovery";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "큰놉";
                managerInfoDetailTxt.text = "게겐 프레싱이라는 엄청난 활동력을\n요하는 압박 전술을 창시했다.\n성격답게 전술도 화끈하다.";

                managerInfoDataTitleTxt[0].text = "훈련효과증가";
                managerInfoDataTitleTxt[1].text = "체력회복증가";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+5%";
                managerInfoDataTxt[1].text = "+5%";
                managerInfoNextDataTxt[0].text = "+8%";
                managerInfoNextDataTxt[1].text = "+8%";
            }
            else if (mLv > 0)
            {
                // Slots 1 and 3 with step 3. Level 2 shows 8% each, with next 11%.
                managerInfoDataTxt[0].text = "+ " + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoDataTxt[1].text = "+ " + managerDataArr[mIndex].managerData[3].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+ " + (managerDataArr[mIndex].managerData[1] + 3).ToString() + "%";
                managerInfoNextDataTxt[1].text = "+ " + (managerDataArr[mIndex].managerData[3] + 3).ToString() + "%";
            }
            activeNum = 2;
        }
        else if (mIndex == 4)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "A.Vengur";
                managerInfoDetailTxt.text = "Always strive for beautiful soccer.\nSoon he might be unseen in London.";

                managerInfoDataTitleTxt[0].text = "Training Number";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "벵구";
                managerInfoDetailTxt.text = "항상 아름다운 축구를 위해 노력한다.\n이 분을 런던에서 보는 것도\n얼마 남지 않은 것 같지만..";

                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+1";
                managerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // A single row whose value equals the level, so level n shows +n and next +(n+1).
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 1).ToString();
            }
            activeNum = 1;
        }
        else if (mIndex == 5)
        {
            if (mLanguage == 1)
            {
                managerInfoNameTxt.text = "R.Mancinee";
                managerInfoDetailTxt.text = "M.City's fans must miss their memories with this director.\nHe is popular for his gentle character and appearance.";

                managerInfoDataTitleTxt[0].text = "Game Revenue";
            }
            else if (mLanguage == 2)
            {
                managerInfoNameTxt.text = "만차니";
                managerInfoDetailTxt.text = "맨쉬티 팬들은 이 감독과의\n추억이 그리울 것이다.\n젠틀한 성격과 외모로 인기도 많다.";

                managerInfoDataTitleTxt[0].text = "출전수당증가";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+5%";
                managerInfoNextDataTxt[0].text = "+8%";
            }
            else if (mLv > 0)
            {
                // Slot 2 with step 3. Level 1 shows +5% and next +8%.
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[2].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[2] + 3).ToString() + "%";
            }
            activeNum = 1;
        }

        // Shows only the rows this manager uses.
        for (int i = 0; i < activeNum; i++)
        {
            managerInfoDataPanel[i].SetActive(true);
            managerInfoNextDataPanel[i].SetActive(true);
        }

        // Level 0 shows as "Lv. 0" while its rows carry level-1 values.
        managerInfoLevelTxt.text = "Lv. " + mLv.ToString();
    }

    /// <summary>
    /// Closes one popup. num 1 is the player popup and num 2 the manager popup. Any other value
    /// only plays the close sound.
    /// </summary>
    public void ButtonMentorClose(int num)
    {
        soundMgr.CloseButtonSoundOn();

        if (num == 1)
            playerInfoPanel.SetActive(false);
        else if (num == 2)
            managerInfoPanel.SetActive(false);
    }

    /// <summary>
    /// Three wrappers are needed because InvokeRepeating calls a method by name with no arguments.
    /// Each wrapper passes its slot number to PlayAnimPlayer.
    /// </summary>
    private void ShowMentorAnim_0()
    {
        StartCoroutine(PlayAnimPlayer(0));
    }

    private void ShowMentorAnim_1()
    {
        StartCoroutine(PlayAnimPlayer(1));
    }

    private void ShowMentorAnim_2()
    {
        StartCoroutine(PlayAnimPlayer(2));
    }

    /// <summary>
    /// Random.Range with integer bounds excludes the upper bound, so ranNum is 1 or 2, and MOTION_1
    /// or MOTION_2 is held true for 3 seconds. playerAnim[pIndex] is read again after the wait, so
    /// the reset goes to whichever animator holds that slot at that moment. The 10–20 second repeat
    /// interval is longer than the 3 second motion.
    /// </summary>
    IEnumerator PlayAnimPlayer(int pIndex)
    {
        int ranNum = Random.Range(1, 3);
        playerAnim[pIndex].SetBool("MOTION_" + ranNum, true);
        yield return new WaitForSeconds(3f);
        playerAnim[pIndex].SetBool("MOTION_" + ranNum, false);
    }

    /// <summary>
    /// Wrappers for the manager's two repeating calls, chosen by manager index in
    /// SetEquipedMentorManager.
    /// </summary>
    private void ShowMentorManagerAnim_1()
    {
        StartCoroutine(PlayAnimManager_1());
    }

    private void ShowMentorManagerAnim_2()
    {
        StartCoroutine(PlayAnimManager_2());
    }

    /// <summary>
    /// Used for managers 0 and 1, which pick MOTION_1 or MOTION_2 at random for 3 seconds.
    /// </summary>
    IEnumerator PlayAnimManager_1()
    {
        int ranNum = Random.Range(1, 3);
        managerAnim.SetBool("MOTION_" + ranNum, true);
        yield return new WaitForSeconds(3f);
        managerAnim.SetBool("MOTION_" + ranNum, false);
    }

    /// <summary>
    /// Used for managers 2–5, which always play MOTION_1 for 3 seconds.
    /// </summary>
    IEnumerator PlayAnimManager_2()
    {
        managerAnim.SetBool("MOTION_1", true);
        yield return new WaitForSeconds(3f);
        managerAnim.SetBool("MOTION_1", false);
    }

    /// <summary>
    /// Returns the field's current list object. Each refresh reassigns the field from
    /// mentorDataMgr, so a reference held by a caller may no longer be the one in use here.
    /// </summary>
    public List<int> GetEquipedPlayerList()
    {
        return equipedPlayerList;
    }

    /// <summary>
    /// Returns the current manager list object, which is reassigned on every manager refresh.
    /// </summary>
    public List<int> GetEquipedManagerList()
    {
        return equipedManagerList;
    }

    /// <summary>
    /// Returns the live array, not a copy, so callers see later equip changes and any write by a
    /// caller changes the sums here.
    /// </summary>
    public int[] GetEquipedPlayerData()
    {
        return equipedPlayerData;
    }

    /// <summary>
    /// Returns the live manager sums array, with the same sharing as the player array.
    /// </summary>
    public int[] GetEquipedManagerData()
    {
        return equipedManagerData;
    }

    /// <summary>
    /// Slot 2 of the manager sums, the game revenue percentage by the titles SetMentorManagerInfo
    /// uses. It starts at 0 and changes only when manager 2 or 5, the two that set slot 2, is
    /// equipped or unequipped.
    /// </summary>
    public int GetEquipedManagerForPay()
    {
        return equipedManagerData[2];
    }
}
