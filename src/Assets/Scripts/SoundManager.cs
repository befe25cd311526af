/*
 * Plays the game's music and sound effects through two audio sources. One source plays background
 * music picked at random from a clip array, and the other plays one-shot effects on demand. Mute
 * for both sources follows the PlayerPrefs key PlayerSound, which Start reads and SoundOnOff
 * flips, so the setting lasts between sessions. Each effect method makes a single PlayOneShot
 * call, and some pass a volume scale above 1 to make that clip louder.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public AudioSource sfxAudioSource;
	public AudioSource bgmAudioSource;

	public AudioClip[] mainBgmSound;
	public AudioClip[] leagueBgmSound;
	public AudioClip kickSound;
	public AudioClip goalSound;
	public AudioClip missSound;
	public AudioClip startSound;
	public AudioClip endSound;
	public AudioClip getRewardSound;
	public AudioClip mainButtonClickSound;
	public AudioClip contentsButtonClickSound;
	public AudioClip closeButtonClickSound;
	public AudioClip getDrinkSound;
	public AudioClip noticeSound;
	public AudioClip resetSound;
	public AudioClip trainSuccessSound;
	public AudioClip trainFailedSound;

	// Use this for initialization
	void Start ()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run, before SoundOnOff has
		// stored a value, both sources start muted.
		if (PlayerPrefs.GetInt ("PlayerSound") == 1) {
			this.sfxAudioSource.mute = false;
			this.bgmAudioSource.mute = false;
		} else if (PlayerPrefs.GetInt ("PlayerSound") == 0) {
			this.sfxAudioSource.mute = true;
			this.bgmAudioSource.mute = true;
		}
		BgmSoundOn (1);
		
	}

	/// <summary>
	/// num 1 picks from mainBgmSound and num 2 from leagueBgmSound; any other value keeps the
	/// current clip. Random.Range with ints excludes the upper bound, so indices run 0–2 and 0–5,
	/// and the arrays need at least 3 and 6 clips.
	/// </summary>
	public void BgmSoundOn (int num)
	{
		if (num == 1) {
			int bgmNum = Random.Range (0, 3);
			bgmAudioSource.clip = mainBgmSound [bgmNum];
		} else if (num == 2) {
			int bgmNum = Random.Range (0, 6);
			bgmAudioSource.clip = leagueBgmSound [bgmNum];
		}
		if (!bgmAudioSource.isPlaying) {
			bgmAudioSource.Play ();
		}
	}

	public void ContentsButtonSoundOn ()
	{
		sfxAudioSource.PlayOneShot (contentsButtonClickSound);
	}

	public void MainButtonSoundOn ()
	{
		sfxAudioSource.PlayOneShot (mainButtonClickSound, 1.5f);
	}

	public void CloseButtonSoundOn ()
	{
		sfxAudioSource.PlayOneShot (closeButtonClickSound, 2f);
	}

	public void NoticeSoundOn ()
	{
		sfxAudioSource.PlayOneShot (noticeSound, 2f);
	}

	public void KickSoundOn ()
	{
		sfxAudioSource.PlayOneShot (kickSound, 2.5f);
	}

	public void GoalSoundOn ()
	{
		sfxAudioSource.PlayOneShot (goalSound);
	}

	public void MissSoundOn ()
	{
		sfxAudioSource.PlayOneShot (missSound);
	}

	public void GameStartSoundOn ()
	{
		sfxAudioSource.PlayOneShot (startSound);
	}

	public void GameEndSoundOn ()
	{
		sfxAudioSource.PlayOneShot (endSound);
	}

	public void GetRewardSoundOn ()
	{
		sfxAudioSource.PlayOneShot (getRewardSound, 2f);
	}

	public void GetDrinkSoundOn ()
	{
		sfxAudioSource.PlayOneShot (getDrinkSound, 2f);
	}

	public void MentorResetSoundOn ()
	{
		sfxAudioSource.PlayOneShot (resetSound, 2f);
	}

	public void TrainSuccessSoundOn ()
	{
		sfxAudioSource.PlayOneShot (trainSuccessSound, 2f);
	}

	public void TrainFailedSoundOn ()
	{
		sfxAudioSource.PlayOneShot (trainFailedSound, 2f);
	}

	/// <summary>
	/// Toggles between the two stored states and writes the new one back. A stored value other than
	/// 0 or 1 matches neither branch and changes nothing.
	/// </summary>
	public void SoundOnOff ()
	{
		if (PlayerPrefs.GetInt ("PlayerSound") == 1) {
			this.sfxAudioSource.mute = true;
			this.bgmAudioSource.mute = true;
			PlayerPrefs.SetInt ("PlayerSound", 0);
		} else if (PlayerPrefs.GetInt ("PlayerSound") == 0) {
			this.sfxAudioSource.mute = false;
			this.bgmAudioSource.mute = false;
			PlayerPrefs.SetInt ("PlayerSound", 1);
		}
	}

}
