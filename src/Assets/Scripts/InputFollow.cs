/*
 * Once CheckTouchPos runs, moves this object each frame to the world point under the pointer,
 * keeping its height at soccerMgr.ballYpos, until CloseTouchPos stops it.
 */
using UnityEngine;

public class InputFollow : MonoBehaviour
{
    public LeagueGameManager leagueGameMgr;
    public SoccerManager soccerMgr;
    float moveZval;

    bool isStart;
     
    public void CheckTouchPos()
    {
        transform.position = new Vector3(transform.position.x, soccerMgr.ballYpos, transform.position.z);
        isStart = true;
    }
    public void CloseTouchPos()
    {
        isStart = false;
    }
    void Update()
    {
        if (isStart)
        {
            moveZval = Camera.main.transform.position.z;
            Vector3 nHandPos;
            // The pointer is projected at a depth of the camera's z plus 6 when playNum is 2, and
            // plus 5 otherwise.
            if (soccerMgr.playNum==2)
            {
                nHandPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, moveZval + 6f));
            }
            else
            {
                nHandPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, moveZval + 5f));
            }
            
            // Only x and z follow the pointer.
            transform.position = new Vector3(nHandPos.x, soccerMgr.ballYpos, nHandPos.z);
        }
    }
}
