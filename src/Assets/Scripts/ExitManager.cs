/*
 * Opens the exit panel on Escape outside league mode; its buttons either save player prefs and
 * quit or close the panel.
 */
using UnityEngine;

public class ExitManager : MonoBehaviour
{
    public GameObject exitPanel;
    public LeagueGameManager leagueGameMgr;
    public SoundManager soundMgr;
    void Update()
    {
        if (!leagueGameMgr.isLeagueMode && Input.GetKeyDown(KeyCode.Escape))
        {
            soundMgr.NoticeSoundOn();
            exitPanel.SetActive(true);
        }
    }
    public void ButtonGameExit()
    {
        soundMgr.ContentsButtonSoundOn();
        // Prefs are written before quitting so unsaved values persist.
        PlayerPrefs.Save();
        Application.Quit();
    }
    public void ButtonGameExitCancel()
    {
        soundMgr.CloseButtonSoundOn();
        exitPanel.SetActive(false);
    }
}
