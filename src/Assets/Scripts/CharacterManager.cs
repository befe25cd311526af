/*
 * Shows exactly one of three character objects, picked by fame level, and switches car objects on
 * or off on request. SetCharacter runs at Start and can be called again whenever fame changes.
 */
using UnityEngine;

public class CharacterManager : MonoBehaviour
{
    public DataManager dataMgr;

    // 명성 단계별 캐릭터 : 0 = Lv.30 이하, 1 = Lv.31~60, 2 = Lv.61 이상 (프로)
    public GameObject[] characters;

    // 캐릭터 옆에 세우는 자동차 : 쇼핑 아이템 5~14
    public GameObject[] cars;

    void Start()
    {
        SetCharacter();
    }

    /// <summary>
    /// Hides every character first, so only the chosen one stays active: fame 30 picks index 0, 31
    /// picks 1, 61 picks 2.
    /// </summary>
    public void SetCharacter()
    {
        int fameLevel = dataMgr.GetFameLevel();

        for (int i = 0; i < characters.Length; i++)
        {
            characters[i].SetActive(false);
        }

        if (fameLevel <= 30)
        {
            characters[0].SetActive(true);
        }
        else if (fameLevel <= 60)
        {
            characters[1].SetActive(true);
        }
        else
        {
            characters[2].SetActive(true);
        }
    }

    public void EquipedCar(int num)
    {
        cars[num].SetActive(true);
    }

    public void UnEquipedCar(int num)
    {
        cars[num].SetActive(false);
    }
}
