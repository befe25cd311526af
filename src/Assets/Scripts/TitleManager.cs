/*
 * Runs the title screen. It keeps the device awake and asks for a language on the first launch. It
 * then shows the matching logo and data-loss warning, and one second later the start button, which
 * loads the Main scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class TitleManager : MonoBehaviour
{

	public GameObject buttonStart;
	public GameObject logoImg_kr;
	public GameObject logoImg_en;
	public AudioSource audio;
	public AudioClip startSound;
	public GameObject startTxt;
	public GameObject loadingTxt;
	public Text warningTxt;
	public GameObject languagePanel;

	// Use this for initialization
	void Start ()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Once chosen, the language is stored under GameLanguage (1 English, 2 Korean), so later
		// launches skip the panel.
		if (PlayerPrefs.HasKey ("GameLanguage")) {
			StartCoroutine (StartMain (PlayerPrefs.GetInt ("GameLanguage")));
		} else {
			languagePanel.SetActive (true);
		}
	}

	public void ButtonSelectLanguage (int num)
	{
		// Other values are not stored, but StartMain still runs and shows only the start button,
		// with no logo or warning.
		if (num == 1) {
			PlayerPrefs.SetInt ("GameLanguage", 1);
		} else if (num == 2) {
			PlayerPrefs.SetInt ("GameLanguage", 2);
		}
		languagePanel.SetActive (false);
		StartCoroutine (StartMain (num));
	}

	IEnumerator StartMain (int num)
	{
		if (num == 1) {
			logoImg_en.SetActive (true);
			warningTxt.text = "Warning!\nAll data will be initialized\nwhen the game is deleted.";
		} else if (num == 2) {
			logoImg_kr.SetActive (true);
			warningTxt.text = "주의하세요!\n게임 삭제시 모든 데이터가 초기화됩니다.";
		}
		yield return new WaitForSeconds (1f);
		buttonStart.SetActive (true);
	}

	public void ButtonStart ()
	{
		audio.PlayOneShot (startSound);
		loadingTxt.SetActive (true);
		startTxt.SetActive (false);
		SceneManager.LoadScene ("Main");
	}
}
