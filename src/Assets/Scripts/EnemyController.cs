/*
 * Moves one enemy sprite toward the ball across the x/z plane, with speed and reaction range drawn
 * at random from bands set by the current league number. Start reads the league from
 * TeamDataManager and the mode flags from SoccerManager. With isMovingEnemy, a coroutine waits,
 * then starts the chase only if the ball is already near. With isDribble, the chase starts at
 * once. Update redoes the sprite depth order every frame and moves the enemy while either chase
 * flag is set. Reaching the ball plays a slide through SlideAnim.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemyController : MonoBehaviour
{
    /// <summary>
    /// Found by the "BALL" tag in Start; every distance check here uses only its x and z.
    /// </summary>
    GameObject pBall;

    /// <summary>
    /// Set by CheckDistanceBall when the ball is close enough and cleared at the end of SlideAnim;
    /// while true, Update chases the ball.
    /// </summary>
    public bool moveStart;
    /// <summary>
    /// Units per second passed to MoveTowards; doubled once the slide starts.
    /// </summary>
    float moveSpeed;
    Animator anim;
    /// <summary>
    /// Set when the first slide starts and never cleared here, so each enemy slides at most once.
    /// </summary>
    bool animLock;

    /// <summary>
    /// Filled once in Start; Update assigns each renderer a sorting order by its index.
    /// </summary>
    SpriteRenderer[] tempArr;

    /// <summary>
    /// Picks the random bands for speed, notice distance and wait time.
    /// </summary>
    int leagueNum;

    /// <summary>
    /// Set only in dribble mode, where Update chases every frame with no distance check first.
    /// </summary>
    bool isDribbleCheck;
    SoccerManager soccerMgr;

    void Start()
    {
        tempArr = GetComponentsInChildren<SpriteRenderer>();
        pBall = GameObject.FindWithTag("BALL");
        leagueNum = GameObject.Find("TeamDataManager").GetComponent<TeamDataManager>().GetCurrentLeague();
        soccerMgr = GameObject.Find("SoccerManager").GetComponent<SoccerManager>();

        // Both mode flags can be true; the dribble block then runs afterwards and its moveSpeed
        // replaces this one, while the coroutine started here still runs.
        if (soccerMgr.isMovingEnemy)
        {
            // Up to league 14 each band is 0.1 wide and its floor rises, so league 3 gives a speed
            // between 0.135 and 0.235. Leagues 15–17, 18–20 and 21–22 share wider bands. A league
            // above 22 matches no branch and leaves moveSpeed at 0.
            if (leagueNum == 0)
            {
                moveSpeed = Random.Range(0.1f, 0.2f);
            }
            else if (leagueNum == 1)
            {
                moveSpeed = Random.Range(0.115f, 0.215f);
            }
            else if (leagueNum == 2)
            {
                moveSpeed = Random.Range(0.125f, 0.225f);
            }
            else if (leagueNum == 3)
            {
                moveSpeed = Random.Range(0.135f, 0.235f);
            }
            else if (leagueNum == 4)
            {
                moveSpeed = Random.Range(0.145f, 0.245f);
            }
            else if (leagueNum == 5)
            {
                moveSpeed = Random.Range(0.15f, 0.25f);
            }
            else if (leagueNum == 6)
            {
                moveSpeed = Random.Range(0.155f, 0.255f);
            }
            else if (leagueNum == 7)
            {
                moveSpeed = Random.Range(0.16f, 0.26f);
            }
            else if (leagueNum == 8)
            {
                moveSpeed = Random.Range(0.165f, 0.265f);
            }
            else if (leagueNum == 9)
            {
                moveSpeed = Random.Range(0.17f, 0.27f);
            }
            else if (leagueNum == 10)
            {
                moveSpeed = Random.Range(0.18f, 0.28f);
            }
            else if (leagueNum == 11)
            {
                moveSpeed = Random.Range(0.19f, 0.29f);
            }
            else if (leagueNum == 12)
            {
                moveSpeed = Random.Range(0.21f, 0.31f);
            }
            else if (leagueNum == 13)
            {
                moveSpeed = Random.Range(0.225f, 0.325f);
            }
            else if (leagueNum == 14)
            {
                moveSpeed = Random.Range(0.25f, 0.35f);
            }
            else if (leagueNum <= 17)
            {
                moveSpeed = Random.Range(0.3f, 0.35f);
            }
            else if (leagueNum <= 20)
            {
                moveSpeed = Random.Range(0.3f, 0.4f);
            }
            else if (leagueNum <= 22)
            {
                moveSpeed = Random.Range(0.4f, 0.5f);
            }
            // Started only in this mode, so only this mode waits before moving.
            StartCoroutine(CheckDistanceBall());
        }

        if (soccerMgr.isDribble)
        {
            // These bands rise more slowly than the moving-mode ones; league 10 gives 0.155–0.255
            // here against 0.18–0.28 there.
            if (leagueNum == 0)
            {
                moveSpeed = Random.Range(0.1f, 0.2f);
            }
            else if (leagueNum == 1)
            {
                moveSpeed = Random.Range(0.105f, 0.205f);
            }
            else if (leagueNum == 2)
            {
                moveSpeed = Random.Range(0.11f, 0.21f);
            }
            else if (leagueNum == 3)
            {
                moveSpeed = Random.Range(0.115f, 0.215f);
            }
            else if (leagueNum == 4)
            {
                moveSpeed = Random.Range(0.12f, 0.22f);
            }
            else if (leagueNum == 5)
            {
                moveSpeed = Random.Range(0.125f, 0.225f);
            }
            else if (leagueNum == 6)
            {
                moveSpeed = Random.Range(0.13f, 0.23f);
            }
            else if (leagueNum == 7)
            {
                moveSpeed = Random.Range(0.135f, 0.235f);
            }
            else if (leagueNum == 8)
            {
                moveSpeed = Random.Range(0.14f, 0.24f);
            }
            else if (leagueNum == 9)
            {
                moveSpeed = Random.Range(0.145f, 0.245f);
            }
            else if (leagueNum == 10)
            {
                moveSpeed = Random.Range(0.155f, 0.255f);
            }
            else if (leagueNum == 11)
            {
                moveSpeed = Random.Range(0.165f, 0.265f);
            }
            else if (leagueNum == 12)
            {
                moveSpeed = Random.Range(0.175f, 0.275f);
            }
            else if (leagueNum == 13)
            {
                moveSpeed = Random.Range(0.185f, 0.285f);
            }
            else if (leagueNum == 14)
            {
                moveSpeed = Random.Range(0.2f, 0.3f);
            }
            else if (leagueNum <= 17)
            {
                moveSpeed = Random.Range(0.225f, 0.315f);
            }
            else if (leagueNum <= 20)
            {
                moveSpeed = Random.Range(0.25f, 0.35f);
            }
            else if (leagueNum <= 22)
            {
                moveSpeed = Random.Range(0.3f, 0.4f);
            }

            // In moving mode, anim is fetched only when CheckDistanceBall fires. Until then it
            // stays null, and Update's slide check stays off.
            anim = GetComponent<Animator>();
            if (anim != null)
            {
                anim.SetBool("MOVE", true);
            }
            isDribbleCheck = true;
        }
    }
    /// <summary>
    /// Makes one check after one wait, with no loop. If the ball is out of range at that moment,
    /// this enemy never starts its moving-mode chase.
    /// </summary>
    IEnumerator CheckDistanceBall()
    {
        // The wait is 3 seconds for leagues up to 9, 2.5 for leagues 10–14 and 2 for higher
        // leagues. Higher leagues also notice the ball from farther away.
        float waitTime=3f;
        float distanceNotice=0;
        if (leagueNum == 0)
        {
            distanceNotice = Random.Range(0.1f, 0.25f);
        }
        else if (leagueNum == 1)
        {
            distanceNotice = Random.Range(0.15f, 0.3f);
        }
        else if (leagueNum == 2)
        {
            distanceNotice = Random.Range(0.2f, 0.35f);
        }
        else if (leagueNum == 3)
        {
            distanceNotice = Random.Range(0.25f, 0.4f);
        }
        else if (leagueNum == 4)
        {
            distanceNotice = Random.Range(0.3f, 0.5f);
        }
        else if (leagueNum == 5)
        {
            distanceNotice = Random.Range(0.35f, 0.55f);
        }
        else if (leagueNum == 6)
        {
            distanceNotice = Random.Range(0.4f, 0.6f);
        }
        else if (leagueNum == 7)
        {
            distanceNotice = Random.Range(0.45f, 0.65f);
        }
        else if (leagueNum == 8)
        {
            distanceNotice = Random.Range(0.5f, 0.7f);
        }
        else if (leagueNum == 9)
        {
            distanceNotice = Random.Range(0.55f, 0.75f);
        }
        else if (leagueNum <= 14)
        {
            waitTime = 2.5f;
            distanceNotice = Random.Range(0.75f, 1f);
        }
        else
        {
            waitTime = 2f;
            distanceNotice = Random.Range(1f, 1.5f);
        }

        yield return new WaitForSeconds(waitTime);
        // Compares horizontal distance only. In league 4 the ball must be within a radius drawn
        // from 0.3–0.5 when the wait ends.
        if (Vector2.Distance(new Vector2(transform.position.x, transform.position.z), new Vector2(pBall.transform.position.x, pBall.transform.position.z)) <= distanceNotice)
        {
            anim = GetComponent<Animator>();
            if (anim != null)
            {
                anim.SetBool("MOVE", true);
            }
            moveStart = true;
        }
    }
    void Update()
    {
        // Depth comes from z. At z = 2.6 the value rounds to 3, so the order is −3 + 10 = 7; a
        // lower z draws on top.
        GetComponent<SpriteRenderer>().sortingOrder = (-Mathf.RoundToInt(transform.position.z)) + 10;

        int tempInt = GetComponent<SpriteRenderer>().sortingOrder;
        // Index 0 gets the base order, indexes 1–3 draw one above it and index 4 one below.
        // Renderers from index 5 up are left unchanged.
        for (int i = 0; i < tempArr.Length; i++)
        {
            if (i==0)
            {
                tempArr[i].sortingOrder = tempInt;
            }
            else if (i<4)
            {
                tempArr[i].sortingOrder = tempInt + 1;
            }
            else if (i==4)
            {
                tempArr[i].sortingOrder = tempInt - 1;
            }
        }

        

        if (moveStart)
        {
            // Y is pinned to soccerMgr.playerPosY so movement stays on the field plane. At speed
            // 0.2 and 60 fps the step is about 0.0033 units per frame.
            transform.position = Vector3.MoveTowards(new Vector3(transform.position.x, soccerMgr.playerPosY, transform.position.z), 
                new Vector3(pBall.transform.position.x, soccerMgr.playerPosY, pBall.transform.position.z), 
                Time.deltaTime * moveSpeed);

            // Within 0.05 units of the ball the slide starts. animLock stops it from starting
            // again on later frames.
            if (anim != null && Vector2.Distance(new Vector2(transform.position.x, transform.position.z), new Vector2(pBall.transform.position.x, pBall.transform.position.z)) <= 0.05f && !animLock)
            {
                StartCoroutine(SlideAnim());
                animLock = true;

                // moveStart stays true for the slide's two seconds, so the enemy keeps chasing at
                // double speed during the slide.
                moveSpeed = moveSpeed * 2;
            }
        }
        if (isDribbleCheck)
        {
            // Same chase as above, but nothing here clears isDribbleCheck, so a dribble enemy
            // keeps following the ball after its slide.
            transform.position = Vector3.MoveTowards(new Vector3(transform.position.x, soccerMgr.playerPosY, transform.position.z),
                    new Vector3(pBall.transform.position.x, soccerMgr.playerPosY, pBall.transform.position.z),
                    Time.deltaTime * moveSpeed);

            if (anim != null && Vector2.Distance(new Vector2(transform.position.x, transform.position.z), new Vector2(pBall.transform.position.x, pBall.transform.position.z)) <= 0.05f && !animLock)
            {
                StartCoroutine(SlideAnim());
                animLock = true;
                moveSpeed = moveSpeed * 2;
            }
        }
    }
    /// <summary>
    /// Swaps MOVE for SLIDE for two seconds and then back. Clearing moveStart stops the moving-mode
    /// chase even though the animator returns to MOVE.
    /// </summary>
    IEnumerator SlideAnim()
    {
        anim.SetBool("MOVE", false);
        anim.SetBool("SLIDE", true);
        yield return new WaitForSeconds(2f);

        moveStart = false;
        anim.SetBool("SLIDE", false);
        anim.SetBool("MOVE", true);
    }
}
