// Stand-in for the game's Facebook share wrapper: a share request is printed and counted; nothing is sent.
using UnityEngine;

public class FbManager : MonoBehaviour
{
    public int shareRequests;

    public void ShareFriends()
    {
        shareRequests++;
        Debug.Log("[share] share with friends requested (" + shareRequests + ")");
    }
}
