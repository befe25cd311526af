/*
 * A serializable class holding one array of UI Text components.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TeamInfoClass
{
    public Text[] teamInfoTxt;
}
