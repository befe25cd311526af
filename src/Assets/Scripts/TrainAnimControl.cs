/*
 * Resolves one training attempt. CheckTrain rolls success with an 80% chance, and TrainResult
 * raises the matching animator flag, waits for a time set by the trainer's speed, clears the flag
 * and asks TrainManager to reduce its count. TrainExpResult plays the result sound and text, and
 * adds experience only on success.
 */
using UnityEngine;
using System.Collections;

public class TrainAnimControl : MonoBehaviour
{

	public TrainManager trainMgr;
	public Animator trainAnim;
	public SoundManager soundMgr;

	public void CheckTrain ()
	{
		float chance = Random.Range (0f, 100f);
		float successChance = 80f;
		// Random.Range with floats can return both ends, so rolls from 0 to 80 succeed.
		if (chance <= successChance) {
			StartCoroutine (TrainResult (1));
		} else {
			StartCoroutine (TrainResult (2));
		}
	}

	IEnumerator TrainResult (int num)
	{
		if (num == 1) {
			trainAnim.SetBool ("SUCCESS", true);
		} else if (num == 2) {
			trainAnim.SetBool ("FAILED", true);
		}

		// Any speed other than 0–2 skips the wait.
		if (trainMgr.trainSpeedNum == 0) {
			yield return new WaitForSeconds (1.5f);
		} else if (trainMgr.trainSpeedNum == 1) {
			yield return new WaitForSeconds (1f);
		} else if (trainMgr.trainSpeedNum == 2) {
			yield return new WaitForSeconds (0.5f);
		}
		
		if (num == 1) {
			trainAnim.SetBool ("SUCCESS", false);
		} else if (num == 2) {
			trainAnim.SetBool ("FAILED", false);
		}
		trainMgr.ReduceTrainNum ();
	}

	public void TrainExpResult (int tNum)
	{
		if (tNum == 1) {
			soundMgr.TrainSuccessSoundOn ();
			trainMgr.ShowTrainText (1);
			trainMgr.AddTrainExp ();
		} else if (tNum == 2) {
			soundMgr.TrainFailedSoundOn ();
			trainMgr.ShowTrainText (2);
		}
	}

	public void KickSoundOn ()
	{
		soundMgr.KickSoundOn ();
	}
}
