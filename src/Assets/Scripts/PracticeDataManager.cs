/*
 * Keeps four practice counters (shooting, dribble, pass and set piece) in fields and copies every
 * change to PlayerPrefs. NewGame sets all four to zero, and OldGame loads them back from storage;
 * keys that are missing read as 0. Each setter writes straight through to storage, and the getters
 * return the cached fields, so NewGame or OldGame should run before values are read.
 */
using UnityEngine;

public class PracticeDataManager : MonoBehaviour 
{
    int shootingNum;
    int dribbleNum;
    int passNum;
    int setPieceNum;

    public void NewGame()
    {
        SetShootingNum(0);
        SetDribbleNum(0);
        SetPassNum(0);
        SetSetPieceNum(0);
    }

    public void OldGame()
    {
        shootingNum = PlayerPrefs.GetInt("PracticeShootingNumber");
        dribbleNum = PlayerPrefs.GetInt("PracticeDribbleNumber");
        passNum = PlayerPrefs.GetInt("PracticePassNumber");
        setPieceNum = PlayerPrefs.GetInt("PracticeSetPieceNumber");

        // Writing the loaded values back through the setters creates any missing key, with the
        // value 0.
        SetShootingNum(shootingNum);
        SetDribbleNum(dribbleNum);
        SetPassNum(passNum);
        SetSetPieceNum(setPieceNum);
    }

    public void SetShootingNum(int num)
    {
        shootingNum = num;
        PlayerPrefs.SetInt("PracticeShootingNumber", shootingNum);
    }

    public void SetDribbleNum(int num)
    {
        dribbleNum = num;
        PlayerPrefs.SetInt("PracticeDribbleNumber", dribbleNum);
    }

    public void SetPassNum(int num)
    {
        passNum = num;
        PlayerPrefs.SetInt("PracticePassNumber", passNum);
    }

    public void SetSetPieceNum(int num)
    {
        setPieceNum = num;
        PlayerPrefs.SetInt("PracticeSetPieceNumber", setPieceNum);
    }

    public int GetShootingNum()
    {
        return shootingNum;
    }

    public int GetDribbleNum()
    {
        return dribbleNum;
    }

    public int GetPassNum()
    {
        return passNum;
    }

    public int GetSetPieceNum()
    {
        return setPieceNum;
    }
}
