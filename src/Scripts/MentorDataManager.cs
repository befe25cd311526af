/*
 * Holds mentor levels and the ordered lists of placed mentors, and writes every change straight to
 * PlayerPrefs. NewGame zeroes all levels and saves empty lists. OldGame reads everything back,
 * with each list stored as comma-separated indices.
 */
using System.Collections.Generic;
using UnityEngine;

public class MentorDataManager : MonoBehaviour
{
  //*e 멘토 레벨 (0 = 미보유) : 선수 멘토 0~33, 매니져 멘토 0~5
  private int[] mentorPlayerLevel = new int[34];
  private int[] mentorManagerLevel = new int[6];
  //*e 배치된 멘토 (배치 순서대로)
  private List<int> equipedMentorList = new List<int>();
  private List<int> equipedManagerList = new List<int>();

  public void NewGame()
  {
    for (int i = 0; i < mentorPlayerLevel.Length; i++)
    {
      SetMentorPlayerLevel(i, 0);
    }
    for (int i = 0; i < mentorManagerLevel.Length; i++)
    {
      SetMentorManagerLevel(i, 0);
    }
    equipedMentorList.Clear();
    equipedManagerList.Clear();
    // Each SetMentor level call has already saved its level; only the lists need this explicit
    // save.
    SaveEquipedList();
  }

  public void OldGame()
  {
    for (int i = 0; i < mentorPlayerLevel.Length; i++)
    {
      mentorPlayerLevel[i] = PlayerPrefs.GetInt("MentorPlayerLevel_" + i.ToString());
    }
    for (int i = 0; i < mentorManagerLevel.Length; i++)
    {
      mentorManagerLevel[i] = PlayerPrefs.GetInt("MentorManagerLevel_" + i.ToString());
    }
    equipedMentorList = LoadEquipedList("EquipedMentorPlayer");
    equipedManagerList = LoadEquipedList("EquipedMentorManager");
  }

  private List<int> LoadEquipedList(string key)
  {
    List<int> list = new List<int>();
    // A missing or empty key splits into one empty piece, which the length check drops, giving an
    // empty list.
    foreach (string index in PlayerPrefs.GetString(key).Split(','))
    {
      // A piece that is not a number makes int.Parse throw, so loading stops there.
      if (index.Length > 0) list.Add(int.Parse(index));
    }
    return list;
  }

  private void SaveEquipedList()
  {
    PlayerPrefs.SetString("EquipedMentorPlayer", string.Join(",", equipedMentorList));
    PlayerPrefs.SetString("EquipedMentorManager", string.Join(",", equipedManagerList));
  }

  public int GetMentorPlayerLevel(int num)
  {
    return mentorPlayerLevel[num];
  }

  public void SetMentorPlayerLevel(int num, int lv)
  {
    mentorPlayerLevel[num] = lv;
    PlayerPrefs.SetInt("MentorPlayerLevel_" + num.ToString(), lv);
  }

  public int GetMentorManagerLevel(int num)
  {
    return mentorManagerLevel[num];
  }

  public void SetMentorManagerLevel(int num, int lv)
  {
    mentorManagerLevel[num] = lv;
    PlayerPrefs.SetInt("MentorManagerLevel_" + num.ToString(), lv);
  }

  public List<int> GetEquipedMentorList()
  {
    // Returns the live list, so a caller's changes alter it without being saved.
    return equipedMentorList;
  }

  public List<int> GetEquipedManagerList()
  {
    return equipedManagerList;
  }

  public void SetEquipedMentorPlayer(int num)
  {
    // A duplicate is ignored but the lists are still saved; a new mentor goes to the end, which
    // keeps the placement order.
    if (!equipedMentorList.Contains(num)) equipedMentorList.Add(num);
    SaveEquipedList();
  }

  public void SetUnequipedMentorPlayer(int num)
  {
    // Removing a mentor that is not placed changes nothing.
    equipedMentorList.Remove(num);
    SaveEquipedList();
  }

  public void SetEquipedMentorManager(int num)
  {
    if (!equipedManagerList.Contains(num)) equipedManagerList.Add(num);
    SaveEquipedList();
  }

  public void SetUnequipedMentorManager(int num)
  {
    equipedManagerList.Remove(num);
    SaveEquipedList();
  }
}
