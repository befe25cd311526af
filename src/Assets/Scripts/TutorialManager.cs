/*
 * Drives a step-by-step tutorial. Each step fires a "Tuto_N" event on the TutorialDesigner
 * EventManager, shows its direction object and saves the step in PlayerPrefs under "PlayerTuto",
 * so other classes can check the current step and advance it. Step 8 marks the tutorial finished,
 * grants 5 drinks and shows a settings hint. Help panels open and close by index.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TutorialDesigner;

public class TutorialManager : MonoBehaviour
{
    /// <summary>
    /// Direction objects for each step. Step 6 also uses index 8, so the array needs at least nine
    /// entries.
    /// </summary>
    public GameObject[] tutoDirection;
    public GameObject[] helpPanels;

    public SoundManager soundMgr;
    public DataManager dataMgr;

    public GameObject finalTutoBubble;
    public GameObject tutoRewardPanel;

    public GameObject tutoSettingPanel;
    public GameObject tutoSettingTxt;

    public void StartTutorial()
    {
        // Step 0 is saved so that later checks of PlayerTuto start from a known value.
        EventManager.TriggerEvent("TutoStart");

        tutoDirection[0].SetActive(true);
        PlayerPrefs.SetInt("PlayerTuto", 0);
    }

    // 다음 튜토리얼로 갈 수 있도록 하는 함수
    public void OpenTuto(int tIndex)
    {
        // 튜토리얼이 펼쳐진 상태라면 일단 닫기
        for(int i = 0; i < tutoDirection.Length; i++)
        {
            // Every direction is hidden first, so only the requested step stays visible. Any index
            // outside 1 to 8 just hides all of them.
            tutoDirection[i].SetActive(false);
        }

        // 튜토리얼
        if(tIndex == 1)
        {
            EventManager.TriggerEvent("Tuto_1");

            tutoDirection[1].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 1);
        }
        else if(tIndex == 2)
        {
            EventManager.TriggerEvent("Tuto_2");

            tutoDirection[2].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 2);
        }
        else if(tIndex == 3)
        {
            EventManager.TriggerEvent("Tuto_3");

            tutoDirection[3].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 3);
        }
        else if(tIndex == 4)
        {
            EventManager.TriggerEvent("Tuto_4");

            tutoDirection[4].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 4);
        }
        else if(tIndex == 5)
        {
            EventManager.TriggerEvent("Tuto_5");

            tutoDirection[5].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 5);
        }
        else if(tIndex == 6)
        {
            EventManager.TriggerEvent("Tuto_6");

            tutoDirection[6].SetActive(true);
            // Step 6 shows a second direction object alongside its own.
            tutoDirection[8].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 6);
        }
        else if(tIndex == 7)
        {
            EventManager.TriggerEvent("Tuto_7");

            tutoDirection[7].SetActive(true);
            PlayerPrefs.SetInt("PlayerTuto", 7);
        }
        else if(tIndex == 8)
        {
            EventManager.TriggerEvent("Tuto_8");

            // Step 8 saves 10 rather than 8, and sets EndTutorial to record completion.
            PlayerPrefs.SetInt("PlayerTuto", 10);
            PlayerPrefs.SetInt("EndTutorial", 1);

            StartCoroutine(CloseTuto());
        }
        
    }

    /// <summary>
    /// After 3 seconds the reward panel and final bubble close and 5 drinks are added. The settings
    /// hint text then hides after 5 more seconds, while its panel stays open.
    /// </summary>
    IEnumerator CloseTuto()
    {
        soundMgr.GetRewardSoundOn();

        tutoRewardPanel.SetActive(true);

        yield return new WaitForSeconds(3f);

        finalTutoBubble.SetActive(false);

        tutoRewardPanel.SetActive(false);

        int pDrink = dataMgr.GetDrink();
        pDrink += 5;
        dataMgr.SetHealthDrink(pDrink);

        tutoSettingPanel.SetActive(true);
        tutoSettingTxt.SetActive(true);

        yield return new WaitForSeconds(5f);

        tutoSettingTxt.SetActive(false);
        
    }

    public void ButtonHelp(int index)
    {
        soundMgr.ContentsButtonSoundOn();

        helpPanels[index].SetActive(true);
    }

    public void ButtonCloseHelp(int index)
    {
        soundMgr.CloseButtonSoundOn();

        helpPanels[index].SetActive(false);
    }
}
