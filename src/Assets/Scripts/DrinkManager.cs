/*
 * Counts a timer down each frame; at zero it adds one drink through dataMgr and restarts at 600
 * seconds, or 300 once the "LifeEffect_4" key exists. The remaining time is saved on quit and read
 * back in Start. Drinking spends one drink at once, then after a 1.5 second notice sets health to
 * its maximum.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DrinkManager : MonoBehaviour
{
    public DataManager dataMgr;
    public SoundManager soundMgr;

    public GameObject drinkPanel;
    public GameObject drinkNoticePanel;
    public GameObject notDrinkNoticePanel;

    public Text drinkAddTimeTxt;

    float drinkAddTime;

    bool drinkTimeStart;

    /// <summary>
    /// Seconds per minute, used to split the countdown for display.
    /// </summary>
    float minTime=60f;

    void Start()
    {
        SetDrinkAddTime();
        drinkTimeStart = true;
    }
    void Update()
    {
        if (drinkTimeStart)
        {
            drinkAddTime -= Time.deltaTime;
            // Shows whole minutes and seconds; for example 125.7 seconds gives 2 : 5.
            drinkAddTimeTxt.text = ((int)(drinkAddTime / minTime)).ToString() + " : " + ((int)(drinkAddTime % minTime)).ToString();
            if (drinkAddTime<=0)
            {
                drinkTimeStart = false;
                AddDrink();
            }
        }
    }
    void AddDrink()
    {
        // The count is read, raised by one and written back, then the next countdown length is
        // picked as in SetDrinkAddTime.
        int pDrink = dataMgr.GetDrink();
        pDrink += 1;
        dataMgr.SetHealthDrink(pDrink);

        if (!PlayerPrefs.HasKey("LifeEffect_4"))
        {
            drinkAddTime = 600f;
        }
        else
            drinkAddTime = 300f;
        drinkTimeStart = true;
    }
    void SetDrinkAddTime()
    {
        // A time saved by OnApplicationQuit wins over the default, so the countdown resumes where
        // it stopped.
        if (PlayerPrefs.HasKey("PlayerDrinkTime"))
        {
            drinkAddTime = PlayerPrefs.GetFloat("PlayerDrinkTime");
        }
        else if (!PlayerPrefs.HasKey("LifeEffect_4"))
        {
            drinkAddTime = 600f;
        }
        else
            drinkAddTime = 300f;
    }
    public void ButtonOpenDrink()
    {
        soundMgr.ContentsButtonSoundOn();
        drinkPanel.SetActive(true);
    }
    public void ButtonCloseDrink()
    {
        soundMgr.CloseButtonSoundOn();
        drinkPanel.SetActive(false);
    }
    public void ButtonDrink()
    {
        // With no drinks left only the warning notice plays and nothing is spent.
        int pDrink = dataMgr.GetDrink();

        if (pDrink>0)
        {
            soundMgr.GetDrinkSoundOn();
            StartCoroutine(DrinkNotice());
            // The drink is spent now, while health is restored only after DrinkNotice's 1.5 second
            // wait.
            pDrink -= 1;
            dataMgr.SetHealthDrink(pDrink);

            // During tutorial step 4, drinking opens tutorial step 5.
            if (PlayerPrefs.GetInt("PlayerTuto")==4)
            {
                GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(5);
            }
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(NotDrinkNotice());
        }
    }
    IEnumerator DrinkNotice()
    {
        drinkNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        drinkNoticePanel.SetActive(false);
        drinkPanel.SetActive(false);

        int pMaxHealth = dataMgr.GetMaxHealth();
        dataMgr.SetHealth(pMaxHealth);
    }
    IEnumerator NotDrinkNotice()
    {
        notDrinkNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        notDrinkNoticePanel.SetActive(false);
        drinkPanel.SetActive(false);
    }
    void OnApplicationQuit()
    {
        // Lets SetDrinkAddTime resume this countdown on the next start.
        PlayerPrefs.SetFloat("PlayerDrinkTime", drinkAddTime);
        PlayerPrefs.Save();
    }
}
