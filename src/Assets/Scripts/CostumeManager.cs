/*
 * Puts sprites on the pro character's five part renderers and writes each choice to PlayerPrefs,
 * so OldGame can rebuild the look the equip methods last saved. NewGame sets index 0 for four
 * parts and removes the accessory. The accessory is the one part that can be empty, and that state
 * is stored as its key being absent.
 */
using UnityEngine;

public class CostumeManager : MonoBehaviour
{
    // 프로 캐릭터의 부위별 렌더러
    public SpriteRenderer hairRenderer;
    public SpriteRenderer clothesRenderer;
    public SpriteRenderer shoesRenderer;
    public SpriteRenderer ballRenderer;
    public SpriteRenderer accRenderer;

    // 부위별 코스튬 : 헤어 = 아이템 0~4, 24~27 / 옷 = 5~13, 28~31 / 축구화 = 14~19 / 축구공 = 20~23 / 악세사리 = 32~34
    public Sprite[] hairSprites;
    public Sprite[] clothesSprites;
    public Sprite[] shoesSprites;
    public Sprite[] ballSprites;
    public Sprite[] accSprites;

    // 프로 입단시 기본 코스튬 (아이템 0, 5, 14, 20), 악세사리 없음
    public void NewGame()
    {
        EquipCostumeHair(0);
        EquipCostumeClothes(0);
        EquipCostumeShoes(0);
        EquipCostumeBall(0);
        TakeOffAcc();
    }

    // 저장된 코스튬 다시 입히기
    public void OldGame()
    {
        // GetInt gives 0 for a missing key, so a save without costume keys loads the NewGame
        // defaults. Each equip call also writes the value back.
        EquipCostumeHair(PlayerPrefs.GetInt("CostumeHair"));
        EquipCostumeClothes(PlayerPrefs.GetInt("CostumeClothes"));
        EquipCostumeShoes(PlayerPrefs.GetInt("CostumeShoes"));
        EquipCostumeBall(PlayerPrefs.GetInt("CostumeBall"));
        // HasKey is used rather than GetInt, because 0 is a valid accessory index; only a missing
        // key means no accessory.
        if (PlayerPrefs.HasKey("CostumeAcc"))
        {
            EquipCostumeAcc(PlayerPrefs.GetInt("CostumeAcc"));
        }
        else
        {
            TakeOffAcc();
        }
    }

    /// <summary>
    /// num indexes this part's sprite array, not the shop item number. An index outside the array
    /// throws before anything is saved.
    /// </summary>
    public void EquipCostumeHair(int num)
    {
        hairRenderer.sprite = hairSprites[num];
        PlayerPrefs.SetInt("CostumeHair", num);
    }

    public void EquipCostumeClothes(int num)
    {
        clothesRenderer.sprite = clothesSprites[num];
        PlayerPrefs.SetInt("CostumeClothes", num);
    }

    public void EquipCostumeShoes(int num)
    {
        shoesRenderer.sprite = shoesSprites[num];
        PlayerPrefs.SetInt("CostumeShoes", num);
    }

    public void EquipCostumeBall(int num)
    {
        ballRenderer.sprite = ballSprites[num];
        PlayerPrefs.SetInt("CostumeBall", num);
    }

    void TakeOffAcc()
    {
        // Disabling the renderer and deleting the key keep the empty state matching the HasKey
        // check in OldGame.
        accRenderer.sprite = null;
        accRenderer.enabled = false;
        PlayerPrefs.DeleteKey("CostumeAcc");
    }

    public void EquipCostumeAcc(int num)
    {
        // The renderer is enabled again here because TakeOffAcc may have disabled it.
        accRenderer.enabled = true;
        accRenderer.sprite = accSprites[num];
        PlayerPrefs.SetInt("CostumeAcc", num);
    }
}
